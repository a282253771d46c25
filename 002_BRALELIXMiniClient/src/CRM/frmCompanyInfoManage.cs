/*
 * Lists customer companies (company types 1 and 3) one page at a time, filtered by the four search
 * boxes, and shows the contacts of the row the cursor enters in the detail control below. Form
 * load, the search button and Enter in any search box all run btnSearch_Click, which goes back to
 * page 1 and then calls BindGrid; paging calls BindGrid directly. Add and double-click open
 * frmEditCompanyInfo with RefreshGrid as its callback, which reloads the list and reselects the
 * row that was current. _beforeCCompanyID caches the company whose contacts are shown, and every
 * reload clears it so the contacts are fetched again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Client.Logic.Business;

namespace BRALELIX.Mini.Client.CRM
{
    /// <summary>
    /// 客户资料管理（客户、客户和供应商）
    /// </summary>
    public partial class frmCompanyInfoManage : BRALELIX.Mini.Controls.frmBaseForm
    {
        /// <summary>
        /// 正在显示联系人的客户，同一行内移动单元格时不重复加载
        /// </summary>
        private Guid? _beforeCCompanyID = null;
        /// <summary>
        /// 正在加载列表（查询按钮的 Enabled 在模态编辑窗打开时也会变 false，不能当忙标志）
        /// </summary>
        private bool _isLoading = false;

        public frmCompanyInfoManage()
        {
            InitializeComponent();
        }

        #region 查询
        private void BindGrid()
        {
            // 加载中再来的翻页、查询、刷新直接丢弃
            if (_isLoading) return;
            // The finally block resets this flag and the button even if the service call throws,
            // so one failed load does not block later searches.
            _isLoading = true;
            this.btnSearch.Enabled = false;

            try
            {
                CRM_CompanyInfoParam param = new CRM_CompanyInfoParam();
                param.CompanyName = this.txtCompanyName.Text;
                param.CompanyCode = this.txtCompanyCode.Text;
                param.ShortName = this.txtShortName.Text;
                param.CreatedName = this.txtCreatedName.Text;
                // 客户、客户和供应商
                param.CompanyTypes = "1,3";
                param.PageIndex = this.pagCompanyInfo.PageIndex;
                param.PageSize = this.pagCompanyInfo.PageSize;
                ExeResult result = new CRM_CompanyLogic().GetCompanyInfoMastList(param);
                if (this.IsWcfExeSuccess(result))
                {
                    // A null or differently typed Result is bound as an empty page instead of
                    // throwing.
                    PageList<CRM_CompanyInfoResult> pageList = result.Result as PageList<CRM_CompanyInfoResult> ?? new PageList<CRM_CompanyInfoResult>();
                    this.grdCompanyInfo.DataSource = new BindingSource { DataSource = pageList.ResultList ?? new List<CRM_CompanyInfoResult>() };
                    this.pagCompanyInfo.RecordCount = pageList.TotalCount;
                    this.pagCompanyInfo.Refresh();
                    // With no rows CellEnter never fires, so the detail must be cleared here or
                    // the previous company's contacts would stay visible.
                    if (this.grdCompanyInfo.Rows.Count == 0)
                    {
                        _beforeCCompanyID = null;
                        this.ucCompanyDetail1.Search(null, null, false);
                    }
                }
            }
            finally
            {
                this.btnSearch.Enabled = true;
                _isLoading = false;
            }
        }

        /// <summary>
        /// 保存后刷新，并重新选中原来的行
        /// </summary>
        private void RefreshGrid()
        {
            // The CAutoID of the current row is captured before rebinding, because a new
            // DataSource loses the current row; an empty string means no row was current, and
            // reselection is then skipped.
            string selectAutoID = this.grdCompanyInfo.CurrentRow == null ? "" : this.grdCompanyInfo.CurrentRow.Cells["colCAutoID"].Value.ToString();
            // Clearing the cache makes CellEnter reload the contacts even for the same company,
            // since the edit may have changed them.
            _beforeCCompanyID = null;
            this.BindGrid();
            if (selectAutoID == "") return;
            foreach (DataGridViewRow dr in this.grdCompanyInfo.Rows)
            {
                if (dr.Cells["colCAutoID"].Value.ToString() == selectAutoID)
                {
                    // Setting CurrentCell raises CellEnter, which loads this company's contacts.
                    this.grdCompanyInfo.CurrentCell = dr.Cells["colCompanyName"];
                    break;
                }
            }
        }

        /// <summary>
        /// 显示客户的联系人（只读）
        /// </summary>
        private void BindDtl(Guid? ccompanyID)
        {
            CRM_CompanyContactsParam param = new CRM_CompanyContactsParam();
            param.CCompanyID = ccompanyID;
            // Only the first page of contacts is fetched, sized like the list; with a page size of
            // 20, a company's 21st contact is not shown.
            param.PageIndex = 1;
            param.PageSize = this.pagCompanyInfo.PageSize;
            ExeResult result = new CRM_CompanyLogic().GetCompanyInfoContactList(param);
            if (this.IsWcfExeSuccess(result))
            {
                // A result that is not a contact list reaches Search as null.
                this.ucCompanyDetail1.Search(result.Result as List<CRM_CompanyContactsResult>, ccompanyID, false);
            }
        }
        #endregion

        #region 按钮事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // New filters may match fewer pages; on page 5, a filter matching 10 rows would
            // otherwise ask for a page that does not exist.
            this.pagCompanyInfo.PageIndex = 1;
            this.BindGrid();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmEditCompanyInfo frmEdit = new frmEditCompanyInfo();
            frmEdit.RefreshParentGrid += new frmEditCompanyInfo.dlgRefreshParentGrid(RefreshGrid);
            // Passes 0 and null where a double-click passes the row's ids.
            frmEdit.OpenWindow(0, null);
        }

        /// <summary>
        /// 删除勾选的客户
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so that the last tick is already in the
            // cell's Value.
            this.grdCompanyInfo.EndEdit();
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow dr in this.grdCompanyInfo.Rows)
            {
                // Unticked cells can hold null, which true.Equals treats as not selected.
                if (true.Equals(dr.Cells["colSelect"].Value)) rows.Add(dr);
            }
            if (rows.Count == 0)
            {
                this.ShowMessage("请勾选要删除的记录！");
                return;
            }
            if (MessageBox.Show("是否真的删除勾选的" + rows.Count + "条记录？", "删除提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            CRM_CompanyLogic logic = new CRM_CompanyLogic();
            foreach (DataGridViewRow dr in rows)
            {
                CRM_CompanyInfoResult model = new CRM_CompanyInfoResult();
                model.CAutoID = int.Parse(dr.Cells["colCAutoID"].Value.ToString());
                model.CCompanyID = new Guid(dr.Cells["colCCompanyID"].Value.ToString());
                // 某条失败时显示服务端消息并停止，已删除的不回滚
                if (!this.IsWcfExeSuccess(logic.Del(model))) break;
            }
            // The list is reloaded whether every delete succeeded or the loop stopped early.
            _beforeCCompanyID = null;
            this.BindGrid();
        }

        /// <summary>
        /// 双击修改
        /// </summary>
        private void grdCompanyInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row (index -1) or in the tick column do not open the
            // editor, so ticking a box quickly does not open it.
            if (e.RowIndex < 0 || this.grdCompanyInfo.Columns[e.ColumnIndex].Name == "colSelect") return;
            DataGridViewRow dr = this.grdCompanyInfo.Rows[e.RowIndex];
            frmEditCompanyInfo frmEdit = new frmEditCompanyInfo();
            frmEdit.RefreshParentGrid += new frmEditCompanyInfo.dlgRefreshParentGrid(RefreshGrid);
            frmEdit.OpenWindow(int.Parse(dr.Cells["colCAutoID"].Value.ToString()), new Guid(dr.Cells["colCCompanyID"].Value.ToString()));
        }

        private void grdCompanyInfo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Guid? ccompanyID = new Guid(this.grdCompanyInfo.Rows[e.RowIndex].Cells["colCCompanyID"].Value.ToString());
            // Moving between cells of the same row, or returning to the shown company, skips the
            // service call.
            if (_beforeCCompanyID == ccompanyID) return;
            BindDtl(ccompanyID);
            _beforeCCompanyID = ccompanyID;
        }

        private void pagCompanyInfo_PageIndexChanged(object sender, EventArgs e)
        {
            // Keeps the current filters and the new page index, unlike a search, which resets to
            // page 1.
            this.BindGrid();
        }
        #endregion
    }
}
