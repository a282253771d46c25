using System;
using System.Collections.Generic;
using System.ComponentModel;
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
        /// 表格里编辑的联系人
        /// </summary>
        private BindingList<CRM_CompanyContactsResult> _contacts;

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
                this.grdContacts.EndEdit();
                List<CRM_CompanyContactsResult> list = new List<CRM_CompanyContactsResult>();
                foreach (CRM_CompanyContactsResult item in _contacts)
                {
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
            get { return _delContacts; }
        }
        #endregion

        public UcCompanyDetail()
        {
            InitializeComponent();
            this.grdContacts.AutoGenerateColumns = false;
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
            _delContacts = new List<CRM_CompanyContactsResult>();
            // 先去掉新增行再换数据源，换好后再按需打开编辑
            this.grdContacts.AllowUserToAddRows = false;
            this.grdContacts.DataSource = null;
            _contacts = new BindingList<CRM_CompanyContactsResult>(contacts == null ? new List<CRM_CompanyContactsResult>() : new List<CRM_CompanyContactsResult>(contacts));
            _contacts.AddingNew += new AddingNewEventHandler(_contacts_AddingNew);
            this.grdContacts.DataSource = _contacts;

            this.grdContacts.ReadOnly = !isEdit;
            this.grdContacts.AllowUserToAddRows = isEdit;
            this.grdContacts.AllowUserToDeleteRows = isEdit;
        }

        #region 表格事件
        private void _contacts_AddingNew(object sender, AddingNewEventArgs e)
        {
            // 表格新增的联系人自带GUID
            e.NewObject = new CRM_CompanyContactsResult { ContactGUID = Guid.NewGuid(), CCompanyID = this.CCompanyID };
        }

        private void grdContacts_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            CRM_CompanyContactsResult item = e.Row.DataBoundItem as CRM_CompanyContactsResult;
            if (item == null) return;
            if (!IsBlank(item) && MessageBox.Show("是否删除联系人" + item.ContactName + "？", "删除提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            // 只有已保存过的联系人需要通知服务端删除
            if (item.ContactID > 0)
            {
                item.IsActive = 3;
                _delContacts.Add(item);
            }
        }
        #endregion

        private static bool IsBlank(CRM_CompanyContactsResult item)
        {
            return string.IsNullOrEmpty(item.ContactName) && string.IsNullOrEmpty(item.Telephone) && string.IsNullOrEmpty(item.Mobile)
                && string.IsNullOrEmpty(item.QQ) && string.IsNullOrEmpty(item.Email);
        }
    }
}
