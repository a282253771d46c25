/*
 * Opens a modal or embedded form for adding or editing one company record with its contacts.
 * OpenWindow stores the record keys and caller data, then runs formLoad: the combo lists are
 * bound, the keys are written into hidden text boxes, and GetEditData loads the record, which can
 * come from a server lookup or a caller-supplied company. When the name box loses focus on a
 * record not yet saved, a company code is built from the name and a public company directory is
 * searched; a match prefills the fields and contacts under a fresh GUID. Saving validates the
 * form, gathers the fields and the contacts from ucCompanyDetail1, and calls Add or Edit depending
 * on whether CAutoID is positive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.Logic.Public;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.CRM
{
    public partial class frmEditCompanyInfo : frmBaseForm
    {
        #region 属性字段委托等
        /// <summary>
        /// 记录ID
        /// </summary>
        public int CAutoID { get; set; }
        /// <summary>
        /// GUID标识
        /// </summary>
        public Guid? CCompanyID { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CCompanyName { get; set; }
        /// <summary>
        /// 窗体来源 add 添加， edit 修改
        /// </summary>
        private FromWindowForm _fromWin { get; set; }

        /// <summary>
        /// Name last loaded into the form, from a lookup or an import. SetTextByCoNameFromPub
        /// compares against it so that leaving the name box unchanged does not import the public
        /// record again.
        /// </summary>
        private string _oldCoName = "";

        //公司明细
        private CRM_CompanyInfoResult _companyInfo = new CRM_CompanyInfoResult();

        /// <summary>
        /// 刷新列表委托
        /// </summary>
        public delegate void dlgRefreshParentGrid();
        /// <summary>
        /// Called after a successful save, before the form closes, so that the caller can reload
        /// its list; it may be left null.
        /// </summary>
        public dlgRefreshParentGrid RefreshParentGrid;
        #endregion

        public frmEditCompanyInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 异步打开编辑 new
        /// </summary>
        /// <param name="cautoID"></param>
        /// <param name="gid"></param>
        /// <param name="isAsync"></param>
        public void OpenWindow(int cautoID, Guid? gid, bool isAsync = true)
        {
            // Shortcut for edit mode with no caller-supplied company, so the record is found by
            // the GUID in gid.
            OpenWindow(cautoID, gid, null, FromWindowForm.edit, isAsync);
        }
        /// <summary>
        /// 打开编辑窗口（单位管理右侧用的这个）edit
        /// </summary>
        /// <param name="cautoID"></param>
        /// <param name="gid"></param>
        /// <param name="companyInfo"></param>
        /// <param name="fromWin"></param>
        /// <param name="isAsync"></param>
        public void OpenWindow(int cautoID, Guid? gid, CRM_CompanyInfoResult companyInfo, FromWindowForm fromWin, bool isAsync = true)
        {
            // These keys must be set before formLoad, which copies them into the hidden text boxes
            // that GetEditData reads.
            this.CAutoID = cautoID;
            this.CCompanyID = gid;

            // With no companyInfo, CCompanyName keeps any value set earlier; if that is null, the
            // name box is cleared.
            if (companyInfo != null)
            {
                this.CCompanyName = companyInfo.CompanyName;
            }
            this.txtCompanyName.Text = CCompanyName ?? "";

            _fromWin = fromWin;
            // In add mode, a null companyInfo makes GetEditData treat the form as a blank new
            // record.
            _companyInfo = companyInfo;
            if (isAsync)
            {
                formLoad();
            }
            else
            {
                formLoad();
            }

            // A form hosted inside another control has a Parent and is shown by its host; only a
            // free-standing form that is still hidden is opened here as a centred modal dialog.
            if (this.Parent == null)
            {
                this.BringToFront();
                this.StartPosition = FormStartPosition.CenterScreen;
                if (!this.Visible)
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
            PUB_DictLogic dictLogic = new PUB_DictLogic();
            //公司类型
            if (cmbCompanyType.DataSource == null)
            {
                // Built by hand and not from the dictionary: values "1" and "3" are offered, so a
                // company saved here is a customer or a customer-and-supplier.
                List<PUB_DictItemResult> cpType = new List<PUB_DictItemResult>();
                cpType.Add(new PUB_DictItemResult { ItemName = "客户", Value = "1" });
                cpType.Add(new PUB_DictItemResult { ItemName = "客户和供应商", Value = "3" });
                this.cmbCompanyType.DisplayMember = "ItemName";
                this.cmbCompanyType.ValueMember = "Value";
                this.cmbCompanyType.DataSource = cpType;
            }
            //数据来源
            if (cmbDataSource.DataSource == null)
            {
                List<PUB_DictItemResult> dataSour = dictLogic.GetDataDictByItemCode(DataDictCode.CP_DS);
                this.cmbDataSource.DisplayMember = "ItemName";
                this.cmbDataSource.ValueMember = "Value";
                this.cmbDataSource.DataSource = dataSour;
            }

            //所属行业
            if (cmbIndustry.DataSource == null)
            {
                List<PUB_DictItemResult> dataSour = dictLogic.GetDataDictByItemCode(DataDictCode.CP_IDS);
                this.cmbIndustry.DisplayMember = "ItemName";
                this.cmbIndustry.ValueMember = "Value";
                this.cmbIndustry.DataSource = dataSour;
            }

            //货源渠道
            if (cmbGoodsSource.DataSource == null)
            {
                List<PUB_DictItemResult> dataSour = dictLogic.GetDataDictByItemCode(DataDictCode.CP_GDS);
                this.cmbGoodsSource.DisplayMember = "ItemName";
                this.cmbGoodsSource.ValueMember = "Value";
                this.cmbGoodsSource.DataSource = dataSour;
            }
        }

        /// <summary>
        /// 获取编辑数据
        /// </summary>
        private void GetEditData()
        {
            //编辑，新增
            bool isNew = false;
            // New record when add mode has no caller-supplied company, or when edit mode has no
            // GUID. A null CCompanyID becomes an empty string through Nullable ToString in
            // formLoad, so it counts as new.
            if (_fromWin == FromWindowForm.add)
            {
                if (_companyInfo == null)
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
                // A blank form needs only an empty contact grid; nothing is fetched.
                this.ucCompanyDetail1.Search();
                return;
            }

            CRM_CompanyLogic logic = new CRM_CompanyLogic();
            CRM_CompanyInfoParam param = new CRM_CompanyInfoParam();
            if (_fromWin == FromWindowForm.add)
            {
                // In add mode the record is looked up by name, so a company already stored under
                // that name opens as an edit of that record.
                param.CompanyName = CCompanyName;
            }
            else
            {
                // The Guid constructor throws a FormatException if the hidden text is not a valid
                // GUID.
                param.CCompanyID = new Guid(this.txtCCompanyID.Text);
            }
            ExeResult result = logic.GetCompanyInfo(param);
            CRM_CompanyInfoResult model = new CRM_CompanyInfoResult();
            if (IsWcfExeSuccess(result))
            {
                model = result.Result as CRM_CompanyInfoResult;
                // A result that carries a CCompanyID is an existing record. Its fields, including
                // the hidden key boxes, are written into panMain, and CAutoID is then read back
                // from txtCAutoID. int.Parse throws if that text is not an integer.
                if (model != null && model.CCompanyID != null)//编辑
                {
                    _companyInfo = model;
                    ConvertEntityToControl(panMain.Controls, _companyInfo, null);
                    CAutoID = int.Parse(txtCAutoID.Text);
                    this.ucCompanyDetail1.Search(_companyInfo.ContractList, _companyInfo.CCompanyID);
                }
                else//从pub选中
                {
                    //从pub获取公司基本信息
                    if (_fromWin == FromWindowForm.add)
                    {
                        // Here _companyInfo is the caller's object and was not found in storage,
                        // so it gets a new GUID and each contact is given that company GUID and
                        // its own new GUID.
                        _companyInfo.CCompanyID = Guid.NewGuid();//赋予新GUID
                        if (_companyInfo.ContractList != null)
                        {
                            foreach (var item in _companyInfo.ContractList)
                            {
                                item.CCompanyID = _companyInfo.CCompanyID;
                                item.ContactGUID = Guid.NewGuid();//联系人ID添加guid
                            }
                        }

                        if (!string.IsNullOrEmpty(_companyInfo.CompanyName))
                        {
                            _companyInfo.CompanyCode = ConvertPinYin.ConvertShortPY(this._companyInfo.CompanyName);
                        }
                        //公司类型
                        if (_companyInfo.CompanyType == (int)CompanyType.Supplier)
                        {
                            _companyInfo.CompanyType = (int)CompanyType.CusAndSup;
                        }
                        else
                        {
                            _companyInfo.CompanyType = (int)CompanyType.Customer;
                        }

                        ConvertEntityToControl(panMain.Controls, _companyInfo, null);
                        CAutoID = int.Parse(txtCAutoID.Text);
                        this.ucCompanyDetail1.Search(_companyInfo.ContractList, _companyInfo.CCompanyID);

                        // Recording the name stops the Leave handler from importing the same
                        // company again from the public directory.
                        _oldCoName = txtCompanyName.Text;
                    }
                }
            }
        }

        /// <summary>
        /// 检查输入数据
        /// </summary>
        /// <returns></returns>
        private bool CheckEnterValue()
        {
            // Every check runs, even after one has failed, so the user may see up to three
            // messages before false is returned.
            bool v = true;
            if (string.IsNullOrEmpty(this.txtCompanyName.Text))
            {
                ShowMessage("公司名称必填！");
                v = false;
            }
            if (string.IsNullOrEmpty(this.txtCompanyCode.Text))
            {
                ShowMessage("公司编号必填！");
                v = false;
            }
            if (this.cmbCompanyType.SelectedIndex < 0)
            {
                ShowMessage("请选择公司类型！");
                v = false;
            }
            return v;
        }

        /// <summary>
        /// 公司名失去焦点
        /// </summary>
        public void SetTextByCoNameFromPub()
        {
            // Only records that are not yet saved (CAutoID 0 or less) with a non-blank name are
            // matched against the public directory.
            if (CAutoID > 0 || this.txtCompanyName.Text.Trim() == "")
            {
                return;
            }

            //检测是否已经选择
            if (_oldCoName == this.txtCompanyName.Text)
            {
                return;
            }

            //检测从pub导入的基本公司信息
            CRM_CompanyLogic logic = new CRM_CompanyLogic();
            PUB_CompanyInfoParam param = new PUB_CompanyInfoParam();
            param.CompanyName = this.txtCompanyName.Text;
            ExeResult result = logic.GetPubCompanyInfo(param);
            PUB_CompanyInfoResult pubInfo = new PUB_CompanyInfoResult();
            result = logic.GetPubCompanyInfo(param);
            if (IsWcfExeSuccess(result))
            {
                pubInfo = result.Result as PUB_CompanyInfoResult;

                if (pubInfo == null)
                {
                    return;
                }

                CRM_CompanyInfoResult model = new CRM_CompanyInfoResult();
                model = CommonUtils.CopyObjToObj<PUB_CompanyInfoResult, CRM_CompanyInfoResult>(pubInfo, model);
                // The imported company and each contact get new GUIDs, and the numeric keys are
                // set to 0, so the data is stored as new CRM rows and not linked to the
                // directory's own IDs.
                model.CCompanyID = Guid.NewGuid();
                model.ContractList = new List<CRM_CompanyContactsResult>();
                model.CAutoID = 0;
                CRM_CompanyContactsResult contact = new CRM_CompanyContactsResult();
                foreach (var item in pubInfo.ContractList)
                {
                    contact = new CRM_CompanyContactsResult();
                    contact = CommonUtils.CopyObjToObj<PUB_CompanyContactsResult, CRM_CompanyContactsResult>(item, contact);
                    contact.ContactID = 0;
                    contact.CCompanyID = model.CCompanyID;
                    contact.ContactGUID = Guid.NewGuid();//联系人ID添加guid
                    model.ContractList.Add(contact);
                }
                ConvertEntityToControl(panMain.Controls, model, null);
                this.ucCompanyDetail1.Search(model.ContractList);

                // The hidden GUID box is updated too, because the save reads its values back from
                // the panMain controls.
                CCompanyID = model.CCompanyID;
                this.txtCCompanyID.Text = CCompanyID.ToString();

                _oldCoName = txtCompanyName.Text;
            }
        }
        #region 窗体操作
        #region 窗体载入
        private void formLoad()
        {
            // The combo lists are bound before GetEditData so that they hold their items when the
            // loaded record is written into the controls.
            BindCombol();

            this.txtCAutoID.Text = CAutoID.ToString();
            this.txtCCompanyID.Text = this.CCompanyID.ToString();


            GetEditData();
        }
        #endregion
        private void frmEditCompanyInfo_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 保存并关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button is disabled while validation and the server call run, so a second click
            // cannot send the record twice; it is enabled again on every path, including after
            // Close.
            this.btnSave.Enabled = false;
            if (CheckEnterValue())
            {
                CRM_CompanyLogic logic = new CRM_CompanyLogic();
                CRM_CompanyInfoResult param = new CRM_CompanyInfoResult();
                param = ConvertControlToEntity(panMain.Controls, param, null);

                // For a record that is not yet saved, a new GUID always replaces the one read from
                // the controls, including one set by a public-directory import.
                if (CAutoID <= 0)
                {
                    param.CCompanyID = Guid.NewGuid();
                }

                param.ContractList = ucCompanyDetail1.CompanyContactsList;
                //添加经常对象ID
                foreach (CRM_CompanyContactsResult item in param.ContractList)
                {
                    // The company GUID is stamped on the current contacts before the deleted ones
                    // are appended, so the deleted contacts keep the company GUID they already
                    // had.
                    item.CCompanyID = param.CCompanyID;
                }

                //添加已删除的联系人
                if (ucCompanyDetail1.CompanyContactsDelList != null && ucCompanyDetail1.CompanyContactsDelList.Count > 0)
                {
                    param.ContractList.AddRange(ucCompanyDetail1.CompanyContactsDelList);
                }

                ExeResult result = new ExeResult();
                string str = "添加记录";
                // A positive CAutoID means the record already exists, so Edit is called; otherwise
                // Add is called. The text of the success message follows the same choice.
                if (CAutoID > 0)//编辑
                {
                    result = logic.Edit(param);
                    str = "修改记录";
                }
                else//新增
                {
                    result = logic.Add(param);
                }
                if (IsWcfExeSuccess(result))
                {
                    ShowMessage(str + "成功！");
                    if (RefreshParentGrid != null)
                    {
                        RefreshParentGrid();
                    }
                    this.Close();
                }
            }
            this.btnSave.Enabled = true;
        }

        private void txtCompanyName_Leave(object sender, EventArgs e)
        {
            if (this.txtCompanyName.Text.Trim() == "")
            {
                this.txtCompanyCode.Text = "";
            }
            else
            {
                // The company code is rebuilt from the name's short pinyin each time the box loses
                // focus, which overwrites any code shown before.
                this.txtCompanyCode.Text = ConvertPinYin.ConvertShortPY(this.txtCompanyName.Text);
            }
            SetTextByCoNameFromPub();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 判断对象是否修改
        /// <summary>
        /// 判断对象是否修改,编辑时退出需要比较
        /// </summary>
        public bool CheckIsChanged()
        {
            // Builds an entity from the current panMain controls and returns
            // CommonUtils.CompareObject's result against _companyInfo, the record as last loaded.
            CRM_CompanyInfoResult param = new CRM_CompanyInfoResult();
            param = ConvertControlToEntity(panMain.Controls, param, null);

            return CommonUtils.CompareObject(param, _companyInfo);
        }
        #endregion
        #endregion
    }
}
