/*
 * Drives the client's account forms on the UI thread through Ui.Run: frmAccountConfig for company
 * details, the password and sub-accounts, frmQuestionManage with its frmEditQuestion dialog, and
 * frmRegist opened from frmLogin. Every test except the registration one first signs into a fresh
 * company from Session.LoginNewCompany, so the rows it finds are its own. Results are checked
 * through the notice a click leaves (ClickFor), the confirmation texts Ui.Run returns, direct
 * login calls (TryLogin) and the server-side records read by reflection (ServerAccount). Modal
 * editors are reached by queueing a poll with OnEditor before the call that shows them.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BRALELIX.Mini.Client;
using BRALELIX.Mini.Client.Account;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Client.Logic.SYS;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;
using DevComponents.DotNetBar;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// The jobs of frmAccountConfig (company, password, sub-accounts), frmQuestionManage with frmEditQuestion (feedback) and
    /// frmRegist (帐号申请), each on a company the test registers itself.
    /// </summary>
    [Collection("client")]
    public class AccountJobTests
    {
        #region helpers
        /// <summary>
        /// Shown non-modally, so the test keeps control and can go on setting fields and clicking
        /// on the returned form.
        /// </summary>
        static frmAccountConfig OpenConfig()
        {
            var config = new frmAccountConfig();
            config.Show();
            return config;
        }

        /// <summary>
        /// Returns the notice the form shows after the click, which the tests compare with the
        /// expected validation or success text.
        /// </summary>
        static string ClickFor(Form form, string button)
        {
            Ui.Click(Ui.Find<Control>(form, button));
            return Ui.Notice(form);
        }

        /// <summary>The login call frmLogin makes, with the session cleared as it is before a login.</summary>
        static ExeComplete TryLogin(string company, string account, string password)
        {
            // Both fields are cleared so the call starts from the session state a login starts
            // from, rather than from the company and user the test already signed in as.
            MySession.CompanyID = null;
            MySession.UserID = 0;
            // Calls the server method by type and method name. The password is passed through
            // CommonUtils.MD5 as frmLogin sends it, and only the ExeComplete status is kept, so a
            // rejected login shows as ExeComplete.Exception.
            return WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL", "UserLogin",
                new SYS_UserAccountParam { CompanyName = company, Account = account, PWD = CommonUtils.MD5(password) }).Complete;
        }

        /// <summary>The server stand-in's record of an account of the signed-in company (the test hosts the server).</summary>
        static SYS_UserAccountResult ServerAccount(string account)
        {
            // The store's type is found by assembly-qualified name. Db is read as a static
            // property (GetValue(null)), and each entry of its Users field holds the account in a
            // field named Item.
            Type store = Type.GetType("BRALELIX.Mini.BLL.Store, BRALELIX.Mini.BLL");
            var users = (IEnumerable)store.GetField("Users").GetValue(store.GetProperty("Db").GetValue(null));
            // Filtering on MySession.CompanyID keeps accounts of the same name in other test
            // companies out. Single throws when the account is missing or appears twice.
            return users.Cast<object>().Select(r => (SYS_UserAccountResult)r.GetType().GetField("Item").GetValue(r))
                .Single(u => u.CompanyID == MySession.CompanyID && u.Account == account);
        }

        /// <summary>Runs act on the modal editor as soon as it shows, while open (the call that shows it) waits.</summary>
        static void OnEditor(Form owner, Action<frmEditQuestion> act, Action open)
        {
            // Declared before it is assigned, so the lambda can queue itself again.
            Action poll = null;
            poll = () =>
            {
                var editor = Application.OpenForms.OfType<frmEditQuestion>().FirstOrDefault(f => f.Visible);
                // Each poll that finds no visible editor goes back on the owner's message queue.
                // The modal loop of the editor keeps pumping that queue, so the poll runs again
                // until the editor is up.
                if (editor == null) owner.BeginInvoke(poll);
                else act(editor);
            };
            // The first poll has to be queued before open runs, because open blocks in the
            // editor's modal loop. act must close the editor, or open never returns.
            owner.BeginInvoke(poll);
            open();
        }
        #endregion

        [Fact]
        public void CompanyInfo_LoadsTheSignedInCompany_NeedsACode_SavedChangesLoadAfterANewLogin()
        {
            string company = Session.LoginNewCompany();
            Ui.Run(() =>
            {
                var config = OpenConfig();
                // The company name field loads from the signed-in company. A save with no company
                // code is refused.
                Assert.Equal(company, Ui.Find<Control>(config, "txtCompanyName").Text);
                Assert.Equal("公司编号不能为空！", ClickFor(config, "btnSave"));

                Ui.Find<Control>(config, "txtShortName").Text = "AC";
                Ui.Find<Control>(config, "txtCompanyCode").Text = "A1";
                Ui.Find<Control>(config, "txtTelephone").Text = "0755-12345678";
                Ui.Find<Control>(config, "txtEmail").Text = "info@ac.com";
                Ui.Find<Control>(config, "txtAddress").Text = "Shenzhen Road 1";
                Assert.Equal("修改用户信息成功！", ClickFor(config, "btnSave"));
            });
            // A fresh login followed by reopening the form shows that the values were stored on
            // the server and not only kept in the open form.
            Session.Login(company, "boss", "pw");
            Ui.Run(() =>
            {
                var config = OpenConfig();
                Assert.Equal(new[] { company, "AC", "A1", "0755-12345678", "info@ac.com", "Shenzhen Road 1" },
                    new[] { "txtCompanyName", "txtShortName", "txtCompanyCode", "txtTelephone", "txtEmail", "txtAddress" }.Select(n => Ui.Find<Control>(config, n).Text));
            });
        }

        [Fact]
        public void ChangePassword_ServerChecksTheOldOne_NewOneTwice_ThenOnlyTheNewOneLogsIn()
        {
            string company = Session.LoginNewCompany();
            Ui.Run(() =>
            {
                var config = OpenConfig();
                Ui.Find<Control>(config, "txtOldPass").Text = "wrong";
                Ui.Find<Control>(config, "txtNewPass").Text = "pw2";
                Ui.Find<Control>(config, "txtRNewPass").Text = "pw2";
                // With a wrong old password the save is refused even though both new fields match.
                Assert.Equal("原密码不正确！", ClickFor(config, "btnSavePass"));
                Ui.Find<Control>(config, "txtOldPass").Text = "pw";
                Ui.Find<Control>(config, "txtRNewPass").Text = "pw3";
                Assert.Equal("新密码和确认密码不匹配！", ClickFor(config, "btnSavePass"));
                Ui.Find<Control>(config, "txtRNewPass").Text = "pw2";
                Assert.Equal("密码修改成功！", ClickFor(config, "btnSavePass"));
            });
            // After the change the old password fails and only the new one logs in.
            Assert.Equal(ExeComplete.Exception, TryLogin(company, "boss", "pw"));
            Assert.Equal(ExeComplete.Success, TryLogin(company, "boss", "pw2"));
        }

        [Fact]
        public void SubAccounts_AddedRowIsStoredAndListed_BadMobileOrEmailRefused_DeletedRowInactive()
        {
            Session.LoginNewCompany();
            var messages = Ui.Run(() =>
            {
                var config = OpenConfig();
                var grid = Ui.Find<DataGridView>(config, "dgvChildAccount");
                // A new company starts with one account, boss, in the list.
                Assert.Equal("boss", grid.Rows.Cast<DataGridViewRow>().Single().Cells["colAccount"].Value);

                Ui.Click(Ui.Find<Control>(config, "btAddRow"));
                // btAddRow appends the new row after boss, at index 1.
                var row = grid.Rows[1];
                row.Cells["colAccount"].Value = "sales1";
                row.Cells["colUserName"].Value = "Zhang";
                row.Cells["colMobile"].Value = "123";
                // The message counts rows from 1, so the row at index 1 is named as row 2.
                Assert.Equal("第2行的手机号码格式填写错误！", ClickFor(config, "btnSaveChildAcc"));
                row.Cells["colMobile"].Value = "13912345678";
                row.Cells["colEmail"].Value = "zhang";
                Assert.Equal("第2行的邮箱地址格式填写错误！", ClickFor(config, "btnSaveChildAcc"));
                row.Cells["colEmail"].Value = "zhang@ac.com";
                Assert.Equal("修改成功！", ClickFor(config, "btnSaveChildAcc"));
                Assert.True(Ui.Find<Control>(config, "btnSaveChildAcc").Enabled);
                var stored = ServerAccount("sales1");
                // A newly saved account is stored with IsActive 1.
                Assert.Equal(new object[] { "Zhang", "13912345678", "zhang@ac.com", 1 }, new object[] { stored.UserName, stored.Mobile, stored.Email, stored.IsActive });

                // the list as it loads again
                config = OpenConfig();
                grid = Ui.Find<DataGridView>(config, "dgvChildAccount");
                Assert.Equal(new[] { "boss", "sales1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colAccount"].Value));
                // The current cell picks the row that btDelChildAcc removes. Its confirmation is
                // answered by Ui.Run and recorded in messages.
                grid.CurrentCell = grid.Rows[1].Cells["colAccount"];
                Ui.Click(Ui.Find<Control>(config, "btDelChildAcc"));
                Assert.Equal("修改成功！", ClickFor(config, "btnSaveChildAcc"));
                Assert.Equal(new[] { "boss" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colAccount"].Value));
                // Deleting does not remove the server record: it stays, with IsActive 3.
                Assert.Equal(3, ServerAccount("sales1").IsActive);
            });
            Assert.Equal(new[] { "是否真的删除当前行？" }, messages);
        }

        [Fact]
        public void Feedback_ListPages_DoubleClickShowsReadOnly_AddChecksRequiredFieldsAndStores()
        {
            Session.LoginNewCompany();
            // Twenty entries are stored through the logic before the form opens, filling the first
            // page exactly.
            for (int i = 1; i <= 20; i++)
                new SYS_QuestionnaireLogic().Add(new SYS_QuestionnaireResult { ModuleName = "M" + i, QuestionDesc = "Entry " + i });
            Ui.Run(() =>
            {
                var config = OpenConfig();
                var tabs = Ui.Find<DevComponents.DotNetBar.TabControl>(config, "tabControl1");
                tabs.SelectedTab = tabs.Tabs.Cast<TabItem>().Single(t => t.Name == "tabQuestion");
                // frmQuestionManage is hosted as a control inside panQuestion on the tabQuestion
                // tab, not as a window of its own.
                var manage = Ui.Find<Control>(config, "panQuestion").Controls.OfType<frmQuestionManage>().Single();
                var grid = Ui.Find<DataGridView>(manage, "dgvQuestion");
                var pager = Ui.Find<UcPager>(manage, "ucpQuestion");
                // the pager panel sits under the list, not over its last rows
                Assert.Equal(Ui.Find<Control>(manage, "ucPanel2").Top, Ui.Find<Control>(manage, "ucPanelEx1").Bottom);
                // All 20 entries fit on one page, so the grid shows every row and the pager counts
                // 20.
                Assert.Equal(20, grid.Rows.Count);
                Assert.Equal(20, pager.RecordCount);

                // 增加: empty module refused, then stored; the list (newest first) shows it and now has two pages
                OnEditor(config, editor =>
                {
                    // Saving with every field empty is refused first for the module.
                    Assert.Equal("请输入问题关联模块！", ClickFor(editor, "btnSave"));
                    Ui.Find<Control>(editor, "txtModuleName").Text = "Sales";
                    Ui.Find<Control>(editor, "txtQuestionDesc").Text = "Quote list is slow";
                    Ui.Click(Ui.Find<Control>(editor, "btnSave"));
                }, () => Ui.Click(Ui.Find<Control>(manage, "ucTBAdd")));
                Assert.Equal(21, pager.RecordCount);
                // The list is newest first, so the entry just added is row 0, and the record count
                // rises to 21.
                Assert.Equal("Sales", grid.Rows[0].Cells[0].Value);

                // a double-click shows the entry read-only
                grid.CurrentCell = grid.Rows[0].Cells[0];
                OnEditor(config, editor =>
                {
                    // txtCreatedByName shows the signed-in user's name.
                    Assert.Equal(new[] { "Sales", "Quote list is slow", MySession.UserName },
                        new[] { "txtModuleName", "txtQuestionDesc", "txtCreatedByName" }.Select(n => Ui.Find<Control>(editor, n).Text));
                    Assert.True(Ui.Find<TextBox>(editor, "txtQuestionDesc").ReadOnly);
                    Assert.False(Ui.Find<Control>(editor, "btnSave").Visible);
                    Ui.Click(Ui.Find<Control>(editor, "btnCancel"));
                }, () => Ui.Call(manage, "dgvQuestion_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0)));

                // With 21 entries, page 2 holds a single row. Because the list is newest first,
                // that row is the oldest entry, Entry 1.
                Ui.Call(pager, "lnkNext_LinkClicked", null, null);
                Assert.Equal("Entry 1", grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            });
        }

        [Fact]
        public void Registration_FromTheLoginWindow_NamesAMissingField_NewLoginWorks()
        {
            // "Rg" plus 10 hex digits of a new GUID gives a company name no earlier run has
            // registered.
            string company = "Rg" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var messages = Ui.Run(() =>
            {
                var login = new frmLogin();
                login.Show();
                // The link handler is called directly. Single requires exactly one frmRegist to be
                // open afterwards.
                Ui.Call(login, "llRegister_LinkClicked", null, null);
                var regist = Application.OpenForms.OfType<frmRegist>().Single();
                Ui.Find<Control>(regist, "txtCompanyName").Text = company;
                // Only the company name is filled in, so the notice names the login account as the
                // missing field.
                Assert.Equal("请输入登录帐号！", ClickFor(regist, "btnRegist"));
                Ui.Find<Control>(regist, "txtAccount").Text = "owner";
                Ui.Find<Control>(regist, "txtPwd").Text = "pw";
                Ui.Find<Control>(regist, "txtPwdAgain").Text = "pw";
                Ui.Click(Ui.Find<Control>(regist, "btnRegist"));
                // A successful registration disposes the registration form.
                Assert.True(regist.IsDisposed);

                Ui.Find<Control>(login, "txtCompanyName").Text = company;
                Ui.Find<Control>(login, "txtEmpCode").Text = "owner";
                Ui.Find<Control>(login, "txtEmpPwd").Text = "pw";
                Ui.Click(Ui.Find<Control>(login, "btnLogin"));
                // The login ends in frmMain opening. WaitFor polls until it does and returns false
                // if it never appears.
                Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<frmMain>().Any()));
            });
            // The success box names the new company and account. It is the only message box shown
            // during the test.
            Assert.Equal(new[] { "帐号申请成功！请用公司名称“" + company + "”和帐号“owner”登录。" }, messages);
            Assert.Equal("owner", MySession.UserName);
        }
    }
}
