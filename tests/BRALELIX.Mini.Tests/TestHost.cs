using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Entry;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Client.Logic.SYS;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>The server stand-in hosted on the client's configured loopback address for the job tests.</summary>
    public class ServerFixture : IDisposable
    {
        ServiceHost _host;

        public ServerFixture()
        {
            Open();
        }

        /// <summary>Starts the server again after Dispose.</summary>
        public void Open()
        {
            var client = new AdapterClient();
            _host = BRALELIX.Mini.Server.Program.CreateHost(client.Endpoint.Address.Uri.ToString());
            _host.Open();
        }

        public void Dispose()
        {
            _host.Close();
        }
    }

    /// <summary>Job tests share the server and the client's static session, so they run one at a time.</summary>
    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>Drives the client's forms as a user does, on an STA thread with a message loop.</summary>
    public static class Ui
    {
        /// <summary>
        /// Runs body on an STA thread. Message boxes shown meanwhile are answered with answer and their texts
        /// are returned in order.
        /// </summary>
        public static List<string> Run(Action body, DialogResult answer = DialogResult.OK)
        {
            var messages = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                        {
                            messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.DialogResult = answer;
                        }
                };
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI thread did not finish");
            if (error != null) throw new Exception("UI thread failed", error);
            return messages;
        }

        /// <summary>Pumps messages until condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>The control of that name anywhere inside parent.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a control as the mouse does.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The text of the notice a form shows (ShowMessage), closed by a click as a user does once it is read.</summary>
        public static string Notice(Form form)
        {
            Label text = form.Controls.OfType<UcInformationBox>().Select(b => b.Controls.OfType<Label>().Single()).SingleOrDefault();
            if (text != null) Click(text);
            return text?.Text;
        }

        /// <summary>Calls a form's private event handler or method by name.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }
    }

    /// <summary>Signs in as frmLogin does after a successful login, for the tests of the screens behind it.</summary>
    public static class Session
    {
        public const string Company = "DemoCo", Account = "admin", Password = "123456";

        public static void Login(string company = Company, string account = Account, string password = Password)
        {
            MySession.CompanyID = null;
            MySession.UserID = 0;
            MySession.UserName = null;
            MySession.UserGUID = null;
            var er = WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL", "UserLogin",
                new SYS_UserAccountParam { CompanyName = company, Account = account, PWD = CommonUtils.MD5(password) });
            var rs = (SYS_UserAccountResult)er.Result;
            MySession.CompanyID = rs.CompanyID;
            MySession.UserID = rs.UserID;
            MySession.UserName = rs.UserName;
            MySession.UserGUID = rs.UserGUID;
            new SYS_ManageLogic().LoginSuccessInitData();
        }

        /// <summary>Registers a company of its own with the login boss/pw (so the data it sees is its own) and signs in there.</summary>
        public static string LoginNewCompany()
        {
            string name = "Co" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Assert.Equal(ExeComplete.Success, new UserLogic().Regist(new SYS_UserAccountParam { CompanyName = name, Account = "boss", PWD = CommonUtils.MD5("pw") }).Complete);
            Login(name, "boss", "pw");
            return name;
        }

        /// <summary>Fills frmLogin's boxes and clicks 登录, as a user does.</summary>
        public static void TypeLogin(BRALELIX.Mini.Client.frmLogin login, string company, string account, string password)
        {
            Ui.Find<Control>(login, "txtCompanyName").Text = company;
            Ui.Find<Control>(login, "txtEmpCode").Text = account;
            Ui.Find<Control>(login, "txtEmpPwd").Text = password;
            Ui.Click(Ui.Find<Control>(login, "btnLogin"));
        }
    }

    /// <summary>A local HTTP server of the update files, as the update address serves them.</summary>
    public static class Web
    {
        /// <summary>Answers each path in served (404 otherwise) on a free loopback port until the listener is closed;
        /// address gets its URL without the closing '/'; requested, when given, records each path asked for.</summary>
        public static HttpListener Serve(Dictionary<string, byte[]> served, out string address, List<string> requested = null)
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            address = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(address + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var ctx = listener.GetContext();
                        if (requested != null) lock (requested) requested.Add(ctx.Request.Url.AbsolutePath);
                        byte[] body;
                        ctx.Response.StatusCode = served.TryGetValue(ctx.Request.Url.AbsolutePath, out body) ? 200 : 404;
                        if (body != null) ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>The text gzip-compressed, as the update files are served.</summary>
        public static byte[] Gzip(string text)
        {
            return Gzip(Encoding.UTF8.GetBytes(text));
        }

        public static byte[] Gzip(byte[] b)
        {
            var ms = new MemoryStream();
            using (var gz = new GZipStream(ms, CompressionMode.Compress))
            {
                gz.Write(b, 0, b.Length);
            }
            return ms.ToArray();
        }
    }
}
