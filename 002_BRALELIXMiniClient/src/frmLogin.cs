/*
 * Collects company name, account and password, and checks them through WCFBLL.Execute on a
 * thread-pool delegate while the UI thread keeps pumping messages. It then runs the post-login
 * data load the same way and opens the main form. LoginValidate reports back only through the
 * shared fields isValidated and errMsg, which btnLogin_Click reads after the call has finished.
 * LoginValidate also fills MySession and marshals UpdateRemember back to the UI thread to save
 * credentials to app config. On load, those saved values are decrypted into the text boxes.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Logic.SYS;
using BRALELIX.Mini.Client.Utility;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Entity.DBModel;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client
{
    public partial class frmLogin : Form
    {
        #region Declare
        /// <summary>
        /// Set only by LoginValidate, on the worker thread, when the server reports Success; reset
        /// before each attempt.
        /// </summary>
        private bool isValidated = false;
        /// <summary>
        /// Matches LoginValidate so it can be started with BeginInvoke on a thread-pool thread.
        /// </summary>
        private delegate void DlgLoginValidate(string companyCode, string userCode, string pwd);
        private delegate void DlgLoginSuccesInitData();

        #endregion

        /// <summary>
        /// Failure text shown by btnLogin_Click; each failing branch of LoginValidate sets it, and
        /// the catch around EndInvoke overwrites it.
        /// </summary>
        private string errMsg = string.Empty;

        public frmLogin()
        {
            InitializeComponent();
        }


        #region Method

        private bool ControlValidate()
        {
            return true;
        }

        private void Waiting(bool isShow)
        {
            if (isShow)
            {
                // pWait is added last in the designer, so it sits behind the inputs until it is
                // brought to the front.
                this.pWait.BringToFront();
                this.pWait.Visible = true;
 
            }
            else
            {
                this.pWait.Visible = false;
            }
        }


        private void btnLogin_Click(object sender, EventArgs e)
        {
            this.Waiting(true);
            // Clicks delivered through the DoEvents loops below cannot start a second login while
            // this one runs.
            this.btnLogin.Enabled = false;

            this.isValidated = false;
            this.errMsg = "";
            DlgLoginValidate validateFunc = new DlgLoginValidate(LoginValidate);

            // Text box values are read here on the UI thread, and the password is MD5-hashed
            // before being handed to the worker.
            IAsyncResult result = validateFunc.BeginInvoke(this.txtCompanyName.Text, this.txtEmpCode.Text, CommonUtils.MD5(this.txtEmpPwd.Text), null, null);
            // Pumps window messages so the wait panel paints and the form stays responsive until
            // the worker finishes.
            while (!result.IsCompleted)
            {
                Application.DoEvents();
            }
            // A call that threw (e.g. the server cannot be reached) fails the login.
            try
            {
                validateFunc.EndInvoke(result);
            }
            catch (Exception)
            {
                this.isValidated = false;
                this.errMsg = "登录发生异常，请尝试重新登录！";
            }

            if (this.isValidated)
            {
                this.pWait.Text = "登录成功！正在加载数据,请稍等...";
                DlgLoginSuccesInitData loginSuccessInitDataFunc = new DlgLoginSuccesInitData(LoginSuccessInitData);

                result = loginSuccessInitDataFunc.BeginInvoke(null, null);
                while (!result.IsCompleted)
                {
                    Application.DoEvents();
                }

                // Its EvtReLogin is wired to ShowLogin, so this same form can be reshown later
                // instead of a new one being created.
                frmMain main = new frmMain();
                main.EvtReLogin += new frmMain.DlgReLogin(ShowLogin);
                main.Show();

                // Hidden rather than closed, so ShowLogin can bring this instance back.
                this.Visible = false;

            }
            else
            {
                this.Waiting(false);
                this.btnLogin.Enabled = true;
                MessageBox.Show(this.errMsg);
            }
        }

        /// <summary>
        /// 验证登录用户
        /// </summary>
        /// <param name="companyName"></param>
        /// <param name="userName"></param>
        /// <param name="pwd"></param>
        private void LoginValidate(string companyName, string userName, string pwd)
        {
            //创建请求实体
            SYS_UserAccountParam rq = new SYS_UserAccountParam();
            // Each empty check returns with errMsg set and isValidated still false, so the caller
            // shows that message.
            if (companyName.Trim()=="")
            {
                this.errMsg = "请输入公司名称！";
                return;
            }
            if (userName.Trim() == "")
            {
                this.errMsg = "请输入用户名称！";
                return;
            }
            if(pwd.Trim()=="")
            {
                this.errMsg = "请输入用户密码！";
                return;
            }

            //给实体赋值
            rq.CompanyName = companyName;
            rq.Account = userName;
            rq.PWD = pwd;

            //调用WCF封装类
            Frame.Entity.ExeResult er = new Frame.Entity.ExeResult();
            er = WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL", "UserLogin", rq);

            // An Exception result passes the server's message through; any result other than
            // Success or Exception gets a generic message.
            if (er.Complete == Frame.Entity.ExeComplete.Exception)
            {
                this.errMsg = er.Message;
            }
            else if (er.Complete == Frame.Entity.ExeComplete.Success)
            {
                this.isValidated = true;
            }
            else
            {
                this.errMsg = "登录发生异常，请尝试重新登录！";
            }

            //设置Session
            if (isValidated)
            {
                SYS_UserAccountResult rs = er.Result as SYS_UserAccountResult;

                // Session values are filled on the worker thread. UpdateRemember is then Invoked
                // on the UI thread because it reads the text boxes and the checkbox.
                MySession.CompanyID = rs.CompanyID;
                MySession.UserID = rs.UserID;
                MySession.UserName = rs.UserName;
                MySession.UserGUID = rs.UserGUID;
                //记住帐号，密码　
                this.Invoke(new MethodInvoker(this.UpdateRemember));

                //获取默认列的信息
                GridUserSetting GridUserSetting_BLL = new GridUserSetting();
                // Loads grid column settings with an empty parameter, still on the worker thread,
                // before the main form exists.
                SYS_DataGridParam req_default_column = new SYS_DataGridParam();
                GridUserSetting_BLL.GetAllGridColList(req_default_column);
            }
        }

        protected void LoginSuccessInitData()
        {
            // Runs on a thread-pool thread, started by btnLogin_Click only after validation
            // succeeded.
            SYS_ManageLogic mngLogic = new SYS_ManageLogic();
            mngLogic.LoginSuccessInitData();
        }

        /// <summary>
        /// 显示登录框
        /// </summary>
        private void ShowLogin()
        {
            // Returns the form to its pre-login state: hides the wait panel, clears the password
            // and re-enables the login button.
            this.Waiting(false);
            this.pWait.Text = string.Empty;
            this.txtEmpPwd.Text = string.Empty;
            this.btnLogin.Enabled = true;
            this.Show();
        }



        #endregion

        #region Events

        private void fMain_EvtFormLoadComplete(Form frm)
        {
            //关闭show菊花
            this.pWait.Visible = false;
            this.btnLogin.Enabled = true;

            //Show 主窗，Hide 本窗
            this.Hide();
            // The given form is shown only after this one is hidden, and the wait panel is turned
            // off first.
            frm.Visible = true;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Ends the message loop of the UI thread.
            Application.ExitThread();
        }


        /// <summary>
        /// 更新记住帐号、密码
        /// </summary>
        private void UpdateRemember()
        {
            // The company name is saved encrypted on every successful login. The account and
            // password are saved only when the box is checked; otherwise they are cleared and the
            // flag is stored as "N".
            ManagerAppConfig.UpdateAppConfig("CompannyName", EncryptUtil.Encrypto(txtCompanyName.Text.Trim()));
            if (cbxRememberPWD.Checked)
            {
                ManagerAppConfig.UpdateAppConfig("RememberAccountOrPassword", "Y");
                ManagerAppConfig.UpdateAppConfig("EmpCode", EncryptUtil.Encrypto(txtEmpCode.Text.Trim()));
                ManagerAppConfig.UpdateAppConfig("Pwd", EncryptUtil.Encrypto(txtEmpPwd.Text.Trim()));
            }
            else
            {
                ManagerAppConfig.UpdateAppConfig("RememberAccountOrPassword", "N");
                ManagerAppConfig.UpdateAppConfig("EmpCode", "");
                ManagerAppConfig.UpdateAppConfig("Pwd", "");
            }

        }

        /// <summary>
        /// 记住帐号密码
        /// </summary>
        private void RememberCheckboxControl()
        {
            // Reverses UpdateRemember. The company name is restored whenever it is stored,
            // whatever the flag says.
            string remember = ManagerAppConfig.GetAppConfig("RememberAccountOrPassword");
            string companyName = ManagerAppConfig.GetAppConfig("CompannyName");
            if (!string.IsNullOrEmpty(companyName))
            {
                // Empty config values are skipped so Decrypto never sees them.
                this.txtCompanyName.Text = EncryptUtil.Decrypto(companyName);
            }
            //取值为Y时表示记住密码，否则不记住帐号密码　
            if (string.IsNullOrEmpty(remember) || remember.ToUpper() != "Y")
            {
                this.cbxRememberPWD.Checked = false;
            }
            else
            {
                this.cbxRememberPWD.Checked = true;
                string empCode = ManagerAppConfig.GetAppConfig("EmpCode");
                string pwd = ManagerAppConfig.GetAppConfig("Pwd");
                if (!string.IsNullOrEmpty(empCode))
                {
                    this.txtEmpCode.Text = EncryptUtil.Decrypto(empCode);
                }
                if (!string.IsNullOrEmpty(pwd))
                {
                    this.txtEmpPwd.Text = EncryptUtil.Decrypto(pwd);
                }
            }
        }

        #endregion

        private void frmLogin_Load(object sender, EventArgs e)
        {
            //记住帐号密码 
            this.RememberCheckboxControl();

            //清除Session
            MySession.CompanyID = null;
            // The session is reset on every load, before any login fills it.
            MySession.UserID = 0;
            MySession.UserName = "";
        }

        private void llRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmRegist().Show();
        }

        private void cbxLock_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts with this box checked and the company box disabled, so a
            // remembered company name is used unless the user unlocks it.
            if (cbxLock.Checked)
            {
                txtCompanyName.Enabled = false;
            }
            else
            {
                txtCompanyName.Enabled = true;
            }
        }

    }
}
