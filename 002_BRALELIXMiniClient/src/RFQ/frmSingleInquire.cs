/*
 * Records one supplier's quote for a part line, seeded from the B2BSelectRowEntity in selectRow.
 * On load, BindData runs through BeginInvoke. It copies the row into _inquireResult, binds the
 * text boxes to it two-way, and then calls GetAssistInfoByCompany, which fills the supplier
 * fields, fetches the inquiry count and builds the dial list from the telephone text. Because
 * every edit flows into _inquireResult as the user types, Save only has to check required fields
 * and pass that same object to AddRFQ. After a save, the DlgAfterSaved subscribers decide what
 * happens to the form, or the form closes itself when there are none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BRALELIX.Mini.Utility;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Entity;
using CommonEnum = BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Client.Logic.Business;
using System.Drawing;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar.Controls;
using BRALELIX.Mini.Client.Logic.SYS;
using BRALELIX.Mini.Client.Utility;
using BRALELIX.Mini.Client.CRM;

namespace BRALELIX.Mini.Client.RFQ
{
    public partial class frmSingleInquire : frmBaseForm
    {
        #region 变量
        /// <summary>
        /// IsCancel is true only from btnCancel_Click; Save always raises the event with the
        /// default false.
        /// </summary>
        public delegate void AfterSavedHandler(Form frmThis, bool IsCancel = false);
        /// <summary>
        /// Parameterless delegate that lets the Load handler queue BindData through BeginInvoke.
        /// </summary>
        private delegate void Bind();
        private AfterSavedHandler _afterSaved;
        /// <summary>
        /// Static, so every open instance of this form shares it; SetTheCallList also rewrites it
        /// in place while parsing.
        /// </summary>
        private static string _pPhoneNumber = string.Empty;//电话号码
        private string _companyName = string.Empty;
        /// <summary>
        /// Filled by NotNullValidate and cleared at the start of each Save, so it holds only the
        /// empty required controls found by the latest check.
        /// </summary>
        private HashSet<Control> _hsNullControls = new HashSet<Control>();//为空的控件
        /// <summary>
        /// The single object every data binding on the form targets, and the one AddRFQ receives.
        /// </summary>
        private RFQ_InquireResult _inquireResult = new RFQ_InquireResult();

        /// <summary>
        /// 选择的行
        /// </summary>
        public B2BSelectRowEntity selectRow { get; set; }

        /// <summary>
        /// 保存后事件
        /// </summary>
        public event AfterSavedHandler DlgAfterSaved
        {
            // Lock-free add: it combines the new handler with the last-read list and swaps it in
            // only if _afterSaved has not changed meanwhile, retrying otherwise.
            add
            {
                AfterSavedHandler original;
                AfterSavedHandler current = this._afterSaved;
                do
                {
                    original = current;
                    AfterSavedHandler combined = (AfterSavedHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange<AfterSavedHandler>(ref _afterSaved, combined, original);
                }
                while (current != original);
            }
            // Same compare-and-retry loop as add; Delegate.Remove returns the list unchanged when
            // the handler is not in it.
            remove
            {
                AfterSavedHandler original;
                AfterSavedHandler current = this._afterSaved;
                do
                {
                    original = current;
                    AfterSavedHandler reduced = (AfterSavedHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<AfterSavedHandler>(ref _afterSaved, reduced, original);
                }
                while (current != original);
            }
        }
        #endregion
        public frmSingleInquire()
        {
            InitializeComponent();
        }
        /// <summary>
        /// BindData is queued on the UI message loop, so the binding and the final Focus call run
        /// after this Load handler has returned.
        /// </summary>
        private void frmSingleInquire_Load(object sender, EventArgs e)
        {
            //绑定基本数接
            this.BeginInvoke(new Bind(BindData));
        }
        /// <summary>
        /// 通过客户的相关信息，填充数据
        /// </summary>
        private void GetAssistInfoByCompany()
        {
            // These values are set before the DataBindings are added so the text boxes show them
            // as soon as they are bound.
            _inquireResult.SupplierName = selectRow.CompanyName;
            _inquireResult.Contact = selectRow.Contact;
            _inquireResult.Address = selectRow.Address;
            _inquireResult.QQ = selectRow.QQ;
            _inquireResult.Mobile = selectRow.Mobile;
            _inquireResult.Telephone = selectRow.Telephone;

            // _companyName keeps the row's name; the company-details link checks it, not the
            // edited text box.
            labCompanyName.Text = selectRow.CompanyName;
            _companyName = selectRow.CompanyName;
            //绑定
            txtCompanyName_IsMust.DataBindings.Add("Text", _inquireResult, "SupplierName", true, DataSourceUpdateMode.OnPropertyChanged);
            // Adding a second binding to the same Text property throws in WinForms, so this method
            // and BindData must run only once per form instance.
            txtContact.DataBindings.Add("Text", _inquireResult, "Contact", true, DataSourceUpdateMode.OnPropertyChanged);
            txtTelphone.DataBindings.Add("Text", _inquireResult, "Telephone", true, DataSourceUpdateMode.OnPropertyChanged);
            txtAddress.DataBindings.Add("Text", _inquireResult, "Address", true, DataSourceUpdateMode.OnPropertyChanged);
            txtQQ.DataBindings.Add("Text", _inquireResult, "QQ", true, DataSourceUpdateMode.OnPropertyChanged);
            txtMobile.DataBindings.Add("Text", _inquireResult, "Mobile", true, DataSourceUpdateMode.OnPropertyChanged);
            //统计询价次数
            CRM_CompanyLogic bll = new CRM_CompanyLogic();
            // The inquiry count is requested for this company name under GlobalVar.CompanyID; if
            // the call fails or the result is not a CRM_CompanyCombinateResult, labICount keeps
            // its "0".
            var result = bll.Statistical(new CRM_CompanyInfoParam() { CompanyID = GlobalVar.CompanyID, CompanyName = selectRow.CompanyName, CountType = CommonEnum.CompanyCountType.InquiryCount });
            if (IsWcfExeSuccess(result))
            {
                var dataResult = result.Result as CRM_CompanyCombinateResult;
                if (dataResult != null)
                    labICount.Text = dataResult.InquiryCount.ToStringHasNull();
            }
            // Only the telephone field feeds the dial list; the mobile number stays in its text
            // box.
            _pPhoneNumber = selectRow.Telephone;
            SetTheCallList();
        }
        /// <summary>
        /// 得到拔号
        /// </summary>
        public void SetTheCallList(bool isMobile = false)
        {
            // With an empty number the combo box is left untouched, not even cleared.
            if (!string.IsNullOrEmpty(_pPhoneNumber))
            {
                cmbCallNumber.Items.Clear();
                _pPhoneNumber = _pPhoneNumber.Replace("-", "");// 去掉-
                string fullPhone = string.Empty;//完整号码               
                string areaCode = string.Empty;//区号    
                // Each run of non-digits becomes one comma, so for "86-755-12345678" the dash
                // removal gives a single token, "8675512345678".
                _pPhoneNumber = Regex.Replace(_pPhoneNumber, "[^0-9]+", ",");// 替换非数字为","                    
                StringBuilder phone = new StringBuilder(",");//未加工的号码
                string[] phoneArray = _pPhoneNumber.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (phoneArray.Length > 0)
                {
                    // Tokens are walked from last to first, so the number left in fullPhone when
                    // the loop ends comes from the first token.
                    for (int t = phoneArray.Length - 1; t >= 0; t--)
                    {
                        // The buffer is emptied on every pass, so fullPhone is built from the
                        // current token alone.
                        phone.Remove(0, phone.Length);
                        if (phoneArray[t].StartsWith("1"))
                        {
                            // The length test runs first, so the two-digit parse always sees two
                            // digits. Only 11-digit tokens whose first two digits lie between 11
                            // and 19 are kept; any other token starting with 1 is dropped.
                            if (phoneArray[t].Length == 11 && int.Parse(phoneArray[t].Substring(0, 2)) > 10 &&
                            int.Parse(phoneArray[t].Substring(0, 2)) < 20 && phone.ToString().IndexOf("," + phoneArray[t] + ",") < 0)
                            {
                                phone.Append(phoneArray[t]).Append(",");
                            }

                        }
                        else
                        {
                            if (phone.ToString().IndexOf("," + phoneArray[0] + ",") < 0)
                            {
                                phone.Append(phoneArray[t]).Append(",");
                            }
                        }
                        // 自动填入
                        fullPhone = phone.ToString().Trim(',');
                        // Tokens shorter than 8 digits are not added to the list, but fullPhone
                        // still holds them and they can end up in the combo text at the end.
                        if (fullPhone.Length >= 8)
                        {
                            // The last 8 digits are treated as the local number. For
                            // "8675512345678", areaCode starts as "86755", becomes "755" after the
                            // country-code strip, and then "0755", giving "075512345678".
                            areaCode = fullPhone.Substring(0, fullPhone.Length - 8);
                            // A prefix that starts with the country code 86 (or 0086) has it
                            // dropped; an 86 further in, as in a 186 mobile, is kept.
                            if (areaCode.StartsWith("86") || areaCode.StartsWith("0086"))// 判断是否带有国际区号
                            {
                                areaCode = areaCode.Substring(areaCode.IndexOf("86") + 2);
                            }
                            // Prefixes of three or more digits get a leading 0; a one- or
                            // two-digit prefix is kept as it is.
                            if (areaCode.Length > 2 && areaCode.Substring(0, 1) != "0")
                            {
                                areaCode = "0" + areaCode;
                            }

                            fullPhone = areaCode + fullPhone.Substring(fullPhone.Length - 8);
                            DevComponents.DotNetBar.ComboBoxItem cbi = new DevComponents.DotNetBar.ComboBoxItem();
                            cbi.Text = fullPhone;
                            cbi.Tag = fullPhone;
                            cmbCallNumber.Items.Add(cbi);
                        }

                    }
                }
                // Items carry the number in both Text and Tag, so the displayed text and the value
                // are the same string.
                cmbCallNumber.ValueMember = "Tag";
                cmbCallNumber.Text = fullPhone;
            }
        }
        #region 拔号的操作
        private void Phone_PhoneDown(PhoneCallerEventArgs e)
        {
            // Runs on hang-up. It detaches itself so that one call's handler fires only once, and
            // re-enables the dial button that btnCallPhone_Click disabled.
            ShowMessage("通话结束,已挂机");
            Phone.PhoneDown -= new PhoneCallEventHandler(Phone_PhoneDown);
            btnCallOne.Enabled = true;
        }
        /// <summary>
        /// 加载基本数据
        /// </summary>
        public void BindData()
        {
            // A missing row is replaced by an empty entity, so later code, including Save, can
            // read selectRow without a null check.
            if (selectRow == null)
            {
                selectRow = new B2BSelectRowEntity();
            }
            // An empty line ID maps to 0, and Save skips the model comparison when the ID is not
            // above 0.
            _inquireResult.BDLineID = string.IsNullOrEmpty(selectRow.BDLineID) ? 0 : selectRow.BDLineID.ToInt32();
            _inquireResult.Model = selectRow.Model;
            _inquireResult.Packaging = selectRow.Packaging;
            _inquireResult.Brand = selectRow.Brand;
            _inquireResult.MakeYear = selectRow.DateCode;
            // A quantity that does not parse becomes 0, which the bound box shows as "0". That is
            // non-empty, so it passes the required-field check.
            var qty = 0; int.TryParse(selectRow.Qty, out qty); _inquireResult.Qty = qty;
            var InvQty = 0; int.TryParse(selectRow.ExtpandItem, out InvQty); _inquireResult.InvQty = InvQty;
            // Price is assigned only when parsing succeeds; otherwise it keeps the value
            // _inquireResult started with.
            decimal mPrice = 0.0M; if (decimal.TryParse(selectRow.Price, out mPrice)) _inquireResult.Price = mPrice;
            _inquireResult.DataFrom = selectRow.FromWhere;

            //绑定
            txtModel_IsMust.DataBindings.Add("Text", _inquireResult, "Model", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPackaging.DataBindings.Add("Text", _inquireResult, "Packaging", true, DataSourceUpdateMode.OnPropertyChanged);
            txtBrand.DataBindings.Add("Text", _inquireResult, "Brand", true, DataSourceUpdateMode.OnPropertyChanged);
            txtMakeYear.DataBindings.Add("Text", _inquireResult, "MakeYear", true, DataSourceUpdateMode.OnPropertyChanged);
            txtQty_IsMust.DataBindings.Add("Text", _inquireResult, "Qty", true, DataSourceUpdateMode.OnPropertyChanged);
            txtInvQty_IsMust.DataBindings.Add("Text", _inquireResult, "InvQty", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPrice_IsMust.DataBindings.Add("Text", _inquireResult, "Price", true, DataSourceUpdateMode.OnPropertyChanged);
            txtFromWhere.DataBindings.Add("Text", _inquireResult, "DataFrom", true, DataSourceUpdateMode.OnPropertyChanged);

            // Supplier fields are bound only after the item fields above are in place.
            GetAssistInfoByCompany();

            // Focus goes to the price box because that is the value the user normally still has to
            // enter.
            txtPrice_IsMust.Focus();
        }

        private void btnCall_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void btnCall_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 拔打电话
        /// </summary>
        delegate bool DlgCallUp();
        /// <summary>
        /// 拔打电话
        /// </summary>
        private void btnCallPhone_Click(object sender, EventArgs e)
        {
            // The typed or selected combo text is dialled as it is; nothing here checks its
            // format.
            string mPhone = cmbCallNumber.Text.Trim();
            if (!string.IsNullOrEmpty(mPhone))
            {
                if (Phone.TelOn)//判断是否开启载入电话设备
                {
                    if (Phone.IsTelUp)//是否挂机
                    {
                        if (!Phone.IsKeepCall)//是否正在通话中
                        {
                            // The hang-up handler is attached and the button disabled before
                            // dialling, and both are undone either in Phone_PhoneDown or in the
                            // failure branch below.
                            Phone.PhoneDown += new PhoneCallEventHandler(Phone_PhoneDown);
                            ShowMessage("正在拔号,请等待...");
                            btnCallOne.Enabled = false;
                            if (SYS_PhoneLogic.PhoneCall(mPhone))
                            {
                                ShowMessage("拔号完成,等待对方接听...");
                            }
                            else
                            {
                                // No call was made, so no hang-up will take the handler off.
                                Phone.PhoneDown -= new PhoneCallEventHandler(Phone_PhoneDown);
                                btnCallOne.Enabled = true;
                                ShowMessage("设备异常,请正确接上设备并重新登录系统再拔号！");
                            }
                        }
                        else
                        {
                            ShowMessage("正在通话中,请稍侯再拔！");
                        }
                    }
                    else
                    {
                        ShowMessage("请先摘机或免提,然后再拔打电话！");
                    }
                }
                else
                {
                    ShowMessage("设备未接上,无法拔打电话！");
                }
            }
            else
            {
                cmbCallNumber.Focus();
                ShowMessage("电话号码不能为空！");
            }
        }
        #endregion
        /// <summary>
        /// 判断字符不能为空
        /// </summary>
        /// <param name="controls"></param>
        private void NotNullValidate(Control.ControlCollection controls)
        {
            // Walks the whole control tree recursively, so required fields inside containers are
            // checked too.
            foreach (var itemControl in controls)
            {
                Control controlObj = itemControl as Control;
                // Only the control's name marks it as required; its Tag supplies the field name
                // used in the error message.
                if (controlObj.Name.IndexOf("_IsMust") != -1)
                {
                    string s = string.Empty;
                    // The match is on the exact runtime type name, so a subclass falls to the
                    // default branch and counts as empty. A CheckBoxX always yields "true" or
                    // "false" and is never flagged.
                    switch (controlObj.GetType().ToStringHasNull())
                    {
                        case "BRALELIX.Mini.Controls.UcTextBox":
                            s = (controlObj as UcTextBox).Text.Trim();
                            break;
                        case "BRALELIX.Mini.Controls.UcComboBox":
                            s = (controlObj as UcComboBox).Text.Trim();
                            break;
                        case "DevComponents.DotNetBar.Controls.CheckBoxX":
                            bool v = (controlObj as CheckBoxX).Checked;
                            s = v == false ? "false" : "true"; break;
                        default: break;
                    }
                    if (string.IsNullOrEmpty(s))
                    {
                        _hsNullControls.Add(controlObj);
                    }
                }

                NotNullValidate(controlObj.Controls);
            }
        }

        #region 显示编辑界面
        private void btnShowDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Works from the current _inquireResult values, so edits made in the text boxes are
            // carried into the supplier editor.
            if (!string.IsNullOrEmpty(_companyName))
            {
                var frmEdit = new frmEditSupplier();
                var supr = new CRM_CompanyInfoResult()
                {
                    CCompanyID =  _inquireResult.SupplierID,
                    CompanyName = _inquireResult.SupplierName,
                    Address = _inquireResult.Address,
                    ContractList = new List<CRM_CompanyContactsResult>()
                    {
                        new CRM_CompanyContactsResult()
                        {
                            Telephone = _inquireResult.Telephone,
                            ContactName = _inquireResult.Contact,
                            DataSource = _inquireResult.DataFrom,
                            Email = _inquireResult.Email,
                            QQ = _inquireResult.QQ,
                            Mobile = _inquireResult.Mobile
                        }
                    }
                };
                // Passes a single contact built from the quote's contact fields.
                frmEdit.OpenWindow(0, null, supr, CommonEnum.FromWindowForm.CGLWindow);
            }
        }
        #endregion
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSaveThis_Click(object sender, EventArgs e)
        {
            // Both save buttons stay disabled while Save runs, since the message boxes inside it
            // keep processing clicks.
            btnSaveThis.Enabled = false;
            btnSaveAndContinue.Enabled = false;
            Save();
            btnSaveThis.Enabled = true;
            btnSaveAndContinue.Enabled = true;
        }

        private void Save(bool isContinue = false)
        {
            string oldModel = string.Empty;
            // The BOM line is fetched only for a positive line ID; otherwise oldModel stays empty
            // and no comparison is made.
            if (selectRow.BDLineID.ToInt32() > 0)
            {
                var bomline = new BOM_DetailLineLogic().GetBOM_DetailLine(new BOM_DetailLineParam() { BDLineID = selectRow.BDLineID.ToInt32() });
                if (IsWcfExeSuccess(bomline)) oldModel = (bomline.Result as BOM_DetailLineResult).Model;
            }
            // The comparison is trimmed and case-insensitive, so "ab12 " matches "AB12". Choosing
            // Cancel stops before validation and saving.
            if (!string.IsNullOrEmpty(oldModel) && oldModel.Trim().ToLower() != txtModel_IsMust.Text.Trim().ToLower())
            {
                if (MessageBox.Show("询价型号" + txtModel_IsMust.Text + "与需求" + oldModel + "不一致！确定要保存吗！", "提醒",
                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            _hsNullControls.Clear();
            NotNullValidate(this.Controls);

            // Only UcTextBox controls with a Tag get a red border and a message line.
            if (_hsNullControls.Count > 0)
            {
                string s = string.Empty;
                foreach (Control item in _hsNullControls)
                {
                    if (item.Tag != null && item is UcTextBox)
                    {
                        (item as UcTextBox).Border.BorderColor = Color.Red;
                        s += item.Tag.ToStringHasNull() + "不能为空！\r\n";
                    }
                }

                if (!string.IsNullOrEmpty(s))
                {
                    ShowMessage(s);
                    return;
                }
            }
            else
            {
                // A new IQGUID is generated only while it is empty; after the first save, later
                // saves from this form reuse it.
                if (_inquireResult.IQGUID.IsGuidEmpty()) _inquireResult.IQGUID = Guid.NewGuid();
                var saveResult = new RFQ_InquireLogic().AddRFQ(_inquireResult);
                if (IsWcfExeSuccess(saveResult))
                {
                    ShowMessage("数据保存成功!");
                    if (isContinue == false)
                    {
                        // A subscriber takes over what happens to the form after a save; the form
                        // closes itself only when nothing is subscribed.
                        if (_afterSaved != null) _afterSaved(this.FindForm());
                        else
                        {
                            this.Close();
                        }
                    }
                    else
                    {//继续
                        // Only the item fields are cleared; supplier, contact and source stay for
                        // the next quote. The required fields among them must be refilled before
                        // the next save passes validation.
                        txtModel_IsMust.Text = string.Empty;
                        txtBrand.Text = string.Empty;
                        txtPackaging.Text = string.Empty;
                        txtMakeYear.Text = string.Empty;
                        txtInvQty_IsMust.Text = string.Empty;
                        txtQty_IsMust.Text = string.Empty;
                        txtPrice_IsMust.Text = string.Empty;
                        txtDelivery.Text = string.Empty;
                        txtMPQ.Text = string.Empty;
                        txtMarkingCode.Text = string.Empty;
                        txtRemark.Text = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Signals cancellation with IsCancel set to true; without a subscriber the form is
            // closed and disposed here.
            if (_afterSaved != null) _afterSaved(this.FindForm(),true);
            else
            {
                this.Close();
                this.Dispose();
            }
        }


        private void txtCompanyName_IsMust_ButtonCustomClick(object sender, EventArgs e)
        {
            //搜索客户讯息
            var frm = new frmSelectCompanyInfo(CommonEnum.SearchCompanyKeyType.CompanyName, txtCompanyName_IsMust.Text.Trim());
            // The selection dialog returns the chosen row in its Tag as a DataRowView.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var data = frm.Tag as DataRowView;
                if (data != null)
                {
                    // Setting Text pushes each value into _inquireResult through the bindings.
                    // labCompanyName and _companyName keep the original row's name.
                    txtCompanyName_IsMust.Text = data["CompanyName"].ToStringHasNull();
                    txtContact.Text = data["ContactName"].ToStringHasNull();
                    txtTelphone.Text = data["Telephone"].ToStringHasNull();
                    txtMobile.Text = data["Mobile"].ToStringHasNull();
                    txtQQ.Text = data["QQ"].ToStringHasNull();
                    txtAddress.Text = data["Address"].ToStringHasNull();
                    // SupplierID has no bound control, so it is set directly; the CCompanyID
                    // column must hold a Guid for this cast.
                    this._inquireResult.SupplierID = (Guid)data["CCompanyID"];
                }
            }
        }

        private void btnSaveAndContinue_Click(object sender, EventArgs e)
        {
            btnSaveThis.Enabled = false;
            btnSaveAndContinue.Enabled = false;
            // Same as the plain save except for isContinue, which makes Save clear the item fields
            // instead of raising the after-save event.
            Save(true);
            btnSaveThis.Enabled = true;
            btnSaveAndContinue.Enabled = true;
        }
    }
}
