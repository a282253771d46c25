/*
 * Drives the login window against the shared server fixture and checks both the window state and
 * the list that Ui.Run returns, which the tests compare with message texts. The refusal test takes
 * the server away partway through and reopens it afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using BRALELIX.Mini.Client;
using BRALELIX.Mini.Client.Entity;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    [Collection("client")]
    public class LoginTests
    {
        /// <summary>
        /// This is the fixture of the client collection; the refusal test disposes it and opens it
        /// again.
        /// </summary>
        readonly ServerFixture _server;

        public LoginTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void SeedLoginOpensTheMainWindow()
        {
            frmMain main = null;
            var messages = Ui.Run(() =>
            {
                var login = new frmLogin();
                login.Show();
                Session.TypeLogin(login, Session.Company, Session.Account, Session.Password);
                // WaitFor polls until a main window exists and stores it in main as it goes.
                Assert.True(Ui.WaitFor(() => (main = Application.OpenForms.OfType<frmMain>().FirstOrDefault()) != null));
                Assert.False(login.Visible);
            });
            Assert.Empty(messages);
            Assert.Equal("管理员", GlobalVar.UserName);
            Assert.NotEqual(System.Guid.Empty, GlobalVar.CompanyID);
        }

        [Fact]
        public void EmptyOrWrongPasswordOrNoServerIsRefusedWithItsMessage()
        {
            var messages = Ui.Run(() =>
            {
                var login = new frmLogin();
                login.Show();
                Session.TypeLogin(login, Session.Company, Session.Account, "");
                Session.TypeLogin(login, Session.Company, Session.Account, "wrong");
                // the server cannot be reached
                _server.Dispose();
                // The finally reopens the server, so later tests in the collection find it running
                // even when this login throws.
                try { Session.TypeLogin(login, Session.Company, Session.Account, Session.Password); }
                finally { _server.Open(); }
                Assert.Empty(Application.OpenForms.OfType<frmMain>());
                Assert.True(Ui.Find<Control>(login, "btnLogin").Enabled);
            });
            // Each of the three attempts gives one message: the prompt for an empty password, a
            // non-empty refusal for the wrong password that differs from the generic text, and
            // then the generic error when no server answers.
            Assert.Equal(3, messages.Count);
            Assert.Equal("请输入用户密码！", messages[0]);
            Assert.NotEqual("登录发生异常，请尝试重新登录！", messages[1]);
            Assert.False(string.IsNullOrEmpty(messages[1]));
            Assert.Equal("登录发生异常，请尝试重新登录！", messages[2]);
        }
    }
}
