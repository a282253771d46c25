/*
 * Lists customer requests in five tabbed grids and lets users edit, delete, change the status of
 * and save them. A search asks the server for one page of rows and loads it into one shared
 * DataTable, which one BindingSource shows to whichever grid's tab is visible; other grids are
 * bound when their tab is first shown. Edits to the flag, transport, amount and price columns are
 * caught by the table's ColumnChanged handler, which stamps times and users and recomputes the
 * row's status. Saving sends only the changed rows and accepts them once the server confirms every
 * one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.Logic.Public;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.SPM
{
    public partial class frmSalesManage : frmBaseForm
    {
        /// <summary>
        /// Maps each grid's Name to the prefix used in its designer column names.
        /// SetGridRowReadOnly and SetGridRowStatus build names such as "col" + prefix + "BDLineID"
        /// from it. A grid with no entry gets a null prefix, so its column lookups fail.
        /// </summary>
        Hashtable _htColPre = new Hashtable();

        /// <summary>
        /// Model and customer name of the last row passed to ucSPrice.Search, kept to tell a real
        /// row change from a value change on the same row.
        /// </summary>
        string _sModel = string.Empty;
        string _sCompanyName = string.Empty;

        public frmSalesManage()
        {
            InitializeComponent();

            // Tabs are drawn on the right edge of the tab strip.
            tcSales.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            // Puts the pager in the bottom-right corner of ucPanel8 with a 2-pixel margin; for a
            // 800x600 panel and a 300x30 pager, the location is (498, 568).
            this.ucpCustomerRequest.Location = new Point(this.ucPanel8.Width - ucpCustomerRequest.Width - 2, this.ucPanel8.Height - ucpCustomerRequest.Height - 2);

            // No data is loaded yet, so this tab's grid stays unbound until the first search binds
            // it.
            tcSales.SelectedTab = tiCustomerRequest;

            // Keys must match each grid's Name exactly; Hashtable.Add throws if a key is added
            // twice.
            _htColPre.Add("dgvAll", "All");
            _htColPre.Add("dgvCustomerRequest", "RQ");
            _htColPre.Add("dgvQuotedPrice", "QP");
            _htColPre.Add("dgvTransports", "TP");
            _htColPre.Add("dgvFinance", "FN");
        }

        /// <summary>
        /// Fills both transport company combo columns from the dictionary once; a later call sees a
        /// DataSource already set and does nothing. Both columns share the same list, showing
        /// ItemName and storing Value.
        /// </summary>
        private void DataBind()
        {
            if (colAllTransportCompany.DataSource == null)
            {
                List<PUB_DictItemResult> list = new PUB_DictLogic().GetDataDictByItemCode(DataDictCode.TransportCompany);

                colAllTransportCompany.DisplayMember = "ItemName";
                colAllTransportCompany.ValueMember = "Value";
                colAllTransportCompany.DataSource = list;

                colTPTransportCompany.DisplayMember = "ItemName";
                colTPTransportCompany.ValueMember = "Value";
                colTPTransportCompany.DataSource = list;
            }
        }

        #region CustomerRequest tab page
        /// <summary>
        /// Runs a server search and loads one page. isPage false restarts at page 1 for a new
        /// search; true keeps the pager's current page.
        /// </summary>
        private void PageSearchCustomerRequest(bool isPage)
        {
            // Leaves at once while the search button is disabled, which ucBtnSave_Click does
            // during a save, so a pager or Enter event at that time cannot reload the table.
            if (!ucBtnSearch.Enabled)
                return;

            SetBtnEnabled(false);

            // Sets the pager back to page 1 before its PageIndex is copied into the condition
            // below.
            if (!isPage) ucpCustomerRequest.PageIndex = 1;

            BOM_MasterParam condition = GetCustomerRequestCondition();
            condition.PageIndex = ucpCustomerRequest.PageIndex;
            condition.PageSize = ucpCustomerRequest.PageSize;

            var exeResult = new BOM_MasterLogic().SearchCustomerRequest(condition);            
            // On failure or a null ResultJoinList, the grids, table and pager keep their old page.
            if (IsWcfExeSuccess(exeResult))
            {
                PageList<BOM_MasterResult> list = exeResult.Result as PageList<BOM_MasterResult>;
                if (list.ResultJoinList != null)
                {
                    // Every grid is detached before the shared table is cleared and refilled. The
                    // visible tab's grid is rebound below once the new rows are in place.
                    if (this.dgvAll.DataSource != null)
                        this.dgvAll.DataSource = null;
                    // Detaching stops the grids from reacting row by row while the table is
                    // cleared and refilled.
                    if (this.dgvCustomerRequest.DataSource != null)
                        this.dgvCustomerRequest.DataSource = null;
                    if (this.dgvQuotedPrice.DataSource != null)
                        this.dgvQuotedPrice.DataSource = null;
                    if (this.dgvTransports.DataSource != null)
                        this.dgvTransports.DataSource = null;
                    if (this.dgvFinance.DataSource != null)
                        this.dgvFinance.DataSource = null;

                    // The first result table is adopted as the shared table; later pages are
                    // copied into that same instance, so its ColumnChanged handler and the
                    // BindingSource stay attached. The BDLineID key is what Rows.Find uses in
                    // delete and read-only checks.
                    if (_dtCustomerRequest == null)
                    {
                        _dtCustomerRequest = list.ResultJoinList;
                        _dtCustomerRequest.PrimaryKey = new DataColumn[] { _dtCustomerRequest.Columns["BDLineID"] };
                        _dtCustomerRequest.ColumnChanged += new DataColumnChangeEventHandler(_dtCustomerRequest_ColumnChanged);
                    }
                    else
                    {
                        // Clear drops every row, including edits not yet saved.
                        _dtCustomerRequest.Clear();
                        foreach (DataRow row in list.ResultJoinList.Rows)
                        {
                            _dtCustomerRequest.ImportRow(row);
                        }
                    }
                    // Marks the loaded rows unchanged, so GetChanges at save time reports only the
                    // user's edits.
                    _dtCustomerRequest.AcceptChanges();

                    // One BindingSource serves all five grids. Only the selected tab's grid is
                    // bound here; the others are bound when their tab is shown, in
                    // tcSales_SelectedTabChanged.
                    if (_bsCustomerRequest == null)
                    {
                        // Created once; its DefaultView source stays valid because the table
                        // instance is never replaced.
                        _bsCustomerRequest = new BindingSource();
                        _bsCustomerRequest.CurrentItemChanged += new EventHandler(_bsCustomerRequest_CurrentItemChanged);
                        _bsCustomerRequest.DataSource = _dtCustomerRequest.DefaultView;
                    }

                    if (tcSales.SelectedTab == tiAll)
                        this.dgvAll.DataSource = _bsCustomerRequest;
                    else if (tcSales.SelectedTab == tiCustomerRequest)
                        this.dgvCustomerRequest.DataSource = _bsCustomerRequest;
                    else if (tcSales.SelectedTab == tiQuotePrice)
                        this.dgvQuotedPrice.DataSource = _bsCustomerRequest;
                    else if (tcSales.SelectedTab == tiTransports)
                        this.dgvTransports.DataSource = _bsCustomerRequest;
                    else if (tcSales.SelectedTab == tiFinance)
                        this.dgvFinance.DataSource = _bsCustomerRequest;
                    
                    // TotalCount is the count of all matching rows, which the pager turns into its
                    // page count.
                    ucpCustomerRequest.RecordCount = list.TotalCount;
                    ucpCustomerRequest.Refresh();
                }
            }

            // Runs on the failure paths as well, so the buttons are always re-enabled.
            SetBtnEnabled(true);
            this.ucBtnSearch.Enabled = true;
        }

        /// <summary>
        /// Follows the BindingSource's current row: updates the status button, then reloads
        /// ucSPrice for that row's model, customer, line and inquiry.
        /// </summary>
        void _bsCustomerRequest_CurrentItemChanged(object sender, EventArgs e)
        {
            // An empty list has no current row; model and line ID are cleared, but customer name
            // and inquiry ID keep their last values.
            if (_bsCustomerRequest.Current == null)
            {
                _sModel = string.Empty;
                _bdLineID = 0;
                return;
            }
            DataRowView drv = _bsCustomerRequest.Current as DataRowView;
            string sModel = drv["Model"].ToStringHasNull();
            int iLineID = drv["BDLineID"].ToInt32();
            string sCompanyName = drv["CustomerName"].ToStringHasNull();
            // A null InquireID is treated as 0.
            int inquiryID = drv["InquireID"] == DBNull.Value ? 0 : Convert.ToInt32(drv["InquireID"]);
            // The button text is refreshed even when the price search below is skipped.
            ChangeSetStatusButtonText(drv);

            // Only a change of the same line's inquiry (a price just taken) skips the search.
            if (_sModel == sModel && sCompanyName == _sCompanyName && inquiryID != _inquiryID && iLineID == _bdLineID)
                return;

            // If all four values match, the inquiry ID included, the search runs again.
            _sModel = sModel;
            _bdLineID = iLineID;
            _inquiryID = inquiryID;
            _sCompanyName = sCompanyName;
            ucSPrice.Search(_sModel, _sCompanyName, _bdLineID, inquiryID);
        }

        /// <summary>
        /// Shows the first step not yet done, checked in the order inquiry, ship, received,
        /// payment, lock. For a row that is inquired and shipped but not received, the third label
        /// is shown. ucBtnSetStatus_Click reads these same strings back, so the texts in both
        /// methods must stay identical.
        /// </summary>
        private void ChangeSetStatusButtonText(DataRowView drv)
        {
            bool isLocked = drv["IsActive"].ToInt32() == (int)RequestStatus.Locked;
            bool isReceived = drv["IsReceived"].ToBooleanHasNull();
            bool isTransport = drv["IsShip"].ToBooleanHasNull();
            bool isInquired = drv["IsInquiry"].ToBooleanHasNull();
            bool isPayment = drv["IsPayment"].ToBooleanHasNull();

            if (!isInquired) 
                ucBtnSetStatus.Text = "设置已查价";
            else if (!isTransport) 
                ucBtnSetStatus.Text = "设置已发货";
            else if (!isReceived)
                ucBtnSetStatus.Text = "设置已收款";
            else if (!isPayment)
                ucBtnSetStatus.Text = "设置已付款";
            else if (!isLocked) 
                ucBtnSetStatus.Text = "设置已锁定";
            else ucBtnSetStatus.Text = "无需设置状态";

            // Once all five steps are done, the last label is shown and the button is disabled.
            if (ucBtnSetStatus.Text == "无需设置状态")
                ucBtnSetStatus.Enabled = false;
            else ucBtnSetStatus.Enabled = true;
        }

        /// <summary>
        /// Runs for every column change in the shared table, including ones made by code, and keeps
        /// status and stamps in step with the edited values.
        /// </summary>
        void _dtCustomerRequest_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // For the five status columns the row's status is rebuilt from all five: the column
            // being changed is read from ProposedValue and the others from the row.
            if (e.Column.ColumnName == "IsInquiry" || e.Column.ColumnName == "IsShip" || e.Column.ColumnName == "IsReceived"
                || e.Column.ColumnName == "IsPayment" || e.Column.ColumnName == "IsActive")
            {
                int id = e.Row["BDLineID"].ToInt32();
                bool isLocked = e.Column.ColumnName == "IsActive" ? e.ProposedValue.ToInt32() == (int)RequestStatus.Locked : e.Row["IsActive"].ToInt32() == (int)RequestStatus.Locked;
                bool isPayment = e.Column.ColumnName == "IsPayment" ? e.ProposedValue.ToBooleanHasNull() : e.Row["IsPayment"].ToBooleanHasNull();
                bool isReceived = e.Column.ColumnName == "IsReceived" ? e.ProposedValue.ToBooleanHasNull() : e.Row["IsReceived"].ToBooleanHasNull();
                bool isTransport = e.Column.ColumnName == "IsShip" ? e.ProposedValue.ToBooleanHasNull() : e.Row["IsShip"].ToBooleanHasNull();
                bool isInquired = e.Column.ColumnName == "IsInquiry" ? e.ProposedValue.ToBooleanHasNull() : e.Row["IsInquiry"].ToBooleanHasNull();

                // Precedence is Locked, Payment, Finance, Transport, Quoted, then New. Setting
                // IsShip true on a row with only IsInquiry true gives Transport; a row with
                // IsActive locked stays Locked whatever the other flags are.
                RequestStatus status = RequestStatus.New;
                if (isLocked)
                {
                    status = RequestStatus.Locked;
                }
                else if (isPayment)
                {
                    status = RequestStatus.Payment;
                }
                else if (isReceived)
                {
                    status = RequestStatus.Finance;
                }
                else if (isTransport)
                {
                    status = RequestStatus.Transport;
                }
                else if (isInquired)
                {
                    status = RequestStatus.Quoted;
                }

                SetRowStatusByBDLineID(id, status);
            }
            else if (e.Column.ColumnName == "TransportCompany")
            {
                // A non-empty company stamps the delivery time and current user and sets IsShip,
                // which raises this handler again and recomputes the status; clearing the company
                // leaves those values as they are.
                string sval = e.ProposedValue.ToStringHasNull();
                if (!string.IsNullOrEmpty(sval))
                {
                    e.Row["DeliveryTime"] = DateTime.Now;
                    e.Row["Shipper"] = GlobalVar.UserName;
                    e.Row["IsShip"] = true;
                }
            }
            else if (e.Column.ColumnName == "ReceivedAmount")
            {
                // Null, DBNull and values of zero or less count as no amount. 150.00 stamps the
                // receipt and sets IsReceived true; 0 clears the stamps and sets IsReceived false.
                // Either assignment re-enters this handler and recomputes the status.
                decimal val = e.ProposedValue == null || e.ProposedValue == DBNull.Value ? 0.0M : e.ProposedValue.ToDecimal();
                if (val > 0)
                {
                    e.Row["ReceivedTime"] = DateTime.Now;
                    e.Row["Payee"] = GlobalVar.UserName;
                    e.Row["IsReceived"] = true;
                }
                else
                {
                    e.Row["ReceivedTime"] = DBNull.Value;
                    e.Row["Payee"] = DBNull.Value;
                    e.Row["IsReceived"] = false;
                }
            }
            else if (e.Column.ColumnName == "QuotePrice")
            {
                // A positive price stamps quote time and user, and anything else clears them. No
                // status flag changes here.
                decimal val = e.ProposedValue == null || e.ProposedValue == DBNull.Value ? 0.0M : e.ProposedValue.ToDecimal();
                if (val > 0)
                {
                    e.Row["QuotedTime"] = DateTime.Now;
                    e.Row["QuotedByName"] = GlobalVar.UserName;
                }
                else
                {
                    e.Row["QuotedTime"] = DBNull.Value;
                    e.Row["QuotedByName"] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Builds the search condition from the filter controls. Only filled-in values are set: a
        /// blank keyword after Trim or a date equal to DateTime.MinValue is left out. A checked box
        /// adds a flag set to true, and an unchecked box adds no flag.
        /// </summary>
        private BOM_MasterParam GetCustomerRequestCondition()
        {
            BOM_MasterParam condition = new BOM_MasterParam();

            if (!string.IsNullOrEmpty(ucTBKey.Text.Trim()))
            {
                condition.Keyword = ucTBKey.Text.Trim();
            }
            if (ucDtpStart.Value != DateTime.MinValue)
            {
                condition.CreatedTimeByStart = ucDtpStart.Value;
            }
            if (ucDtpEnd.Value != DateTime.MinValue)
            {
                condition.CreatedTimeByEnd = ucDtpEnd.Value;
            }
            if (ucChkInquired.Checked)
            {
                condition.IsInquiry = true;
            }
            if (ucChkTransport.Checked)
            {
                condition.IsShip = true;
            }
            if (ucChkReceived.Checked)
            {
                condition.IsReceived = true;
            }
            if (ucChkPayment.Checked)
            {
                condition.IsPayment = true;
            }
            if (ucChkLock.Checked)
            {
                condition.IsLock = true;
            }

            return condition;
        }     

        private void ucTBKey_EnterToDo(object sender, EventArgs e)
        {
            // Enter in the keyword box starts a new search from page 1.
            PageSearchCustomerRequest(false);
        }

        private void ucBtnSearch_Click(object sender, EventArgs e)
        {
            PageSearchCustomerRequest(false);
        }

        private void ucpCustomerRequest_PageIndexChanged(object sender, EventArgs e)
        {
            // Keeps the page the pager moved to.
            PageSearchCustomerRequest(true);
        }

        private void ucBtnAddRequest_Click(object sender, EventArgs e)
        {
            // Opens the edit form with Guid.Empty as the BOM ID. Its RefreshParent reloads this
            // page from page 1.
            frmEditCustomerRequest ecr = new frmEditCustomerRequest();
            ecr.RefreshParent += new frmEditCustomerRequest.DlgRefreshParent(frmECR_RefreshParent);
            ecr.OpenWindow(Guid.Empty, true);
        }

        private void dgvCustomerRequest_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex != -1)
            {
                // The hidden BOM GUID column must hold a Guid; the cast throws on any other value.
                Guid gBomID = (Guid)dgvCustomerRequest["colRQBOMGUID", e.RowIndex].Value;
                frmEditCustomerRequest ecr = new frmEditCustomerRequest();
                ecr.RefreshParent += new frmEditCustomerRequest.DlgRefreshParent(frmECR_RefreshParent);
                ecr.OpenWindow(gBomID, true);
            }
        }

        void frmECR_RefreshParent()
        {
            // Reloads from page 1; unsaved edits in the table are discarded by the clear.
            PageSearchCustomerRequest(false);
        }

        private void dgvCustomerRequest_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The column comes from the current cell, the one whose editor is being shown.
            int iColIndex = dgvCustomerRequest.CurrentCell.ColumnIndex;
            string columnName = dgvCustomerRequest.Columns[iColIndex].Name;

            if (columnName == "colRQModel" || columnName == "colRQBrand" || columnName == "colRQPackaging"
                || columnName == "colRQMakeYear")
            {
                // Only text editors are affected; text typed in these four columns is changed to
                // upper case as it is entered.
                if (e.Control is TextBox)
                {
                    ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                }
            }
        }

        /// <summary>
        /// Marks the checked rows of the visible tab's grid as deleted in the shared table; rows
        /// checked on other tabs are left alone. The deletions reach the server only when Save is
        /// clicked.
        /// </summary>
        private void ucBtnDel_Click(object sender, EventArgs e)
        {
            bool del = false;
            if (tcSales.SelectedTab == tiAll)
            {
                // Goes from the last row up: a deleted row leaves the default view and its grid
                // row, which would shift later indices in a forward loop.
                for (int iRow = dgvAll.RowCount - 1; iRow >= 0; iRow--)
                {
                    DataGridViewRow dgvr = dgvAll.Rows[iRow];
                    if (dgvr.Cells["colAllSelect"].Value.ToBooleanHasNull())
                    {
                        DataRow dr = _dtCustomerRequest.Rows.Find(dgvr.Cells["colAllBDLineID"].Value);
                        if (dr != null)
                        {
                            dr.Delete();
                        }
                        // Set even when Find returns no row, so a checked row without a matching
                        // line still counts as deleted and no message is shown.
                        del = true;
                    }
                }
            }
            else if (tcSales.SelectedTab == tiCustomerRequest)
            {
                for (int iRow = dgvCustomerRequest.RowCount - 1; iRow >= 0; iRow--)
                {
                    DataGridViewRow dgvr = dgvCustomerRequest.Rows[iRow];
                    if (dgvr.Cells["colRQSelect"].Value.ToBooleanHasNull())
                    {
                        DataRow dr = _dtCustomerRequest.Rows.Find(dgvr.Cells["colRQBDLineID"].Value);
                        if (dr != null)
                        {
                            dr.Delete();
                        }
                        del = true;
                    }
                }
            }
            else if (tcSales.SelectedTab == tiQuotePrice)
            {
                for (int iRow = dgvQuotedPrice.RowCount - 1; iRow >= 0; iRow--)
                {
                    DataGridViewRow dgvr = dgvQuotedPrice.Rows[iRow];
                    if (dgvr.Cells["colQPSelect"].Value.ToBooleanHasNull())
                    {
                        DataRow dr = _dtCustomerRequest.Rows.Find(dgvr.Cells["colQPBDLineID"].Value);
                        if (dr != null)
                        {
                            dr.Delete();
                        }
                        del = true;
                    }
                }
            }
            else if (tcSales.SelectedTab == tiTransports)
            {
                for (int iRow = dgvTransports.RowCount - 1; iRow >= 0; iRow--)
                {
                    DataGridViewRow dgvr = dgvTransports.Rows[iRow];
                    if (dgvr.Cells["colTPSelect"].Value.ToBooleanHasNull())
                    {
                        DataRow dr = _dtCustomerRequest.Rows.Find(dgvr.Cells["colTPBDLineID"].Value);
                        if (dr != null)
                        {
                            dr.Delete();
                        }
                        del = true;
                    }
                }
            }
            else if (tcSales.SelectedTab == tiFinance)
            {
                for (int iRow = dgvFinance.RowCount - 1; iRow >= 0; iRow--)
                {
                    DataGridViewRow dgvr = dgvFinance.Rows[iRow];
                    if (dgvr.Cells["colFNSelect"].Value.ToBooleanHasNull())
                    {
                        DataRow dr = _dtCustomerRequest.Rows.Find(dgvr.Cells["colFNBDLineID"].Value);
                        if (dr != null)
                        {
                            dr.Delete();
                        }
                        del = true;
                    }
                }
            }

            // The message appears only when no row on the visible tab was checked.
            if (!del)
            {
                ShowMessage("请选择要删除的行");
                return;
            }
        }

        private void ucBtnSave_Click(object sender, EventArgs e)
        {
            // Disabling search makes PageSearchCustomerRequest return at once until the save ends,
            // so the table cannot be reloaded in the middle of a save.
            ucBtnSearch.Enabled = false;
            // Commits a cell still in edit, on whichever tab, so its value reaches the table before
            // GetChanges checks it.
            dgvAll.EndEdit();
            dgvCustomerRequest.EndEdit();
            dgvQuotedPrice.EndEdit();
            dgvTransports.EndEdit();
            dgvFinance.EndEdit();
            // Null means no row was added, changed or deleted since the last AcceptChanges.
            if (_dtCustomerRequest.GetChanges() == null)
            {
                ShowMessage("数据没有发生变化！");
            }
            else
            {
                // Builds the update list from the table, using BDLineID as the key column.
                var list = CommonUtils.DataTableToEntityForUpdate<BOM_DetailLineResult>(_dtCustomerRequest, "BDLineID");
                if (list != null && list.Count > 0)
                {
                    var exeResult = new BOM_DetailLineLogic().EditList(list);
                    if (IsWcfExeSuccess(exeResult))
                    {
                        int count = (int)exeResult.Result;
                        // Changes are accepted only when the server's count equals the list count;
                        // otherwise they stay pending and the next save sends them again.
                        if (count == list.Count)
                        {
                            ShowMessage("保存成功!");
                            _dtCustomerRequest.AcceptChanges();
                        }
                    }
                }
            }
            // Runs on every path, including no changes and a failed call.
            ucBtnSearch.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Binds a grid the first time its tab is shown after a search. A grid that is already
        /// bound keeps its binding, and nothing is bound before the first search creates the
        /// BindingSource.
        /// </summary>
        private void tcSales_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (e.NewTab == tiAll && this.dgvAll.DataSource == null && this._bsCustomerRequest != null)
            {
                this.dgvAll.DataSource = _bsCustomerRequest;
            }
            else if (e.NewTab == tiCustomerRequest && this.dgvCustomerRequest.DataSource == null && this._bsCustomerRequest != null)
            {
                this.dgvCustomerRequest.DataSource = _bsCustomerRequest;
            }
            else if (e.NewTab == tiQuotePrice && this.dgvQuotedPrice.DataSource == null && this._bsCustomerRequest != null)
            {
                this.dgvQuotedPrice.DataSource = _bsCustomerRequest;
            }
            else if (e.NewTab == tiTransports && this.dgvTransports.DataSource == null && this._bsCustomerRequest != null)
            {
                this.dgvTransports.DataSource = _bsCustomerRequest;
            }
            else if (e.NewTab == tiFinance && this.dgvFinance.DataSource == null && this._bsCustomerRequest != null)
            {
                this.dgvFinance.DataSource = _bsCustomerRequest;
            }
        }

        #region Methods of set grid rows status
        /// <summary>
        /// Sets the row read-only when IsActive is 4, so locked rows cannot be edited.
        /// </summary>
        private void SetGridRowReadOnly(DataGridView dgv, DataGridViewRow dgvr)
        {
            // A grid missing from _htColPre gets a null prefix here, and the cell lookup below
            // fails.
            string sPre = _htColPre[dgv.Name] as string;
            DataRow dr = _dtCustomerRequest.Rows.Find(dgvr.Cells["col" + sPre + "BDLineID"].Value);
            // Rows are only ever made read-only here, never set back to editable.
            if (dr != null && dr["IsActive"].ToInt32() == (int)RequestStatus.Locked)
                dgvr.ReadOnly = true;
        }

        /// <summary>
        /// Like the first overload, this locks the row for Locked and leaves every other status
        /// alone.
        /// </summary>
        private void SetGridRowReadOnly(DataGridViewRow dgvr, RequestStatus status)
        {
            if (status == RequestStatus.Locked) dgvr.ReadOnly = true;
        }

        private void dgvCustomerRequest_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only a full reset, such as a new binding, re-checks every row; single-row changes
            // are not handled here.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow dgvr in dgvCustomerRequest.Rows)
                {
                    SetGridRowReadOnly(dgvCustomerRequest, dgvr);
                }
            }
        }

        private void dgvTransports_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow dgvr in dgvTransports.Rows)
                {
                    SetGridRowReadOnly(dgvTransports, dgvr);
                }
            }
        }

        private void dgvFinance_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow dgvr in dgvFinance.Rows)
                {
                    // Runs for each row before the lock check, so locked rows get their amounts as
                    // well.
                    CalculateAmount(dgvFinance, dgvr);
                    SetGridRowReadOnly(dgvFinance, dgvr);
                }
            }
        }
        #endregion

        #region Events of set rows' status by button
        /// <summary>
        /// Turns the button label back into a status. A label with no match, such as the one shown
        /// when nothing is left to set, leaves New and does nothing.
        /// </summary>
        private void ucBtnSetStatus_Click(object sender, EventArgs e)
        {
            RequestStatus rs = RequestStatus.New;
            if (ucBtnSetStatus.Text == "设置已查价") rs = RequestStatus.Quoted;
            else if (ucBtnSetStatus.Text == "设置已发货") rs = RequestStatus.Transport;
            else if (ucBtnSetStatus.Text == "设置已收款") rs = RequestStatus.Finance;
            else if (ucBtnSetStatus.Text == "设置已付款") rs = RequestStatus.Payment;
            else if (ucBtnSetStatus.Text == "设置已锁定") rs = RequestStatus.Locked;
            if (rs != RequestStatus.New)
            {
                SetStatus(rs);
            }
        }

        private void biSetInquiry_Click(object sender, EventArgs e)
        {
            // Unlike the button, each menu item sets its fixed status whatever steps the row has
            // already done.
            SetStatus(RequestStatus.Quoted);
        }

        private void biSetIsShip_Click(object sender, EventArgs e)
        {
            SetStatus(RequestStatus.Transport);
        }

        private void biSetIsReceived_Click(object sender, EventArgs e)
        {
            SetStatus(RequestStatus.Finance);
        }

        private void biSetIsPayment_Click(object sender, EventArgs e)
        {
            SetStatus(RequestStatus.Payment);
        }

        private void biIsLocked_Click(object sender, EventArgs e)
        {
            SetStatus(RequestStatus.Locked);
        }

        /// <summary>
        /// Applies the status only in the visible tab's grid.
        /// </summary>
        private void SetStatus(RequestStatus status)
        {
            if (tcSales.SelectedTab == tiAll)
                SetGridRowStatus(dgvAll, status);
            else if (tcSales.SelectedTab == tiCustomerRequest)
                SetGridRowStatus(dgvCustomerRequest, status);
            else if (tcSales.SelectedTab == tiQuotePrice)
                SetGridRowStatus(dgvQuotedPrice, status);
            else if (tcSales.SelectedTab == tiTransports)
                SetGridRowStatus(dgvTransports, status);
            else if (tcSales.SelectedTab == tiFinance)
                SetGridRowStatus(dgvFinance, status);
        }
        #endregion

        /// <summary>
        /// Sets the status on every checked row of the grid and unchecks it. With no row checked it
        /// sets the current row; with no current row either it shows a message. An empty grid does
        /// nothing and shows no message.
        /// </summary>
        private void SetGridRowStatus(DataGridView dgv, RequestStatus status)
        {
            string sTabPre = _htColPre[dgv.Name] as string;

            if (dgv.RowCount > 0)
            {
                bool bChk = false;
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    if (dgvr.Cells["col" + sTabPre + "Select"].Value.ToBooleanHasNull() == true)
                    {
                        bChk = true;
                        SetRowStatusByDgvr(dgvr, sTabPre, status);
                        // Unchecking after the update means a second click does not apply the
                        // status again to the same rows.
                        dgvr.Cells["col" + sTabPre + "Select"].Value = false;
                    }
                }
                if (!bChk && dgv.CurrentRow != null)
                {
                    SetRowStatusByDgvr(dgv.CurrentRow, sTabPre, status);
                    return;
                }
                else if (!bChk)
                {
                    ShowMessage("请选择要改变状态的行!");
                }
            }
        }
    }
}
