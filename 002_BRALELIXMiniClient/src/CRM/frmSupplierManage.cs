/*
 * Shows company records of types "2,3" in a paged, read-only grid filtered by four text boxes, and
 * shows the contacts of the current row in the detail control below it. A search, a page change or
 * a refresh from the edit window goes through BindGrid, which fills the grid and the pager.
 * Entering a cell of a different company calls BindDtl for that company's contacts. Two fields are
 * shared across handlers: _isLoading guards BindGrid against reentry, and _beforeCCompanyID holds
 * the company whose contacts are shown. BindGrid clears _beforeCCompanyID so that the next
 * CellEnter reloads the detail.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Entity.UserModel.Business;

namespace BRALELIX.Mini.Client.CRM
{
    partial class frmSupplierManage
    {

        public frmSupplierManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the user on the same record across a reload. It saves the hidden CAutoID of the
        /// current row, rebinds, then selects the first row with that id. If that record is no
        /// longer on the page, no row is reselected.
        /// </summary>
        private void RefreshGrid()
        {
            string selectAutoID = "";
            if (this.grdCompanyInfo.CurrentCell != null)
            {
                selectAutoID = this.grdCompanyInfo.CurrentRow.Cells["colCAutoID"].Value.ToString();
            }
            this.BindGrid();
            if (selectAutoID != "")
            {
                foreach (DataGridViewRow dr in this.grdCompanyInfo.Rows)
                {
                    if (dr.Cells["colCAutoID"].Value.ToString() == selectAutoID)
                    {
                        dr.Selected = true;
                        // The id column is hidden, and a hidden cell cannot become the current
                        // cell, so the first visible column is used instead.
                        this.grdCompanyInfo.CurrentCell = dr.Cells[this.grdCompanyInfo.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Name];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Set while a load is running. The search button's Enabled cannot serve as this flag: under
        /// Mono it also reads false while a modal editor is open, so the refresh after a save would be dropped.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Reads the filters from the four text boxes and the page index and size from the pager,
        /// asks the logic for one page, and binds that page through a new BindingSource. When
        /// IsWcfExeSuccess rejects the result, the grid and the pager keep their previous contents.
        /// </summary>
        private void BindGrid()
        {
            // A page change, a search or a refresh that arrives while a load is running is dropped,
            // not queued.
            if (_isLoading) return;
            _isLoading = true;
            this.btnSearch.Enabled = false;

            //2、获得Logic
            Logic.Business.CRM_CompanyLogic logic = new Logic.Business.CRM_CompanyLogic();
            //3、创建参数
            CRM_CompanyInfoParam param = new CRM_CompanyInfoParam();
            param.CompanyName = this.txtCompanyName.Text;
            param.CompanyCode = this.txtCompanyCode.Text;
            param.ShortName = this.txtShortName.Text;
            param.CreatedName = this.txtCreatedName.Text;
            param.CompanyTypes = "2,3";
            // btnSearch_Click sets this to 1 first, while a page change keeps the pager's chosen
            // page.
            param.PageIndex = this.pagCompanyInfo.PageIndex;
            param.PageSize = this.pagCompanyInfo.PageSize;
            //4、获得返回列表
            ExeResult result = new ExeResult();
            result = logic.GetCompanyInfoMastList(param);
            //5、显示
            if (this.IsWcfExeSuccess(result))
            {
                PageList<CRM_CompanyInfoResult> pageList = new PageList<CRM_CompanyInfoResult>();
                List<CRM_CompanyInfoResult> list = new List<CRM_CompanyInfoResult>();
                pageList = result.Result as PageList<CRM_CompanyInfoResult>;
                // A missing result or a missing list becomes an empty list, so the grid is cleared
                // rather than failing.
                if (pageList == null) pageList = new PageList<CRM_CompanyInfoResult>();
                list = pageList.ResultList;
                if (list == null) list = new List<CRM_CompanyInfoResult>();
                // Rebinding moves the current cell, and CellEnter then loads the detail. Clearing
                // the remembered id makes that happen even when the first row is the same company
                // as before.
                _beforeCCompanyID = null;
                this.grdCompanyInfo.DataSource = new BindingSource { DataSource = list };
                // TotalCount counts all matching records, not just this page. For example, 45
                // matches shown 20 per page leave 20 rows in the grid while the pager counts 45.
                this.pagCompanyInfo.RecordCount = pageList.TotalCount;
                this.pagCompanyInfo.Refresh();
            }

            this.btnSearch.Enabled = true;
            _isLoading = false;
        }

        /// <summary>
        /// Loads the contacts of one company and hands them to the detail control. Only page 1 is
        /// requested, sized by the company pager's page size. If IsWcfExeSuccess rejects the
        /// result, the detail keeps the previous company's contacts.
        /// </summary>
        private void BindDtl(Guid? ccompanyID)
        {
            //2、获得Logic
            Logic.Business.CRM_CompanyLogic logic = new Logic.Business.CRM_CompanyLogic();
            //3、创建参数
            CRM_CompanyContactsParam param = new CRM_CompanyContactsParam();
            List<CRM_CompanyContactsResult> list = new List<CRM_CompanyContactsResult>();
            param.CCompanyID = ccompanyID;
            param.PageIndex = 1;
            param.PageSize = this.pagCompanyInfo.PageSize;
            //4、获得返回列表
            ExeResult result = new ExeResult();
            result = logic.GetCompanyInfoContactList(param);
            //5、显示
            if (this.IsWcfExeSuccess(result))
            {
                list = result.Result as List<CRM_CompanyContactsResult>;
                if (list == null) list = new List<CRM_CompanyContactsResult>();
                this.ucCompanyDetail1.Search(list, ccompanyID, false);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search starts at the first page, so the new filters are not applied to a page
            // number that may no longer exist.
            this.pagCompanyInfo.PageIndex = 1;
            this.BindGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.grdCompanyInfo.CurrentRow == null || this.grdCompanyInfo.CurrentCell.RowIndex < 0)
            {
                this.ShowMessage("请选择要删除的记录！");
                return;
            }

            DialogResult dr = MessageBox.Show("是否真的删除当前记录？", "删除提示", MessageBoxButtons.OKCancel);
            if (dr != DialogResult.OK) return;

            int autoid = 0;
            Guid? guid = null;

            // Both ids come from the hidden columns. int.Parse and the Guid constructor need those
            // cells to hold well-formed values.
            autoid = int.Parse(this.grdCompanyInfo.CurrentRow.Cells["colCAutoID"].Value.ToString());
            guid = new Guid(this.grdCompanyInfo.CurrentRow.Cells["colCCompanyID"].Value.ToString());

            CRM_CompanyInfoResult model = new CRM_CompanyInfoResult();
            model.CAutoID = autoid;
            model.CCompanyID = guid;
            Logic.Business.CRM_CompanyLogic logic = new Logic.Business.CRM_CompanyLogic();
            ExeResult result = new ExeResult();
            result = logic.Del(model);
            if (IsWcfExeSuccess(result))
            {
                // The row is removed locally instead of reloading, so the page shows one row fewer
                // until the next search. Under Mono, Rows.RemoveAt on a bound grid leaves the item in
                // the bound list (the rows would show shifted values), so it is taken out there too.
                object item = this.grdCompanyInfo.CurrentRow.DataBoundItem;
                this.grdCompanyInfo.Rows.RemoveAt(this.grdCompanyInfo.Rows.IndexOf(this.grdCompanyInfo.CurrentRow));
                ((BindingSource)this.grdCompanyInfo.DataSource).List.Remove(item);

                // Only the pager total is adjusted, and it is held at zero or above. For example,
                // 1 becomes 0, and 0 stays 0.
                int count = this.pagCompanyInfo.RecordCount;
                count--;
                if (count < 0) count = 0;
                this.pagCompanyInfo.RecordCount = count;
                this.pagCompanyInfo.Refresh();
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new record is saved with id 0 and no company id. No refresh handler is attached
            // here, so the list changes only on the next search or page change.
            frmEditSupplier frmEdit = new frmEditSupplier();
            frmEdit.OpenWindow(0, null,true);
        }

        private void grdCompanyInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdCompanyInfo.CurrentRow == null || e.RowIndex < 0) return;

            int autoid = 0;
            Guid? guid = null;

            autoid = int.Parse(this.grdCompanyInfo.CurrentRow.Cells["colCAutoID"].Value.ToString());
            guid = new Guid(this.grdCompanyInfo.CurrentRow.Cells["colCCompanyID"].Value.ToString());

            //弹出修改界面
            frmEditSupplier frmEdit = new frmEditSupplier();
            // The edit window can call back into RefreshGrid, which reloads the page and keeps the
            // edited row selected.
            frmEdit.RefreshParentGrid +=new frmEditSupplier.dlgRefreshParentGrid(RefreshGrid);
            frmEdit.OpenWindow(autoid, guid,true);

        }

        #region 分页
        private void pagCompanyInfo_PageIndexChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }
        #endregion

        private Guid? _beforeCCompanyID = null;
        /// <summary>
        /// Fires each time the user enters a cell, including moves between cells in the same row.
        /// Comparing with the last company shown skips the contact reload in that case.
        /// </summary>
        private void grdCompanyInfo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grdCompanyInfo.SelectedCells == null || this.grdCompanyInfo.CurrentRow == null) return;
            //如果有选中行，则刷新表身
            Guid? ccompanyID = new Guid(this.grdCompanyInfo.CurrentRow.Cells["colCCompanyID"].Value.ToString());
            int autoid = int.Parse(this.grdCompanyInfo.CurrentRow.Cells["colCAutoID"].Value.ToString());

            bool isSameRow = false;

            if (_beforeCCompanyID == ccompanyID) isSameRow = true;

            if (isSameRow) return;
            BindDtl(ccompanyID);
            _beforeCCompanyID = ccompanyID;
        }

    }
}
