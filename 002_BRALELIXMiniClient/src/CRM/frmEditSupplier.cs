/*
 * Edits one company record as a supplier, either a new one or an existing one. OpenWindow stores
 * the numeric id, the company GUID, any company object passed in and the calling window. It then
 * runs formLoad, which binds the combo boxes, copies the ids into two hidden text boxes and calls
 * GetEditData to fill panMain and the contacts control. Leaving the name box regenerates the
 * company code and, for new records only, prefills the form from the public company data found by
 * that name. Saving validates the input, rebuilds the entity from panMain, attaches the contacts,
 * calls Add or Edit depending on CAutoID, then notifies the parent and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.Logic.Public;
using BRALELIX.Mini.Utility;
using BRALELIX.Mini.Frame.Entity;
using CommonEnum = BRALELIX.Mini.Entity.CommonEnum;

namespace BRALELIX.Mini.Client.CRM
{
    /// <summary>
    /// 编辑供应商资料信息
    /// </summary>
    public partial class frmEditSupplier : frmBaseForm
    {
        #region 公共属性

        /// <summary>
        /// 刷新父窗体表格
        /// </summary>
        public delegate void dlgRefreshParentGrid();
        /// <summary>
        /// 刷新父窗体表格
        /// </summary>
        public dlgRefreshParentGrid RefreshParentGrid;

        /// <summary>
        /// 自增主键ID
        /// </summary>
        public int CAutoID { get; set; }
        /// <summary>
        /// formLoad copies this into the hidden txtCCompanyID. A null value becomes an empty string
        /// there, which GetEditData treats as a new record unless the caller is the CGL window.
        /// </summary>
        public Guid? CCompanyID { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CCompanyName { get; set; }

        //来自哪个窗口
        private CommonEnum.FromWindowForm _fromWin { get; set; }
        #endregion
        /// <summary>
        /// Company name for which data was last loaded or prefilled. SetTextByCoNameFromPub returns
        /// early while the name still equals it, so repeated Leave events do not query again and
        /// overwrite the user's edits.
        /// </summary>
        private string _oldCoName = "";
        #region 变量定义
        private bool _isChanged;
        /// <summary>
        /// Snapshot of the company as loaded, which CheckIsChanged compares against. OpenWindow
        /// replaces it with the passed object, which may be null.
        /// </summary>
        private CRM_CompanyInfoResult _companyInfo = new CRM_CompanyInfoResult();
        #endregion

        #region 初始化

        /// <summary>
        /// 初使化窗体
        /// </summary>
        public frmEditSupplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 有ID则表明是修改
        /// </summary>
        /// <param name="cautoID">0表示增加，大于0表示修改</param>
        public void OpenWindow(int cautoID, Guid? gid, bool isAsync = true)
        {
            // Treats the caller as the ARAP window with no company object. GetEditData then
            // decides between new and edit from the GUID alone.
            OpenWindow(cautoID, gid, null, CommonEnum.FromWindowForm.ARAPWindow, isAsync);
        }

        /// <param name="cautoID">自动增长ID</param>
        /// <param name="gid">如果从CG申请窗口调此窗体，值为空，如果从应收应付控制窗口，此值必填</param>
        /// <param name="companyInfo">如果从CG申请窗口调此窗体，值为此对象，如果从应收应付控制窗口，此值为空</param>
        /// <param name="fromWin">来自哪个窗口，CG请购窗口，应收应付窗口</param>
        public void OpenWindow(int cautoID, Guid? gid, CRM_CompanyInfoResult companyInfo, CommonEnum.FromWindowForm fromWin, bool isAsync = true)
        {
            // These must be set before formLoad runs, because formLoad writes them into the hidden
            // boxes that GetEditData and the save path read.
            this.CAutoID = cautoID;
            this.CCompanyID = gid;
            if (companyInfo != null)
            {
                this.CCompanyName = companyInfo.CompanyName;
            }
            // The name box is filled before loading, so a new record opened from the CGL window
            // already shows the passed name.
            this.txtCompanyName.Text = this.CCompanyName != null ? this.CCompanyName : "";
            this._fromWin = fromWin;
            this._companyInfo = companyInfo;
            if (isAsync ==true)
            {
                formLoad();
            }
            else {
                formLoad();
            }
         
            // The form shows itself as a modal dialog only when it is not hosted in a parent
            // control and is not yet visible. In that case ShowDialog blocks, so OpenWindow
            // returns only after the form closes.
            if (this.Parent == null)
            {
                this.BringToFront();
                this.StartPosition = FormStartPosition.CenterScreen;
                if (this.Visible == false)
                {
                    this.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCombol()
        {
            // Each combo box is bound only while its DataSource is null, so calling OpenWindow
            // again on the same instance does not query the dictionaries again.
            PUB_DictLogic logic = new PUB_DictLogic();
            if (this.cmbCompanyType.DataSource == null)
            {
                List<PUB_DictItemResult> dict = new List<PUB_DictItemResult>();
                // The type list is built locally rather than from the dictionary service. It ends
                // up holding Value "2" first and then "3", with no customer-only entry.
                dict.Insert(0, new PUB_DictItemResult { ItemName = "供应商", Value = "2" });
                dict.Add(new PUB_DictItemResult { ItemName = "客户和供应商", Value = "3" });
                this.cmbCompanyType.DisplayMember = "ItemName";
                this.cmbCompanyType.ValueMember = "Value";
                this.cmbCompanyType.DataSource = dict;
            }
            if (this.cmbDataSource.DataSource == null)
            {
                // The remaining three lists come from the dictionary service, each looked up by
                // its own DataDictCode.
                List<PUB_DictItemResult> dataSource = logic.GetDataDictByItemCode(DataDictCode.DataSouce);
                this.cmbDataSource.DisplayMember = "ItemName";
                this.cmbDataSource.ValueMember = "Value";
                this.cmbDataSource.DataSource = dataSource;
            }
            if (this.cmbIndustry.DataSource == null)
            {
                List<PUB_DictItemResult> industry = logic.GetDataDictByItemCode(DataDictCode.Industry);
                this.cmbIndustry.DisplayMember = "ItemName";
                this.cmbIndustry.ValueMember = "Value";
                this.cmbIndustry.DataSource = industry;
            }
            if (this.cmbGoodsSource.DataSource == null)
            {
                List<PUB_DictItemResult> goodsSource = logic.GetDataDictByItemCode(DataDictCode.GoodsSource);
                this.cmbGoodsSource.DisplayMember = "ItemName";
                this.cmbGoodsSource.ValueMember = "Value";
                this.cmbGoodsSource.DataSource = goodsSource;
            }
        }

        /// <summary>
        /// 获取编辑信息
        /// </summary>
        private void GetEditData()
        {
            //如果是进入的新增
            bool isNew = false;
            // From the CGL window a record is new when no company object was passed. From any
            // other window it is new when the hidden GUID box is empty, which is the case when
            // CCompanyID was null.
            if (this._fromWin == CommonEnum.FromWindowForm.CGLWindow)
            {
                if(this._companyInfo ==null)
                {
                    isNew = true;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.txtCCompanyID.Text))
                {
                    isNew = true;
                }
            }
            if (isNew)
            {
                // For a new record the contacts control is cleared with no company id. panMain
                // keeps whatever OpenWindow already put into it.
                this.ucCompanyDetail1.Search(null, null);
                return;
            }

            CRM_CompanyLogic logic = new CRM_CompanyLogic();
            CRM_CompanyInfoParam param = new CRM_CompanyInfoParam();
            // The CGL window looks up the company by name. Other windows look it up by the GUID
            // parsed from the hidden box, and new Guid throws if that text is not in GUID format.
            if (this._fromWin == CommonEnum.FromWindowForm.CGLWindow)
            {
                param.CompanyName = this.CCompanyName;
            }
            else
            {
                param.CCompanyID = new Guid(this.txtCCompanyID.Text);
            }
           
            ExeResult result = logic.GetCompanyInfo(param);
            CRM_CompanyInfoResult model = new CRM_CompanyInfoResult();
            if (IsWcfExeSuccess(result))
            {
                model = result.Result as CRM_CompanyInfoResult;
                if (model != null)
                {
                    // When an existing record is found, its fields fill panMain, including
                    // txtCAutoID. CAutoID is parsed back from that box, so a value above 0 sends
                    // the save to Edit. int.Parse throws if the box does not hold an integer.
                    if (model.CCompanyID != null)
                    {
                        this._companyInfo = model;//保存用来对比是否变化
                        this.ConvertEntityToControl(this.panMain.Controls, this._companyInfo, null);
                        this.CAutoID = int.Parse(this.txtCAutoID.Text);
                        this.ucCompanyDetail1.Search(this._companyInfo.ContractList, this._companyInfo.CCompanyID);
                        return;
                    }
                }
                // The record was not found and the caller is the CGL window, so a new supplier is
                // built from the passed object. The company and each contact get fresh GUIDs, and
                // the contacts are pointed at the new company GUID. If the service call fails,
                // nothing below runs.
                if (this._fromWin == CommonEnum.FromWindowForm.CGLWindow)
                {
                    this._companyInfo.CCompanyID = Guid.NewGuid();
                    if (this._companyInfo.ContractList != null)
                    {
                        foreach (CRM_CompanyContactsResult p in this._companyInfo.ContractList)
                        {
                            p.CCompanyID = this._companyInfo.CCompanyID;
                            p.ContactGUID = Guid.NewGuid();
                        }
                    }
                    // A code is generated only when the name is non-empty; otherwise the passed
                    // object's code is kept.
                    if (!string.IsNullOrEmpty(this._companyInfo.CompanyName))
                    {
                        this._companyInfo.CompanyCode = ConvertPinYin.ConvertShortPY(this._companyInfo.CompanyName);
                    }
                    // A Customer becomes CusAndSup, which stays. Every other type is stored as Supplier.
                    if (this._companyInfo.CompanyType == (int)CompanyType.Customer)
                    {
                        this._companyInfo.CompanyType = (int)CompanyType.CusAndSup;
                    }
                    else if (this._companyInfo.CompanyType != (int)CompanyType.CusAndSup)
                    {
                        this._companyInfo.CompanyType = (int)CompanyType.Supplier;
                    }
                    this.ConvertEntityToControl(this.panMain.Controls, this._companyInfo, null);
                    // The CAutoID carried by the passed object reaches this property through the
                    // hidden box. A value of 0 makes the save call Add.
                    this.CAutoID = int.Parse(this.txtCAutoID.Text);
                    this.ucCompanyDetail1.Search(this._companyInfo.ContractList, this._companyInfo.CCompanyID);
                    // The name is recorded so that the next Leave on the name box does not query
                    // the public data and replace this prefilled data.
                    this._oldCoName = this.txtCompanyName.Text;
                }
                
            }

        }

        /// <summary>
        /// 在保存之前检查数据
        /// </summary>
        /// <returns></returns>
        private bool CheckEnterValue()
        {
            // All three checks always run and each failure shows its own message, so a blank form
            // shows three messages before the method returns false.
            bool r = true;
            if (string.IsNullOrEmpty(this.txtCompanyName.Text))
            {
                ShowMessage("公司名称必填！");
                r = false;
            }
            if (string.IsNullOrEmpty(this.txtCompanyCode.Text))
            {
                ShowMessage("公司编号必填！");
                r = false;
            }
            if (this.cmbCompanyType.SelectedIndex < 0)
            {
                ShowMessage("请选择公司类型！");
                r = false;
            }
            return r;
        }



        /// <summary>
        /// 用名称查主数据库并设置文本
        /// </summary>
        public void SetTextByCoNameFromPub()
        {
            // The public lookup runs only for new records (CAutoID 0 or less) whose name is not
            // blank.
            if (this.CAutoID > 0 || this.txtCompanyName.Text.Trim() == "")
            {
                return;
            }
            if (this._oldCoName == this.txtCompanyName.Text)
            {
                return;
            }
            CRM_CompanyLogic srvReq = new CRM_CompanyLogic();
            PUB_CompanyInfoParam param = new PUB_CompanyInfoParam();
            param.CompanyName = this.txtCompanyName.Text;
            ExeResult result = srvReq.GetPubCompanyInfo(param);
            result = srvReq.GetPubCompanyInfo(param);
            if (IsWcfExeSuccess(result))
            {
                PUB_CompanyInfoResult pubInfo = new PUB_CompanyInfoResult();
                pubInfo = result.Result as PUB_CompanyInfoResult;
                // A name with no match in the public data leaves the form unchanged.
                if (pubInfo == null)
                {
                    return;
                }
                CRM_CompanyInfoResult model = new CRM_CompanyInfoResult();
                // The public record is copied, then given a fresh GUID and CAutoID 0, so on save
                // it becomes a new CRM company and not a link to the public record's ids.
                model = CommonUtils.CopyObjToObj<PUB_CompanyInfoResult, CRM_CompanyInfoResult>(pubInfo, model);
                model.CCompanyID = Guid.NewGuid();
                model.ContractList = new List<CRM_CompanyContactsResult>();
                model.CAutoID = 0;
                CRM_CompanyContactsResult contact = new CRM_CompanyContactsResult();
                // Each public contact is copied with ContactID 0, a fresh ContactGUID and the new
                // company GUID, so every contact is saved as new under this company.
                foreach (var p in pubInfo.ContractList)
                {
                    contact = new CRM_CompanyContactsResult();
                    contact = CommonUtils.CopyObjToObj<PUB_CompanyContactsResult, CRM_CompanyContactsResult>(p, contact);
                    contact.ContactID = 0;
                    contact.CCompanyID = model.CCompanyID;
                    contact.ContactGUID = Guid.NewGuid();
                    model.ContractList.Add(contact);
                }
                this.ConvertEntityToControl(this.panMain.Controls, model, null);
                this.ucCompanyDetail1.Search(model.ContractList, null, true);
                // The GUID is written to the hidden box so that ConvertControlToEntity reads it
                // back on save.
                this.CCompanyID = model.CCompanyID;
                this.txtCCompanyID.Text = this.CCompanyID.ToString();
                this._oldCoName = this.txtCompanyName.Text;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void formLoad()
        { 
            //初始化下拉框
            BindCombol();
            // The hidden boxes let ConvertEntityToControl and ConvertControlToEntity carry the ids
            // along with panMain's other fields.
            this.txtCAutoID.Text = CAutoID.ToString();
            this.txtCCompanyID.Text = this.CCompanyID.ToString();
            //加载需要编辑的数据
            GetEditData();
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditSupplier_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 保存按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button is disabled during the save to block a second click. It is enabled again
            // at the end whether validation or the service call failed or not.
            this.btnSave.Enabled = false;
            if (CheckEnterValue())
            {
                CRM_CompanyLogic logic = new CRM_CompanyLogic();
                CRM_CompanyInfoResult entity = new CRM_CompanyInfoResult();
                //从界面载入数据
                entity = this.ConvertControlToEntity(this.panMain.Controls, entity, null);
                // A new record always gets a fresh GUID here, which replaces any GUID set by
                // SetTextByCoNameFromPub. An edited record keeps the GUID read from txtCCompanyID.
                if (this.CAutoID <= 0)
                {
                    entity.CCompanyID = Guid.NewGuid();
                }
                entity.ContractList = this.ucCompanyDetail1.CompanyContactsList;
                // Every active contact is pointed at the entity's GUID, so contacts created under
                // an earlier GUID follow the replacement. For example, contacts prefilled under
                // GUID A are saved under the new GUID B.
                foreach (CRM_CompanyContactsResult p in entity.ContractList)
                {
                    p.CCompanyID = entity.CCompanyID;
                }
                if (this.ucCompanyDetail1.CompanyContactsDelList != null && this.ucCompanyDetail1.CompanyContactsDelList.Count > 0)
                {
                    // Deleted contacts are appended after the loop, so they keep their own
                    // CCompanyID. The service receives both kinds in one ContractList.
                    entity.ContractList.AddRange(this.ucCompanyDetail1.CompanyContactsDelList);
                }
                ExeResult result = new ExeResult();
                string opType = "添加记录";
                // CAutoID decides the service call: a value above 0 is an edit, and 0 or less is
                // an add. opType only changes the success message.
                if (this.CAutoID > 0)
                {
                    result = logic.Edit(entity);
                    opType = "修改记录";
                }
                else
                {
                    result = logic.Add(entity);
                }
                if (IsWcfExeSuccess(result))
                {
                    ShowMessage(opType + "成功！");
                    // The parent callback and Close run only after a successful call. On failure
                    // the form stays open with its data.
                    if (RefreshParentGrid != null)
                    {
                        this.RefreshParentGrid();
                    }
                    this.Close();
                }
            }
            this.btnSave.Enabled = true;
          


        }

        /// <summary>
        /// 公司名称离开的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCompanyName_Leave(object sender, EventArgs e)
        {
            // Each time focus leaves the name box the code is regenerated from the name, and
            // cleared if the name is blank. This replaces any earlier code; the code box itself is
            // disabled in the designer.
            if (this.txtCompanyName.Text.Trim() == "")
            {
                this.txtCompanyCode.Text = "";
            }
            else
            {
                this.txtCompanyCode.Text = ConvertPinYin.ConvertShortPY(this.txtCompanyName.Text);
            }
            SetTextByCoNameFromPub();
        }

        /// <summary>
        /// 取消按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 检查是否关闭
        /// </summary>
        /// <returns></returns>
        public bool CheckIsChanged()
        {
            // Only panMain's fields are read into the model here; contacts from the detail control
            // are not loaded. The method returns CompareObject's result for this model against
            // _companyInfo.
            CRM_CompanyInfoResult model = new CRM_CompanyInfoResult();
            //从界面载入数据
            model = this.ConvertControlToEntity(this.panMain.Controls, model, null);
            return CommonUtils.CompareObject<CRM_CompanyInfoResult, CRM_CompanyInfoResult>(model, this._companyInfo);
        }
        #endregion
    }
}
