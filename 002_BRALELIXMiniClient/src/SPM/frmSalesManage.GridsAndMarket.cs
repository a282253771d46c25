/*
 * Handles the sales-management grids and the online market tab of frmSalesManage. Full rebinds and
 * cell edits recompute the profit and amount columns through CalculateProfit and CalculateAmount,
 * which find their cells by a per-grid prefix looked up in _htColPre by grid name. Status changes
 * are written into the matching _dtCustomerRequest row, or they make the matching row read-only in
 * each grid. Load finds the hosting TabControl and the market tab first, because the market search
 * and purchase-inquiry handlers use both; those handlers pass _bdLineID and _sModel on and react
 * to the forms' events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Entity;
using CommonEnum = BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Client.Utility.Tools;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.Common;
using DevComponents.DotNetBar;
using BRALELIX.Mini.Client.Logic.Public;
using BRALELIX.Mini.Client.RFQ;
using BRALELIX.Mini.Utility;
using BRALELIX.Mini.Entity.UserModel;

namespace BRALELIX.Mini.Client.SPM
{
    public partial class frmSalesManage : frmBaseForm
    {
        #region 设置动态颜色
        /// <summary>
        /// 设置dgvAll, dgvCustomerRequest, dgvQuotedPrice的背景颜色
        /// </summary>
        /// <param name="bdlineid"></param>
        /// <param name="status"></param>
        private void SetRowStatusByDgvr(DataGridViewRow dgvr, string prefix, CommonEnum.RequestStatus status)
        {
            // The BD line id is read from this row's own prefixed cell, then looked up with
            // Rows.Find, which needs a primary key on _dtCustomerRequest; an id not found in the
            // table changes nothing.
            int bdlineid = CommonExt.ToInt32(dgvr.Cells["col" + prefix + "BDLineID"].Value);
            DataRow dr = _dtCustomerRequest.Rows.Find(bdlineid);
            if (dr != null)
            {
                switch (status)
                {
                    // Each status writes its flag, time and user only while the flag is not yet
                    // set, so repeated calls keep the first time and user that were recorded.
                    case CommonEnum.RequestStatus.已锁定:
                        if (CommonExt.ToInt32(dr["IsActive"]) != (int)CommonEnum.RequestStatus.已锁定)
                        {
                            dr["IsActive"] = (int)CommonEnum.RequestStatus.已锁定;
                        }
                        break;
                    case CommonEnum.RequestStatus.已付款:

                        if (!CommonExt.ToBooleanHasNull(dr["IsPayment"]))
                        {
                            dr["PaymentTime"] = DateTime.Now;
                            dr["Payer"] = GlobalVar.UserName;
                            dr["IsPayment"] = true;
                        }
                        break;
                    case CommonEnum.RequestStatus.已收款:
                        if (!CommonExt.ToBooleanHasNull(dr["IsReceived"]))
                        {
                            dr["ReceivedTime"] = DateTime.Now;
                            dr["Payee"] = GlobalVar.UserName;
                            dr["IsReceived"] = true;
                        }
                        break;
                    case CommonEnum.RequestStatus.已发货:
                        if (!CommonExt.ToBooleanHasNull(dr["IsShip"]))
                        {
                            dr["DeliveryTime"] = DateTime.Now;
                            dr["Shipper"] = GlobalVar.UserName;
                            dr["IsShip"] = true;
                        }
                        break;
                    case CommonEnum.RequestStatus.已询价:
                        if (!CommonExt.ToBooleanHasNull(dr["IsInquiry"]))
                        {
                            dr["InquiryTime"] = DateTime.Now;
                            dr["InquiryByName"] = GlobalVar.UserName;
                            dr["IsInquiry"] = true;
                        }
                        break;
                    // Any status not listed leaves the row unchanged.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sets the row with this BD line id read-only in each of the five grids when the status is
        /// locked; only the first match per grid is changed, on the assumption that an id appears
        /// at most once in a grid.
        /// </summary>
        private void SetRowStatusByBDLineID(int bdlineid, CommonEnum.RequestStatus status)
        {
            if (dgvAll.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvAll.Rows)
                {
                    if (bdlineid == CommonExt.ToInt32(row.Cells["colAllBDLineID"].Value))
                    {
                        // The break stops at the first match, so a duplicate id further down the
                        // grid is left as it is.
                        SetGridRowReadOnly(row, status);
                        break;
                    }
                }
            }
            // The same search runs over the customer-request, quote, transport and finance grids,
            // each matched through its own BD line id column.
            if (dgvCustomerRequest.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvCustomerRequest.Rows)
                {
                    if (bdlineid == CommonExt.ToInt32(row.Cells["colRQBDLineID"].Value))
                    {
                        SetGridRowReadOnly(row, status);
                        break;
                    }
                }
            }
            if (dgvQuotedPrice.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvQuotedPrice.Rows)
                {
                    if (bdlineid == CommonExt.ToInt32(row.Cells["colQPBDLineID"].Value))
                    {
                        SetGridRowReadOnly(row, status);
                        break;
                    }
                }
            }
            if (dgvTransports.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvTransports.Rows)
                {
                    if (bdlineid == CommonExt.ToInt32(row.Cells["colTPBDLineID"].Value))
                    {
                        SetGridRowReadOnly(row, status);
                        break;
                    }
                }
            }
            if (dgvFinance.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvFinance.Rows)
                {
                    if (bdlineid == CommonExt.ToInt32(row.Cells["colFNBDLineID"].Value))
                    {
                        SetGridRowReadOnly(row, status);
                        break;
                    }
                }
            }
        }
        #endregion

        private void ucPanel8_Resize(object sender, EventArgs e)
        {
            // Keeps ucpCustomerRequest in the bottom-right corner with a 2-pixel gap: with an
            // 800×600 panel and a 200×100 child, the child sits at (598, 498).
            this.ucpCustomerRequest.Location = new Point(this.ucPanel8.Width - this.ucpCustomerRequest.Width - 2, this.ucPanel8.Height - this.ucpCustomerRequest.Height - 2);
        }


        #region dgvAll

        private void dgvAll_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only a Reset, meaning a full rebind, recomputes every row; all other list-change
            // types are skipped here.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in this.dgvAll.Rows)
                {
                    // Both calculations read Qty and BuyPrice from the row, but each writes only
                    // its own cells.
                    CalculateProfit(dgvAll, row);
                    CalculateAmount(dgvAll, row);
                    // 锁定的行设为只读
                    SetGridRowReadOnly(dgvAll, row);
                }                
            }
        }

       

        /// <summary>
        /// 报价界面数量， 价格发生改变后重新计算
        /// </summary>
        private void dgvAll_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no cells to recompute.
            if (e.RowIndex != -1)
            {
                // Only quantity and the prices feed the profit and amount figures; edits to
                // other columns skip the recalculation.
                if (dgvAll.Columns[e.ColumnIndex].DataPropertyName == "Qty" || dgvAll.Columns[e.ColumnIndex].DataPropertyName == "BuyPrice" || dgvAll.Columns[e.ColumnIndex].DataPropertyName == "QuotePrice"
                    || dgvAll.Columns[e.ColumnIndex].DataPropertyName == "SalesPrice")
                {
                    CalculateProfit(dgvAll, this.dgvAll.Rows[e.RowIndex]);
                    CalculateAmount(dgvAll, this.dgvAll.Rows[e.RowIndex]);
                }
            }
        }
        #endregion

        #region dgvAQuotedPrice
        private void dgvQuotedPrice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in this.dgvQuotedPrice.Rows)
                {
                    // The quote grid shows profit only, so no amount is calculated here and
                    // SalesPrice is not watched below.
                    CalculateProfit(dgvQuotedPrice, row);
                    SetGridRowReadOnly(dgvQuotedPrice, row);
                }
            }
        }

        /// <summary>
        /// 报价界面数量， 价格发生改变后重新计算
        /// </summary>
        private void dgvQuotedPrice_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (dgvQuotedPrice.Columns[e.ColumnIndex].DataPropertyName == "Qty" || dgvQuotedPrice.Columns[e.ColumnIndex].DataPropertyName == "BuyPrice" || dgvQuotedPrice.Columns[e.ColumnIndex].DataPropertyName == "QuotePrice")
                {
                    CalculateProfit(dgvQuotedPrice, this.dgvQuotedPrice.Rows[e.RowIndex]);
                }
            }
        }
        #endregion

        #region 成本管理
        #region 公用
        private void CalculateProfit(DataGridView dgv, DataGridViewRow dgvr)
        {
            // The prefix selects this grid's column names. For example, a prefix QP reads colQPQty
            // and colQPBuyPrice. A grid name missing from _htColPre gives a null prefix, which
            // yields names such as colQty.
            string colPre = _htColPre[dgv.Name] as string;
            int nProfitMargin;
            decimal dProfit;
            // A DBNull quantity or price counts as 0.
            int qty = dgvr.Cells["col" + colPre + "Qty"].Value == DBNull.Value ? 0 : Convert.ToInt32(dgvr.Cells["col" + colPre + "Qty"].Value);
            decimal buyPrice = dgvr.Cells["col" + colPre + "BuyPrice"].Value == DBNull.Value ? 0.0m : Convert.ToDecimal(dgvr.Cells["col" + colPre + "BuyPrice"].Value);
            decimal quotePrice = dgvr.Cells["col" + colPre + "QuotePrice"].Value == DBNull.Value ? 0.0m : Convert.ToDecimal(dgvr.Cells["col" + colPre + "QuotePrice"].Value);
            if (quotePrice > 0)
            {
                if (buyPrice > 0)
                {
                    // Example: buy 10, quote 12 and qty 5 give a margin of 2/10×100 = 20, shown as
                    // "20%", and a profit of 10.00. The int cast truncates toward zero, so buy 3
                    // and quote 4 give 33.
                    nProfitMargin = (int)((quotePrice - buyPrice) / buyPrice * 100);
                }
                else
                {
                    // With no buy price the margin cannot be divided out and stays 0, which leaves
                    // the margin cell empty, while the profit is still quote × qty.
                    nProfitMargin = 0;
                }
                dProfit = Math.Round((quotePrice - buyPrice) * qty, 2, MidpointRounding.AwayFromZero);
                if (nProfitMargin != 0)
                {
                    dgvr.Cells["col" + colPre + "ProfitMargin"].Value = nProfitMargin.ToString() + "%";
                }
                else
                {
                    // A margin that truncates to 0, such as buy 100 and quote 100.5, is also shown
                    // empty.
                    dgvr.Cells["col" + colPre + "ProfitMargin"].Value = "";
                }
                dgvr.Cells["col" + colPre + "Profit"].Value = dProfit;
            }
            else
            {
                // Without a quote price, both cells are cleared with empty text.
                dgvr.Cells["col" + colPre + "ProfitMargin"].Value = "";
                dgvr.Cells["col" + colPre + "Profit"].Value = "";
            }
        }

        private void CalculateAmount(DataGridView dgv, DataGridViewRow dgvr)
        {
            string colPre = _htColPre[dgv.Name] as string;
            int qty = dgvr.Cells["col" + colPre + "Qty"].Value == DBNull.Value ? 0 : Convert.ToInt32(dgvr.Cells["col" + colPre + "Qty"].Value);
            decimal buyPrice = dgvr.Cells["col" + colPre + "BuyPrice"].Value == DBNull.Value ? 0.0m : Convert.ToDecimal(dgvr.Cells["col" + colPre + "BuyPrice"].Value);
            decimal salesPrice = dgvr.Cells["col" + colPre + "SalesPrice"].Value == DBNull.Value ? 0.0m : Convert.ToDecimal(dgvr.Cells["col" + colPre + "SalesPrice"].Value);
            // Amounts round to 2 places, with halves going away from zero: qty 3 × 1.005 = 3.015
            // becomes 3.02.
            decimal rAmount = Math.Round(qty * salesPrice, 2, MidpointRounding.AwayFromZero);
            decimal pAmount = Math.Round(qty * buyPrice, 2, MidpointRounding.AwayFromZero);
            // A zero or negative receivable or payable is shown as an empty cell.
            if (rAmount > 0)
            {
                dgvr.Cells["col" + colPre + "ReceivableAmount"].Value = rAmount;
            }
            else
            {
                // The bound decimal column takes no text: DBNull leaves the cell empty.
                dgvr.Cells["col" + colPre + "ReceivableAmount"].Value = DBNull.Value;
            }
            if (pAmount > 0)
            {
                dgvr.Cells["col" + colPre + "PayableAmount"].Value = pAmount;
            }
            else
            {
                dgvr.Cells["col" + colPre + "PayableAmount"].Value = DBNull.Value;
            }
        }
        #endregion

        private void dgvFinance_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (dgvFinance.Columns[e.ColumnIndex].DataPropertyName == "Qty" || dgvFinance.Columns[e.ColumnIndex].DataPropertyName == "BuyPrice" || dgvFinance.Columns[e.ColumnIndex].DataPropertyName == "QuotePrice"
                    || dgvFinance.Columns[e.ColumnIndex].DataPropertyName == "SalesPrice")
                {
                    // Finance recomputes amounts only, and only when Qty, BuyPrice, QuotePrice or
                    // SalesPrice changes.
                    CalculateAmount(dgvFinance, dgvFinance.Rows[e.RowIndex]);
                }
            }
        }

        #endregion


        private void frmSalesManage_Load(object sender, EventArgs e)
        {
            // The form sits in a TabControlPanel whose parent is the TabControl. _tcMain and the
            // market panel are set here, before DataBind, because the search and inquiry handlers
            // use them.
            _tcMain = this.Parent as TabControlPanel == null ? null : (this.Parent as TabControlPanel).Parent as DevComponents.DotNetBar.TabControl;
            _tcpMarket = _tcMain.Controls["tcpMarket"] as TabControlPanel;
            DataBind();
        }

        /// <summary>
        /// 根据输入信息查询平台
        /// </summary>
        private void ucBtnFindByMarket_Click(object sender, EventArgs e)
        {
            OpenOnlineStock(_sModel);
        }

        private void OpenOnlineStock(string webSearchModel)
        {

            // The button is disabled while this runs and enabled again on both paths.
            ucBtnFindByMarket.Enabled = false;
            PUB_DictLogic dictLogic = new PUB_DictLogic();
            // If that dictionary group returns nothing, no search form is opened and only a
            // message is shown.
            if (string.IsNullOrEmpty(dictLogic.GetDictByGroup("B2B平台")))
            {
                MessageBox.Show("还没有设置网上平台！");
            }
            else
            {
                // A search form already hosted in the market tab is reused, so the event handler
                // below is attached only once, when the form is first created.
                if (_tcpMarket.Controls.Count > 0 && _tcpMarket.Controls[0] is frmStockSearchOnLine)
                {
                    _frmSearch = _tcpMarket.Controls[0] as frmStockSearchOnLine;
                }
                else
                {
                    _frmSearch = new frmStockSearchOnLine();
                    _frmSearch.IsShowSearchTextBox = true;
                    _frmSearch.IsShowBottomArea=true;
                    _frmSearch.FormBorderStyle= FormBorderStyle.None;
                    // TopLevel false lets the form sit as a child control that fills the market
                    // tab.
                    _frmSearch.TopLevel= false;
                    _frmSearch.Dock =  DockStyle.Fill;
                    _frmSearch.EvtBindDataToParentFrm += new frmStockSearchOnLine.EventBindDataToParentFrm(frmSearch_EvtBindDataToParentFrm);
                    _tcpMarket.Controls.Add(_frmSearch);
                    _frmSearch.Show();
                }
                // The line id and keywords are set on every call; then the browser is shown and
                // the market tab is selected.
                _frmSearch.BDlineID = _bdLineID;
                _frmSearch.Keywords = webSearchModel;
                _frmSearch.ShowWebBrowser();
                _tcMain.SelectedTab = _tcpMarket.TabItem;
            }           
            ucBtnFindByMarket.Enabled = true;

        }

        /// <summary>
        /// 网上平台选中询价结果后，打开采购询价页
        /// </summary>
        private void frmSearch_EvtBindDataToParentFrm(List<B2BSelectRowEntity> selectEntitys)
        {

            string model = string.Empty;
            // The first selected entry's model is used; with no selection, or an empty model, the
            // current _sModel is used instead.
            if (selectEntitys.Count > 0)
            {
                model = selectEntitys[0].Model;
            }
            if (string.IsNullOrEmpty(model))
            {
                model = _sModel;

            }

            bool isNew;
            frmOnlineinquiry OLfrm = UITools.OpenFormInTable<frmOnlineinquiry>(_tcMain, "采购询价 - " + model, out isNew, true);
            // The close handler is attached only when the tab is newly opened, so reopening an
            // existing inquiry tab does not add a second handler.
            if (isNew)
            {
                OLfrm.EventCloseTabItem += new frmOnlineinquiry.DlgCloseTabItem(frmOLinquire_EventCloseTabItem);
            }
            // The current BD line id is passed only when CommonExt.SubStr(model, _sModel.Length)
            // equals _sModel; otherwise the form's BDLineID is not set here.
            if (CommonExt.SubStr(model,_sModel.Length) == _sModel)
            {            
                OLfrm.BDLineID = _bdLineID;
            }
            OLfrm.selectRows = selectEntitys;
            OLfrm.ShowInquires();
            

        }

        /// <summary>
        /// 关闭标签页
        /// </summary>
        private void frmOLinquire_EventCloseTabItem(Form frm, bool isLast,bool isCancel)
        {
            // The tab item is kept in the form's Tag; a form without one, or a null _tcMain, is
            // ignored.
            if (_tcMain != null && frm.Tag is TabItem)
            {
                TabItem ti = frm.Tag as TabItem;
                if (_tcMain.Tabs.Contains(ti))
                {
                    _tcMain.Tabs.Remove(ti);
                }
                // The success message appears only when the last inquiry form closes without being
                // cancelled.
                if (isLast && !isCancel)
                {
                    ShowMessage("报价信息保存成功！");
                }
                // Mono keeps the same row current when the list is refilled, so the price history
                // of the inquired line is searched again only once the model is forgotten.
                _sModel = string.Empty;
                ucBtnSearch_Click(ucBtnSearch, new EventArgs());
            }
        }
         
        private void SetBtnEnabled(bool bEnable)
        {
            // The search, add, delete, market and save buttons are switched on or off together.
            ucBtnSearch.Enabled = bEnable;
            ucBtnAddRequest.Enabled = bEnable;
            ucBtnDel.Enabled = bEnable;
            ucBtnFindByMarket.Enabled = bEnable;
            ucBtnSave.Enabled = bEnable;
        }

   
        #region 日期默认值

        private void ucDtpStart_Enter(object sender, EventArgs e)
        {
            // Each time the picker gets focus, its value is reset to DateTime.MinValue, replacing
            // any date set before.
            this.ucDtpStart.Value = DateTime.MinValue;
        }
        private void ucDtpEnd_Enter(object sender, EventArgs e)
        {
            this.ucDtpEnd.Value = DateTime.MinValue;
        }
        #endregion



        private bool ucSPrice_CellTakeClick(RFQ_InquireResult param)
        {
            // Writes the chosen inquiry into the current customer-request row; with no current row
            // nothing changes and false is returned.
            if (_bsCustomerRequest.Current != null)
            {
                DataRowView dr = _bsCustomerRequest.Current as DataRowView;
                // A null price is stored as 0.
                dr["BuyPrice"] = param.Price == null ? 0 : param.Price;
                dr["Brand"] = param.Brand;
                dr["MakeYear"] = param.MakeYear;
                dr["Packaging"] = param.Packaging;
                dr["InquireID"] = param.IID;
                // EndEdit commits the pending edits of the underlying DataRow.
                dr.Row.EndEdit();
                return true;
            }
            return false;
        }
    }
}
