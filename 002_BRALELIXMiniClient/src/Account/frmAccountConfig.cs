/*
 * Runs a three-tab settings form: company details, account settings (password change plus a grid
 * of child accounts), and a feedback tab. On load it fills the status column's choices, loads the
 * company record into the company tab's controls, then loads the account list. The account rows
 * are shared state: `_blAccoundLine` wraps `_accountList` rather than copying it, so rows added or
 * removed through the grid also change `_accountList`. Deleted saved rows are kept in
 * `_delAccountList`. A save sends the edited, new and deleted rows in one `EditList` call, and on
 * success `BindData` rebuilds all three collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Client.Properties;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client.Account
{
    /// <summary>
    /// 系统设置窗体
    /// </summary>
    public partial class frmAccountConfig : frmBaseForm
    {
        /// <summary>
        /// 是否已经做了修改操作
        /// </summary>
        private bool isChanged = false;

        /// <summary>
        /// 账号列表
        /// </summary>
        private List<SYS_UserAccountResult> _accountList = new List<SYS_UserAccountResult>();

        /// <summary>
        /// 已删除记录
        /// </summary>
        private List<SYS_UserAccountResult> _delAccountList = new List<SYS_UserAccountResult>();

        /// <summary>
        /// 账号列表
        /// </summary>
        private BindingList<SYS_UserAccountResult> _blAccoundLine = new BindingList<SYS_UserAccountResult>();

        /// <summary>
        /// 项目
        /// </summary>
        private BindingSource _bsAccoundLine = new BindingSource();

        /// <summary>
        /// 帐号Guid
        /// </summary>
        private Guid accountGuid = Guid.Empty;

        /// <summary>
        /// 窗体
        /// </summary>
        public frmAccountConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 通知内容
        /// </summary>
        private frmQuestionManage _frmQuestion;


        #region Function

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns>返回验证结果</returns>
        private bool ValidateData()
        {
            // An empty grid with nothing deleted means nothing to save. An empty grid that does
            // have deletions still passes, so removing every row can be saved.
            if (_blAccoundLine == null || _blAccoundLine.Count <= 0)
            {
                if (_delAccountList == null || _delAccountList.Count <= 0)
                {
                    this.ShowMessage("当前数据未做任何更改！");
                    return false;
                }
            }
            else if (!_accountList.HasChanged())
            {
                //看看有否设置初始化密码的横
                if (_accountList.Find(a => a.InitPass != null && a.InitPass.Trim()!= "") == null)
                {
                    if (_delAccountList == null || _delAccountList.Count <= 0)
                    {
                        this.ShowMessage("当前数据未做任何更改！");
                        return false;
                    }
                }           
               
            }
            // Row numbers in the messages are 1-based. For example, if the second grid row has no
            // account, the message reads "请指定第2行帐号！". `AllowUserToAddRows` is false, so there is
            // no blank placeholder row at the end for this check to trip on.
            int rowIndex = 1;
            foreach (DataGridViewRow dr in dgvChildAccount.Rows)
            {
                if (dr.Cells["colAccount"].Value == null || dr.Cells["colAccount"].Value.ToString().Equals(string.Empty))
                {
                    this.ShowMessage("请指定第" + rowIndex + "行帐号！");
                    return false;
                }
                // Email and mobile are optional: a null or empty cell skips the format check, and
                // only a non-empty value must match.
                if ( dr.Cells["colEmail"].Value != null &&  !dr.Cells["colEmail"].Value.ToString().Equals(string.Empty) && !CommonExt.CheckStringFormart(dr.Cells["colEmail"].Value.ToString(),CommonExt.StringFormat.Email))
                {
                    this.ShowMessage("第" + rowIndex + "行的邮箱地址格式填写错误！");
                    return false;
                }
                if (dr.Cells["colMobile"].Value != null && !dr.Cells["colMobile"].Value.ToString().Equals(string.Empty) && !CommonExt.CheckStringFormart(dr.Cells["colMobile"].Value.ToString(), CommonExt.StringFormat.Mobile))
                {
                    this.ShowMessage("第" + rowIndex + "行的手机号码格式填写错误！");
                    return false;
                }
                rowIndex++;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // `components` holds the tab items and custom controls the designer created with
                // it, so disposing it releases them along with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// 帐号列表
        /// </summary>
        private void BindData()
        {
            // All collections are replaced rather than cleared, so nothing from before the reload
            // (such as pending deletions) survives. If the call fails, `_bsAccoundLine` is a fresh
            // unbound source whose `Current` is null, so the delete handler does nothing.
            _accountList = new List<SYS_UserAccountResult>();
            _delAccountList = new List<SYS_UserAccountResult>();
            _bsAccoundLine = new BindingSource();
            UserLogic login = new UserLogic();
            SYS_UserAccountParam pm = new SYS_UserAccountParam();
            ExeResult rs = login.GetUserAccountList(pm);
            if (IsWcfExeSuccess(rs))
            {
                _accountList = rs.Result as List<SYS_UserAccountResult>;
                // The `BindingList` wraps `_accountList` itself. Grid additions and removals
                // therefore land in `_accountList`, which is the list the save handler iterates.
                _blAccoundLine = new BindingList<SYS_UserAccountResult>(_accountList);
                _bsAccoundLine.DataSource = _blAccoundLine;
                dgvChildAccount.DataSource = _bsAccoundLine;
            }
            else
            {
                dgvChildAccount.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定下拉选项
        /// </summary>
        private void BindCombol()
        {
            List<PUB_DictItemResult> list = new List<PUB_DictItemResult>();
            // The blank first entry gives the status column an empty choice next to the four
            // numbered states 1 to 4. This runs first on load, so the column has its items before
            // account rows are bound.
            list.Add(new PUB_DictItemResult { ItemName = "", Value = "" });
            list.Add(new PUB_DictItemResult { ItemName = "试用", Value = 1 });
            list.Add(new PUB_DictItemResult { ItemName = "转正", Value = 2 });
            list.Add(new PUB_DictItemResult { ItemName = "离职", Value = 3 });
            list.Add(new PUB_DictItemResult { ItemName = "兼职", Value = 4 });
            this.colUserStatus.DisplayMember = "ItemName";
            this.colUserStatus.ValueMember = "Value";
            this.colUserStatus.DataSource = list;
        }

        /// <summary>
        /// 获取公司信息
        /// </summary>
        public void GetCompanyInfo()
        {
            SYS_CompanyInfoResult companyInfo = new SYS_CompanyInfoResult();
            UserLogic userLogic = new UserLogic();
            SYS_CompanyInfoParam pm = new SYS_CompanyInfoParam();
            // The company is chosen by the session's `CompanyID`. When the call fails, the company
            // controls keep whatever they showed before.
            pm.CompanyID = MySession.CompanyID;
            ExeResult rs = userLogic.GetCompanyInfo(pm);
            if (IsWcfExeSuccess(rs))
            {
                companyInfo = rs.Result as SYS_CompanyInfoResult;
                    ConvertEntityToControl(panUserCoInfo.Controls, companyInfo, null);
            }
        }

       /// <summary>
       /// 保存公司信息
       /// </summary>
        public void SaveCompanyInfo()
        {
            // Checks run in order and stop at the first failure. Name and code are required.
            // Email, phone, mobile and website are tested only when their trimmed text is
            // non-empty.
            if (txtCompanyName.Text.Trim() == "")
            {
                this.ShowMessage("请输入公司名称！");
                return;
            }
            if (txtCompanyCode.Text.Trim() == "")
            {
                ShowMessage("公司编号不能为空！");
                return;
            }
            if (txtEmail.Text.Trim() != "" && !txtEmail.Text.CheckStringFormart(CommonExt.StringFormat.Email))
            {
                this.ShowMessage("请输入正确的邮箱地址！");
                return;
            }
            if (txtTelephone.Text.Trim() != "" && !txtTelephone.Text.CheckStringFormart(CommonExt.StringFormat.Phone))
            {
                this.ShowMessage("请输入正确的电话号码！");
                return;
            }
            if (txtMobile.Text.Trim() != "" && !txtMobile.Text.CheckStringFormart(CommonExt.StringFormat.Mobile))
            {
                this.ShowMessage("请输入正确的手机号码！");
                return ;
            }
            if (txtWebSite.Text.Trim() != "" && !txtWebSite.Text.CheckStringFormart(CommonExt.StringFormat.Url))
            {
                this.ShowMessage("请输入正确的网址！");
                return;
            }
            // The entity sent to `EditCompanyInfo` is built only from the controls on the company
            // tab. The success message appears only when the call succeeds.
            SYS_CompanyInfoResult companyInfo = new SYS_CompanyInfoResult();
            companyInfo = ConvertControlToEntity<SYS_CompanyInfoResult>(panUserCoInfo.Controls, companyInfo, null);
            UserLogic userLogic = new UserLogic();
            ExeResult rs = userLogic.EditCompanyInfo(companyInfo);
            if (IsWcfExeSuccess(rs))
            {
                this.ShowMessage("修改用户信息成功！");
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// 保存用户密码事件
        /// </summary>
        /// <param name="sender">事件的触发对象</param>
        /// <param name="e">传递的事件参数</param>
        //保存修改密码
        private void btnSavePass_Click(object sender, EventArgs e)
        {
            if (this.txtOldPass.Text.Equals(string.Empty))
            {
                ShowMessage("请输入旧密码！");
                return;
            }
            if (this.txtNewPass.Text.Equals(string.Empty))
            {
                ShowMessage("请输入新密码！");
                return;
            }
            // The new and confirm fields are compared untrimmed, but both passwords are trimmed
            // before hashing. So "abc " typed twice passes this check and is hashed as "abc".
            if (txtNewPass.Text != txtRNewPass.Text)
            {
                ShowMessage("新密码和确认密码不匹配！");
                return;
            }
            // The button stays disabled for the duration of the `SetPassword` call and is
            // re-enabled whether or not it succeeds.
            btnSavePass.Enabled = false;
            SYS_UserAccountParam pm = new SYS_UserAccountParam();
            // Both passwords go through `CommonUtils.MD5` before being placed in the parameter, so
            // the plain text is not sent in it.
            pm.PWD = CommonUtils.MD5(this.txtOldPass.Text.Trim());
            pm.NewPwd = CommonUtils.MD5(this.txtNewPass.Text.Trim());
            ExeResult rs =new UserLogic().SetPassword(pm);
            if (IsWcfExeSuccess(rs))
            {
                this.ShowMessage("密码修改成功！");
            }
            btnSavePass.Enabled = true;
        }

        /// <summary>
        /// 增加子账号事件
        /// </summary>
        /// <param name="sender">事件的触发对象</param>
        /// <param name="e">传递的事件参数</param>
        private void btAddRow_Click(object sender, EventArgs e)
        {
            SYS_UserAccountResult line = new SYS_UserAccountResult();
            // A fresh `UserGUID` lets the delete handler find this row even though it has no
            // `UserID` yet.
            line.UserGUID = Guid.NewGuid();
            // Because `_blAccoundLine` wraps `_accountList`, the new row also enters
            // `_accountList`, which is how the save handler picks it up.
            _blAccoundLine.Add(line);
            //定位到当前行
            string colName = this.dgvChildAccount.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Name;
            try
            {
                this.dgvChildAccount.Focus();
                // The cursor is placed on the last row, in the first visible column by display
                // order, and editing starts there. Any failure to move focus is ignored, and the
                // row is kept.
                this.dgvChildAccount.CurrentCell = this.dgvChildAccount[colName, this.dgvChildAccount.Rows.Count - 1];
                this.dgvChildAccount.BeginEdit(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除子账号事件
        /// </summary>
        /// <param name="sender">事件的触发对象</param>
        /// <param name="e">传递的事件参数</param>
        private void btDelChildAcc_Click(object sender, EventArgs e)
        {
            // With no current row (including after a failed load), there is nothing to delete.
            if (_bsAccoundLine.Current == null)
            {
                return;
            }
            if (MessageBox.Show("是否真的删除当前行？", "删除提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            SYS_UserAccountResult line = _bsAccoundLine.Current as SYS_UserAccountResult;
            // Rows already saved (`UserID` > 0) are marked `IsActive` = 3 and queued in
            // `_delAccountList` so the save sends them. Unsaved rows with `UserID` 0 are simply
            // dropped.
            if (line.UserID > 0) //如果是已存在的用户，则仅hide掉
            {
                line.IsActive = 3;
            }
            if (_delAccountList == null)
            {
                _delAccountList = new List<SYS_UserAccountResult>();
            }
            if (line.UserID > 0)
            {
                _delAccountList.Add(line);
            }
            // The row is located by `UserGUID` and removed from the binding list, which also takes
            // it out of `_accountList`, so it is not sent a second time as a changed row.
            _blAccoundLine.RemoveAt(_blAccoundLine.IndexOf(_blAccoundLine.First(a => a.UserGUID == line.UserGUID)));
        }

        /// <summary>
        /// 保存帐户列表事件
        /// </summary>
        /// <param name="sender">事件的触发对象</param>
        /// <param name="e">传递的事件参数</param>
        private void btnSaveChildAcc_Click(object sender, EventArgs e)
        {
            // The button is disabled for the whole validate-and-save sequence and re-enabled at
            // the end on every path.
            btnSaveChildAcc.Enabled = false;
            if (ValidateData())
            {
                ExeResult rs = null;
                UserLogic login = new UserLogic();
                //保存修改，仅包括：新增的，修改的，以及删除的
                List<SYS_UserAccountResult> resultList = new List<SYS_UserAccountResult>();
                foreach (SYS_UserAccountResult r in _accountList)
                {
                    // A row is sent if it changed or carries an initial password; unchanged rows
                    // without one are left out.
                    if (r.HasChanged() || !string.IsNullOrEmpty(r.InitPass)) //主要就是还未保存的新增记录
                    {
                        resultList.Add(r);
                    }
                }
                if (_delAccountList != null && _delAccountList.Count > 0)
                {
                    resultList.AddRange(_delAccountList);
                }
                // Edits, new rows and deletions go to the server together in a single `EditList`
                // call.
                rs = login.EditList(resultList);
                if (IsWcfExeSuccess(rs))
                {
                    this.ShowMessage("修改成功！");
                    //重新反查这个表头的集合
                    this.BindData();
                }
            }
            btnSaveChildAcc.Enabled = true;
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender">事件的触发对象</param>
        /// <param name="e">传递的事件参数</param>
        private void frmAccountConfig_Load(object sender, EventArgs e)
        {

            // The order matters: the status choices first, then company details, then the account
            // rows that use those choices.
            BindCombol();
            this.GetCompanyInfo();
            this.BindData();
            

        }


        //保存公司用户信息
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Disabling the button keeps another click from starting a second save while this one
            // runs.
            this.btnSave.Enabled = false;
            this.SaveCompanyInfo();
            this.btnSave.Enabled = true;
        }

        #endregion

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl1.SelectedTabIndex < 0)
            {
                return;
            }
            // The feedback form is created and embedded only the first time its tab is selected;
            // later selections reuse the same instance.
            if (this.tabControl1.SelectedTab.Name == this.tabQuestion.Name)
            {
                if (this._frmQuestion == null)
                {
                    this._frmQuestion = new frmQuestionManage();
                    this._frmQuestion.FormBorderStyle = FormBorderStyle.None;
                    // A Form must have `TopLevel` set to false before it can be added to another
                    // control's `Controls`. Here it is shown borderless and filling `panQuestion`.
                    this._frmQuestion.TopLevel = false;
                this._frmQuestion.Dock = DockStyle.Fill;
                this.panQuestion.Controls.Add(_frmQuestion);
                this._frmQuestion.Show();
           }
            }
        }

    }
}
