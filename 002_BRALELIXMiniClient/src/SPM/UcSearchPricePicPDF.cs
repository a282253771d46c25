/*
 * Shows a model's price history in three grids (inquiries, quotes and sales), loaded together by
 * Search. Search keeps the model, customer name, current demand line and adopted inquiry ID in
 * fields that the grid formatting and click handlers read later. It queries the three lists
 * through BOM_MasterLogic, drops rows of the current demand line, binds each list and writes the
 * row counts into the tab captions. Inquiry rows get a take column, which a host's CellTakeClick
 * handler accepts or rejects. Quote and sales rows of the given customer are drawn bold.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Client.SPM
{
    /// <summary>
    /// 型号的历史价格：询价、报价、成交
    /// </summary>
    public partial class UcSearchPricePicPDF : UserControl
    {
        #region 属性字段委托等
        /// <summary>
        /// 采用询价委托，宿主采用后返回 true
        /// </summary>
        public delegate bool MsgTakeOnClick(RFQ_InquireResult param);
        /// <summary>
        /// 点击询价记录的“采用”
        /// </summary>
        public event MsgTakeOnClick CellTakeClick;

        /// <summary>
        /// 当前查询的型号
        /// </summary>
        public string _model { get; set; }

        /// <summary>
        /// Search keeps this non-null; an empty value turns off bolding in both customer grids.
        /// </summary>
        private string _customerName = string.Empty;
        private int _bdLineID;
        /// <summary>
        /// 需求明细当前采用的询价ID，0 为未采用
        /// </summary>
        private int _inquiryID;
        /// <summary>
        /// Created on the first matching cell and then reused for every bold cell in both the quote
        /// and sales grids.
        /// </summary>
        private Font _boldFont;
        #endregion

        public UcSearchPricePicPDF()
        {
            InitializeComponent();
            // Columns come from the designer; without this each grid would also add a column for
            // every property of the bound result type.
            this.dgvInquire.AutoGenerateColumns = false;
            this.dgvQuote.AutoGenerateColumns = false;
            this.dgvSales.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 查询型号的历史价格
        /// </summary>
        /// <param name="model">型号</param>
        /// <param name="customerName">客户名称，报价和成交记录中该客户的行加粗</param>
        /// <param name="bdLineID">当前需求明细，不列入报价和成交历史</param>
        /// <param name="inquiryID">当前需求明细已采用的询价ID，0 为无</param>
        public void Search(string model, string customerName, int bdLineID, int inquiryID)
        {
            _model = model;
            _customerName = customerName ?? string.Empty;
            _bdLineID = bdLineID;
            _inquiryID = inquiryID;
            // Visibility is decided only here, so a CellTakeClick handler attached after Search
            // shows the take column only from the next Search.
            this.colITake.Visible = CellTakeClick != null;

            // The lists start empty, so a blank model or a failed query still binds empty grids
            // and shows zero counts.
            List<RFQ_InquireResult> inquires = new List<RFQ_InquireResult>();
            List<BOM_DetailLineResult> quotes = new List<BOM_DetailLineResult>();
            List<BOM_DetailLineResult> sales = new List<BOM_DetailLineResult>();
            string err = string.Empty;
            // A model of only spaces skips the query, though the title below is still set for it.
            if (!string.IsNullOrEmpty(model) && model.Trim() != "")
            {
                BOM_MasterParam param = new BOM_MasterParam();
                param.Keyword = model.Trim();
                param.CompanyID = MySession.CompanyID;
                BOM_MasterLogic logic = new BOM_MasterLogic();
                try
                {
                    // All three queries share err, so a later failure overwrites an earlier
                    // message; if a call throws, the lists not yet assigned stay empty.
                    inquires = GetList<RFQ_InquireResult>(logic.SearchHisPrice(param), ref err);
                    quotes = GetList<BOM_DetailLineResult>(logic.SearchQuoteHisPrice(param), ref err);
                    sales = GetList<BOM_DetailLineResult>(logic.SearchSaleHisPrice(param), ref err);
                }
                catch (Exception ex)
                {
                    err = ex.Message;
                }
                // The current demand line is left out of its own history; with bdLineID 0 or less
                // nothing is removed, while bdLineID 15 removes every quote and sale row whose
                // BDLineID is 15.
                quotes.RemoveAll(p => bdLineID > 0 && p.BDLineID == bdLineID);
                sales.RemoveAll(p => bdLineID > 0 && p.BDLineID == bdLineID);
            }

            // A new BindingSource on each Search replaces the previous binding of each grid.
            this.dgvInquire.DataSource = new BindingSource { DataSource = inquires };
            this.dgvQuote.DataSource = new BindingSource { DataSource = quotes };
            this.dgvSales.DataSource = new BindingSource { DataSource = sales };
            this.tiInquire.Text = "询价记录(" + inquires.Count + ")";
            this.tiQuote.Text = "报价记录(" + quotes.Count + ")";
            this.tiSales.Text = "成交记录(" + sales.Count + ")";
            // The title is empty only for a null or empty model; the last error message, if any,
            // is appended after the model.
            this.labTitle.Text = string.IsNullOrEmpty(model) ? "" : "型号：" + model + (err == "" ? "" : "    查询历史价格出错：" + err);
        }

        /// <summary>
        /// 取返回的列表，出错时记下消息并返回空列表
        /// </summary>
        private static List<T> GetList<T>(ExeResult result, ref string err)
        {
            // A non-empty message marks a failed call; err is written only then, so a later
            // successful query does not clear an earlier message.
            string msg = WCFBLL.AnalysisExeResult(result);
            if (!string.IsNullOrEmpty(msg))
            {
                err = msg;
                return new List<T>();
            }
            // A Result that is null or not a List<T> yields an empty list, so callers never get
            // null.
            return result.Result as List<T> ?? new List<T>();
        }

        #region 表格事件
        /// <summary>
        /// Whether a row is adopted is worked out per cell from _inquiryID, so changing that field
        /// and repainting is enough to move the mark to another row.
        /// </summary>
        private void dgvInquire_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            RFQ_InquireResult item = this.dgvInquire.Rows[e.RowIndex].DataBoundItem as RFQ_InquireResult;
            // With _inquiryID 0 no row matches; with 42, the row whose IID is 42 shows the adopted
            // caption and red text in all of its cells.
            bool isTaken = item != null && _inquiryID > 0 && item.IID == _inquiryID;
            if (this.dgvInquire.Columns[e.ColumnIndex] == this.colITake)
            {
                e.Value = isTaken ? "已采用" : "采用";
            }
            if (isTaken)
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }

        private void dgvInquire_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the take column count, and only while a host handler is attached; the
            // host's return value decides whether the adoption happens.
            if (e.RowIndex < 0 || this.dgvInquire.Columns[e.ColumnIndex] != this.colITake || CellTakeClick == null) return;
            RFQ_InquireResult item = this.dgvInquire.Rows[e.RowIndex].DataBoundItem as RFQ_InquireResult;
            if (item != null && CellTakeClick(item))
            {
                // Invalidate forces a repaint, so CellFormatting runs again and moves the red text
                // and the adopted caption from the old row to this one.
                _inquiryID = item.IID;
                this.dgvInquire.Invalidate();
            }
        }

        /// <summary>
        /// 本客户的报价、成交记录加粗
        /// </summary>
        private void dgvCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            if (e.RowIndex < 0 || _customerName == "") return;
            // One handler serves both grids: the quote grid reads colQCustomerName, and any other
            // grid is treated as the sales grid and reads colSCustomerName.
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[grid == this.dgvQuote ? "colQCustomerName" : "colSCustomerName"];
            // The match is exact, so a difference in case or spacing leaves the row in the normal
            // font.
            if (cell.Value != null && cell.Value.ToString() == _customerName)
            {
                // The bold font is based on the grid's default cell font, or on the grid font when
                // no cell font is set.
                if (_boldFont == null) _boldFont = new Font(grid.DefaultCellStyle.Font ?? grid.Font, FontStyle.Bold);
                e.CellStyle.Font = _boldFont;
            }
        }
        #endregion
    }
}
