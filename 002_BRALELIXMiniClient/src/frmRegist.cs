/*
 * Account-request dialog that checks the four fields, hashes the password with MD5 and sends the
 * company name and account through UserLogic.Regist. On success it shows the names to log in with
 * and closes; otherwise it stays open so the user can submit again.
 */
using System;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;

namespace BRALELIX.Mini.Client
{
    /// <summary>
    /// 帐号申请：新建公司和它的第一个登录帐号
    /// </summary>
    public partial class frmRegist : BRALELIX.Mini.Controls.frmBaseForm
    {
        public frmRegist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 检查输入，返回第一个错误
        /// </summary>
        private string CheckEnterValue()
        {
            if (this.txtCompanyName.Text.Trim() == "") return "请输入公司名称！";
            if (this.txtAccount.Text.Trim() == "") return "请输入登录帐号！";
            if (this.txtPwd.Text.Trim() == "") return "请输入密码！";
            // Passwords are compared untrimmed, so a trailing space in only one box counts as a
            // mismatch, while the empty check above trims, so an all-space password is refused.
            if (this.txtPwd.Text != this.txtPwdAgain.Text) return "两次输入的密码不一致！";
            return "";
        }

        private void btnRegist_Click(object sender, EventArgs e)
        {
            string msg = CheckEnterValue();
            if (msg != "")
            {
                this.ShowMessage(msg);
                return;
            }

            // Disabled while the request runs so a second click cannot submit twice; it is turned
            // back on only when the result is not a success or the call throws.
            this.btnRegist.Enabled = false;
            SYS_UserAccountParam param = new SYS_UserAccountParam();
            param.CompanyName = this.txtCompanyName.Text.Trim();
            param.Account = this.txtAccount.Text.Trim();
            // The password is hashed exactly as typed, without trimming, which matches how
            // CheckEnterValue compares the two entries.
            param.PWD = CommonUtils.MD5(this.txtPwd.Text);
            try
            {
                ExeResult result = new UserLogic().Regist(param);
                if (this.IsWcfExeSuccess(result))
                {
                    MessageBox.Show("帐号申请成功！请用公司名称“" + param.CompanyName + "”和帐号“" + param.Account + "”登录。", "帐号申请");
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // 连不上服务器时留在本窗体，可再次提交
                this.ShowMessage("帐号申请失败：" + ex.Message);
            }
            this.btnRegist.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
