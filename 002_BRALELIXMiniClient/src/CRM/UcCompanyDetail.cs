/*
 * Edits a company's contacts in an unbound grid whose rows each carry their contact object in Tag.
 * Search fills the rows, resets the deletion list and sets editability. GetContact copies cell
 * values back into the Tag object, creating one for rows typed into the grid. CompanyContactsList
 * gathers the non-blank contacts, and the delete handler records saved contacts in _delContacts. A
 * host reads both lists when saving, so Search must run for a company before its edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRALELIX.Mini.Entity.UserModel.Business;

namespace BRALELIX.Mini.Client.CRM
{
    /// <summary>
    /// 单位联系人明细
    /// </summary>
    public partial class UcCompanyDetail : UserControl
    {
        #region 属性字段
        /// <summary>
        /// 查询条件：型号、开始日期、结束日期（由宿主设置，联系人列表不按其过滤）
        /// </summary>
        public string _model { get; set; }
        public DateTime? _startDate { get; set; }
        public DateTime? _endDate { get; set; }

        /// <summary>
        /// 所属单位GUID，新增的联系人带上它
        /// </summary>
        public Guid? CCompanyID { get; set; }

        /// <summary>
        /// 已删除的已保存联系人（IsActive = 3），随单位一起提交
        /// </summary>
        private List<CRM_CompanyContactsResult> _delContacts = new List<CRM_CompanyContactsResult>();

        /// <summary>
        /// 当前联系人（不含空行），保存时取用
        /// </summary>
        public List<CRM_CompanyContactsResult> CompanyContactsList
        {
            get
            {
                // Commits the value still being typed in the current cell, which would otherwise
                // be missed.
                this.grdContacts.EndEdit();
                List<CRM_CompanyContactsResult> list = new List<CRM_CompanyContactsResult>();
                foreach (DataGridViewRow row in this.grdContacts.Rows)
                {
                    if (row.IsNewRow) continue;
                    CRM_CompanyContactsResult item = GetContact(row);
                    // GetContact also fills Tag and assigns GUIDs, so repeated reads return the
                    // same objects for the same rows.
                    if (!IsBlank(item)) list.Add(item);
                }
                return list;
            }
        }

        /// <summary>
        /// 删除的联系人
        /// </summary>
        public List<CRM_CompanyContactsResult> CompanyContactsDelList
        {
            // The live list; Search replaces it with a new empty one.
            get { return _delContacts; }
        }
        #endregion

        public UcCompanyDetail()
        {
            InitializeComponent();
            this.grdContacts.AutoGenerateColumns = false;
            // Starts with an empty, editable grid and no company.
            Search();
        }

        /// <summary>
        /// 显示联系人
        /// </summary>
        /// <param name="contacts">联系人，null 为无</param>
        /// <param name="ccompanyID">所属单位</param>
        /// <param name="isEdit">false 只读（列表页），true 可增删改</param>
        public void Search(List<CRM_CompanyContactsResult> contacts = null, Guid? ccompanyID = null, bool isEdit = true)
        {
            this.CCompanyID = ccompanyID;
            // Deletions recorded for the previously shown contacts are dropped here.
            _delContacts = new List<CRM_CompanyContactsResult>();
            // 表格不绑定数据源（Mono 下绑定列表的表格在新增行输入后出错），每行的 Tag 是它的联系人。
            // 先取消新增行的编辑：Mono 在当前单元格进入新增行时即视为在编辑，不取消则换行后不再出现新增行
            this.grdContacts.CancelEdit();
            // Adding is off while rows are cleared and refilled, and is set from isEdit at the
            // end.
            this.grdContacts.AllowUserToAddRows = false;
            this.grdContacts.Rows.Clear();
            if (contacts != null)
            {
                foreach (CRM_CompanyContactsResult item in contacts)
                {
                    // Values are positional and must follow the designer's column order: name,
                    // telephone, mobile, QQ, email, data source.
                    int i = this.grdContacts.Rows.Add(item.ContactName, item.Telephone, item.Mobile, item.QQ, item.Email, item.DataSource);
                    // Tag holds the caller's own object, so edits read back by GetContact change
                    // the items of the list passed in.
                    this.grdContacts.Rows[i].Tag = item;
                }
            }

            this.grdContacts.ReadOnly = !isEdit;
            this.grdContacts.AllowUserToAddRows = isEdit;
            this.grdContacts.AllowUserToDeleteRows = isEdit;
        }

        #region 表格事件
        private void grdContacts_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The placeholder row for new input needs no handling.
            if (e.Row.IsNewRow) return;
            CRM_CompanyContactsResult item = GetContact(e.Row);
            // Blank rows go without asking; for others, any answer but OK cancels and the row
            // stays.
            if (!IsBlank(item) && MessageBox.Show("是否删除联系人" + item.ContactName + "？", "删除提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            // 只有已保存过的联系人需要通知服务端删除
            if (item.ContactID > 0)
            {
                // Rows whose ContactID is not above 0 just leave the grid and are never reported.
                item.IsActive = 3;
                _delContacts.Add(item);
            }
        }
        #endregion

        /// <summary>
        /// 行的联系人（表格新增的行建一个带GUID的），写入单元格的值
        /// </summary>
        private CRM_CompanyContactsResult GetContact(DataGridViewRow row)
        {
            CRM_CompanyContactsResult item = row.Tag as CRM_CompanyContactsResult;
            if (item == null)
            {
                // A new object takes CCompanyID as it is now; a later change of CCompanyID does
                // not reach objects already created.
                item = new CRM_CompanyContactsResult { ContactGUID = Guid.NewGuid(), CCompanyID = this.CCompanyID };
                row.Tag = item;
            }
            // Cell names must match the designer's column Names; a non-string cell value becomes
            // null.
            item.ContactName = row.Cells["colContactName"].Value as string;
            item.Telephone = row.Cells["colTelephone"].Value as string;
            item.Mobile = row.Cells["colMobile"].Value as string;
            item.QQ = row.Cells["colQQ"].Value as string;
            item.Email = row.Cells["colEmail"].Value as string;
            item.DataSource = row.Cells["colDataSource"].Value as string;
            return item;
        }

        private static bool IsBlank(CRM_CompanyContactsResult item)
        {
            // DataSource is not checked, so a row holding only a data source counts as blank: it
            // is left out of the saved list and deleted without a prompt.
            return string.IsNullOrEmpty(item.ContactName) && string.IsNullOrEmpty(item.Telephone) && string.IsNullOrEmpty(item.Mobile)
                && string.IsNullOrEmpty(item.QQ) && string.IsNullOrEmpty(item.Email);
        }
    }
}
