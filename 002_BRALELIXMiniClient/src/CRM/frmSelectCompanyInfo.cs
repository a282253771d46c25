/*
 * Shows a company-picking dialog. On load, the keyword from the constructor goes into the filter
 * box chosen by the search type, and a first search runs. Each later search builds a paged query
 * from the trimmed filter boxes and asks CRM_CompanyLogic for it. The returned rows are refilled
 * into one shared DataTable that the grid shows through a BindingSource. Pressing OK, or
 * double-clicking a row, puts the current row in Tag and closes the form with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity;
using CommonEnum = BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.CRM {
    public partial class frmSelectCompanyInfo : frmBaseForm {

        /// <summary>
        /// 搜素方式
        /// </summary>
        private CommonEnum.SearchCompanyKeyType _searchType;
        /// <summary>
        /// Copied into exactly one filter box on load, picked by _searchType; the parameterless
        /// constructor leaves it null.
        /// </summary>
        private string _keyword;

        public frmSelectCompanyInfo() {
            InitializeComponent();
        }

        public frmSelectCompanyInfo(CommonEnum.SearchCompanyKeyType searchType, string keyword)
            : this() {
            this._searchType = searchType;
            this._keyword = keyword;
        }

        /// <summary>
        /// 公司信息
        /// </summary>
        private DataTable _dtCompanyInfo;
        /// <summary>
        /// Created on the first successful search and bound to _dtCompanyInfo.DefaultView; later
        /// searches refill that same table, so this binding and its Current row stay valid.
        /// </summary>
        private BindingSource _bsCompanyInfo;

        private void frmSelectCompanyInfo_Load(object sender, EventArgs e) {
            if (this._searchType == CommonEnum.SearchCompanyKeyType.CompanyName) {
                this.ucTBCompanyName.Text = this._keyword;
            } else if (this._searchType == CommonEnum.SearchCompanyKeyType.Telephone) {
                this.ucTBTelephone.Text = this._keyword;
            } else if (this._searchType == CommonEnum.SearchCompanyKeyType.Email) {
                this.ucTBEmail.Text = this._keyword;
            } else if (this._searchType == CommonEnum.SearchCompanyKeyType.Contact) {
                this.ucTBContact.Text = this._keyword;
            }
            this.PageSearchCompanyInfo(false);
        }

        /// <summary>
        /// Runs one paged query. isPage true keeps the pager's current page (page navigation);
        /// false restarts at page 1 (new filter). The Search button's Enabled flag is the busy
        /// marker: any call made while a search is running returns at once.
        /// </summary>
        private void PageSearchCompanyInfo(bool isPage) {
            if (!this.ucBtnSearch.Enabled) {
                return;
            }

            // All four buttons stay disabled until the end of the method, whether or not the query
            // succeeded.
            this.ucBtnOk.Enabled = false;
            this.ucBtnEdit.Enabled = false;
            this.ucBtnSearch.Enabled = false;
            this.ucTBAdd.Enabled = false;

            if (!isPage) {
                this.ucpCompanyInfo.PageIndex = 1;
            }

            // Page number and size always come from the pager, so after a reset the query asks for
            // page 1.
            CRM_CompanyInfoParam condition = GetSearchCondition();
            condition.PageIndex = this.ucpCompanyInfo.PageIndex;
            condition.PageSize = this.ucpCompanyInfo.PageSize;

            ExeResult result = new CRM_CompanyLogic().GetCompanyInfoList(condition);

            if (this.IsWcfExeSuccess(result)) {
                PageList<CRM_CompanyInfoResult> list = result.Result as PageList<CRM_CompanyInfoResult>;

                // When no table comes back, the grid and the pager keep showing the previous
                // results.
                if (list.ResultJoinList != null) {
                    // Detaches the grid while the shared table is emptied and refilled.
                    if (this.dgvCompanyInfo.DataSource != null) {
                        this.dgvCompanyInfo.DataSource = null;
                    }

                    // The first result table is kept as the shared one. Later results are copied
                    // into it row by row. For example, loading page 2 replaces page 1's rows in
                    // the same table instead of swapping tables.
                    if (this._dtCompanyInfo == null) {
                        this._dtCompanyInfo = list.ResultJoinList;
                    } else {
                        this._dtCompanyInfo.Clear();
                        foreach (DataRow dr in list.ResultJoinList.Rows) {
                            this._dtCompanyInfo.ImportRow(dr);
                        }
                    }

                    if (this._bsCompanyInfo == null) {
                        this._bsCompanyInfo = new BindingSource();
                        this._bsCompanyInfo.DataSource = this._dtCompanyInfo.DefaultView;
                    }
                    this.dgvCompanyInfo.DataSource = this._bsCompanyInfo;

                    // The total over all pages, not this page's row count, so the pager can work
                    // out how many pages exist.
                    this.ucpCompanyInfo.RecordCount = list.TotalCount;
                    this.ucpCompanyInfo.Refresh();
                }
            }
            this.ucBtnOk.Enabled = true;
            this.ucBtnEdit.Enabled = true;
            this.ucBtnSearch.Enabled = true;
            this.ucTBAdd.Enabled = true;
        }

        private void ucTBCompanyName_EnterToDo(object sender, EventArgs e) {
            this.PageSearchCompanyInfo(false);
        }

        private void ucTBTelephone_EnterToDo(object sender, EventArgs e) {
            this.PageSearchCompanyInfo(false);
        }

        private void ucTBEmail_EnterToDo(object sender, EventArgs e) {
            this.PageSearchCompanyInfo(false);
        }

        private void ucTBContact_EnterToDo(object sender, EventArgs e) {
            this.PageSearchCompanyInfo(false);
        }

        private void ucBtnSearch_Click(object sender, EventArgs e) {
            this.PageSearchCompanyInfo(false);
        }

        private void ucpCompanyInfo_PageIndexChanged(object sender, EventArgs e) {
            this.PageSearchCompanyInfo(true);
        }

        /// <summary>
        /// 获取查询公司资料条件
        /// </summary>
        /// <returns>公司资料查询实体</returns>
        private CRM_CompanyInfoParam GetSearchCondition() {
            // Filters that are empty or only spaces are left unset, and the others are sent
            // trimmed. The telephone box fills ComePhone.
            CRM_CompanyInfoParam condition = new CRM_CompanyInfoParam();

            if (!string.IsNullOrEmpty(this.ucTBCompanyName.Text.Trim())) {
                condition.CompanyName = this.ucTBCompanyName.Text.Trim();
            }

            if (!string.IsNullOrEmpty(this.ucTBTelephone.Text.Trim())) {
                condition.ComePhone = this.ucTBTelephone.Text.Trim();
            }

            if (!string.IsNullOrEmpty(this.ucTBEmail.Text.Trim())) {
                condition.Email = this.ucTBEmail.Text.Trim();
            }

            if (!string.IsNullOrEmpty(this.ucTBContact.Text.Trim())) {
                condition.Contact = this.ucTBContact.Text.Trim();
            }

            return condition;
        }

        private void ucBtnOk_Click(object sender, EventArgs e) {
            // Current is the DataRowView under the grid's current position. It is null when
            // nothing is loaded or the result is empty, and then a message is shown instead.
            if (this._bsCompanyInfo != null && this._bsCompanyInfo.Current != null) {
                this.Tag = this._bsCompanyInfo.Current;
                this.DialogResult = DialogResult.OK;
                this.Close();
            } else {
                this.ShowMessage("请选择公司资料");
            }
        }

        private void dgvCompanyInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            // A double-click on the header chooses nothing; on a row, the current row is returned.
            if (e.RowIndex < 0) return;
            // Reuses the OK logic, so the row returned is whichever one the BindingSource treats
            // as current.
            this.ucBtnOk_Click(this.ucBtnOk, new EventArgs());
        }

        private void dgvCompanyInfo_SizeChanged(object sender, EventArgs e) {

        }
    }
}
