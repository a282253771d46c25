using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRALELIX.Mini.Client;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.Logic.Version;
using BRALELIX.Mini.Client.RFQ;
using BRALELIX.Mini.Client.SPM;
using BRALELIX.Mini.Client.Utility;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;
using DevComponents.DotNetBar;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// The jobs of Program, frmLogin, frmMain, frmUserPhoneSet, Phone and TestBLL, run as a user runs them against the
    /// server stand-in; the phone-box stand-in rings in (UBOX_RING) or lifts the handset (UBOX_HOOKOFF) when it opens.
    /// </summary>
    [Collection("client")]
    public class MainJobTests
    {
        #region helpers
        /// <summary>Opens the main window with the phone box opened afresh (handlers of earlier windows dropped).</summary>
        static frmMain OpenMain(string phoneTip)
        {
            // The box is closed first so that opening the new window opens it again and picks up
            // any UBOX_RING or UBOX_HOOKOFF setting; every non-public static field of Phone whose
            // type is a delegate is then set to null.
            Phone.CloseUBox();
            foreach (FieldInfo f in typeof(Phone).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
                if (typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(null, null);
            var main = new frmMain();
            main.Show();
            // The window is returned only once the phone icon's tooltip shows the expected status,
            // which means the box has reported in; the assert fails if WaitFor gives up.
            Assert.True(Ui.WaitFor(() => Item(main, "tsbPhone").ToolTipText == phoneTip));
            return main;
        }

        static ToolStripItem Item(frmMain main, string name)
        {
            // Items are looked up by name in toolStripMain, and a name that is not found yields
            // null.
            return Ui.Find<ToolStrip>(main, "toolStripMain").Items[name];
        }

        /// <summary>An event of the phone box, handed to Phone's callback as the box's driver does.</summary>
        static void BoxEvent(ENUM_UBOX_EVENT id, uint param1 = 0)
        {
            // The arguments follow the private callback's parameter list: a leading 0, the event
            // id as an int, param1 and then three zero uint values; if that signature changes,
            // this Invoke throws.
            typeof(Phone).GetMethod("UBoxEventHandle", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { 0, (int)id, param1, 0u, 0u, 0u });
        }

        /// <summary>Rows of a table of the server stand-in hosted in this process, for the signed-in company.</summary>
        static List<object> ServerRows(string table)
        {
            // The store type is resolved by its assembly-qualified name from the server library
            // loaded in this process, and table names a public field of its Db object.
            Type store = Type.GetType("BRALELIX.Mini.BLL.Store, BRALELIX.Mini.BLL");
            var rows = (IEnumerable)store.GetField(table).GetValue(store.GetProperty("Db").GetValue(null));
            // Rows of other companies are filtered out by CompanyID, so a test on a fresh company
            // sees only its own rows.
            return rows.Cast<object>().Where(r => (Guid)Field(r, "CompanyID") == GlobalVar.CompanyID).ToList();
        }

        static object Field(object row, string name)
        {
            // A public field is read by reflection, because the store's rows expose fields here
            // and not properties.
            return row.GetType().GetField(name).GetValue(row);
        }

        static DataGridView CallGrid(frmMain main)
        {
            return Ui.Find<DataGridView>(main, "dgvComePhone");
        }

        /// <summary>
        /// Runs body in an application domain of that folder and config, whose base directory ends in a separator as
        /// the client's own does (the client appends file names to it); returns what body stored as "result".
        /// </summary>
        static object InClientFolder(string folder, string config, CrossAppDomainDelegate body)
        {
            // Trimming and then appending "/" gives exactly one trailing separator, whether or not
            // folder already had one.
            AppDomain domain = AppDomain.CreateDomain("client", null,
                new AppDomainSetup { ApplicationBase = folder.TrimEnd('/') + "/", ConfigurationFile = config });
            try
            {
                // DoCallBack runs body inside the new domain, whose statics and config are
                // separate from this test's domain; the result slot is read before the finally
                // unloads the domain.
                domain.DoCallBack(body);
                return domain.GetData("result");
            }
            finally { AppDomain.Unload(domain); }
        }

        static void HasNewVersion()
        {
            // A CrossAppDomainDelegate returns nothing, so the answer goes into the "result" data
            // slot that InClientFolder reads.
            AppDomain.CurrentDomain.SetData("result", new SYS_ReleaseVersionLogic().HasNewVersion());
        }

        static void RemoteAndTestBLL()
        {
            // The test signs in inside the new domain, because the session held by the test's own
            // domain is not visible here.
            Session.Login();
            var param = new SYS_UserAccountParam();
            ExeResult remote = WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL", "GetUserAccountList", param);
            ExeResult local = TestBLL.Test("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL", "GetUserAccountList", param);
            // A result is flattened to "Complete:Message:account/name,...", using an empty list
            // when Result is not an account list, so the remote and local answers can be compared
            // as strings in the calling domain.
            Func<ExeResult, string> accounts = r => r.Complete + ":" + r.Message + ":"
                + string.Join(",", ((r.Result as List<SYS_UserAccountResult>) ?? new List<SYS_UserAccountResult>()).Select(u => u.Account + "/" + u.UserName));
            // The wrong password is hashed with CommonUtils.MD5 and sent through both paths so
            // that their refusals can be compared.
            var wrong = new SYS_UserAccountParam { CompanyName = Session.Company, Account = Session.Account, PWD = CommonUtils.MD5("wrong") };
            ExeResult remoteLogin = WCFBLL.Execute("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL", "UserLogin", wrong);
            ExeResult localLogin = TestBLL.Test("BRALELIX.Mini.BLL.Account.SYS_UserAccountBLL", "UserLogin", wrong);
            // A string array can cross back to the calling domain, which is why all four answers
            // are packed into one.
            AppDomain.CurrentDomain.SetData("result", new[] { accounts(remote), accounts(local), accounts(remoteLogin), accounts(localLogin) });
        }
        #endregion

        [Fact]
        public void UpdateCheck_FetchesTheUpdaterAndFindsNewerFiles_NotWithoutAnAddress()
        {
            // the client's folder: its exe and libraries, a .config of its own; checked in an application domain of that folder
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // Naming the folder with a new GUID keeps separate runs from sharing files, and the
            // finally deletes it.
            string app = Path.Combine(Path.GetTempPath(), "app_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(app);
            // The client exe and every dll of the test's output are copied so that the new domain
            // loads the client from this folder.
            foreach (string file in Directory.GetFiles(bin, "*.dll").Concat(new[] { Path.Combine(bin, "BRALELIX_Mini.exe") }))
                File.Copy(file, Path.Combine(app, Path.GetFileName(file)));
            var served = new Dictionary<string, byte[]>
            {
                ["/Version.Xml"] = Encoding.UTF8.GetBytes("<Update><VersionNo>1.0.0.2</VersionNo><UpdateFiles>"
                    + "<File OriginalFileName=\"Update.exe\" VerNo=\"1.0.0.2\" ZipFileName=\"Update.exe.zip\" FileLength=\"7\"/>"
                    + "<File OriginalFileName=\"a.dll\" VerNo=\"1.0.0.2\" ZipFileName=\"a.dll.zip\" FileLength=\"5\"/></UpdateFiles></Update>"),
                ["/Update.exe.zip"] = Web.Gzip("updater"),
            };
            string address;
            // Web.Serve answers from the served dictionary at the address it returns, and the test
            // changes an entry below and expects the next check to see it.
            var listener = Web.Serve(served, out address);
            Func<string, bool> check = downAddress =>
            {
                string config = Path.Combine(app, "BRALELIX_Mini.exe.config");
                File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                    + "<add key=\"UpdateFilesDownAddress\" value=\"" + downAddress + "\" /><add key=\"CurrentVersionNo\" value=\"1.0.0.1\" />"
                    + "</appSettings></configuration>");
                return (bool)InClientFolder(app, config, HasNewVersion);
            };
            try
            {
                // no address: no check, the login window opens
                Assert.False(check(""));
                // Without an address nothing is downloaded, so no updater appears.
                Assert.False(File.Exists(Path.Combine(app, "Update.exe")));
                // a newer file listed: the missing updater is fetched and the update starts
                Assert.True(check(address));
                // The gzip entry is unpacked to Update.exe, and its text is "updater".
                Assert.Equal("updater", File.ReadAllText(Path.Combine(app, "Update.exe")));
                // a version file cut short: no update, the login window opens
                served["/Version.Xml"] = Encoding.UTF8.GetBytes("<Update><VersionNo>1.0.0.3</VersionNo><UpdateFi");
                // The check answers false without throwing, even though the truncated text starts
                // with the higher version 1.0.0.3.
                Assert.False(check(address));
            }
            finally
            {
                // The listener is closed and the folder deleted even when an assert fails.
                listener.Close();
                Directory.Delete(app, true);
            }
        }

        [Fact]
        public void Login_NamesEachEmptyField_RemembersTheAccount_LockLocksTheCompany()
        {
            try
            {
                var messages = Ui.Run(() =>
                {
                    var login = new frmLogin();
                    login.Show();
                    // After this click the company box is still editable; the next start, checked
                    // below, shows it locked.
                    Ui.Click(Ui.Find<Control>(login, "cbxLock"));
                    Assert.True(Ui.Find<Control>(login, "txtCompanyName").Enabled);
                    // The company and then the account are left empty, and each attempt is refused
                    // with its own message, in that order.
                    Session.TypeLogin(login, "", Session.Account, Session.Password);
                    Session.TypeLogin(login, Session.Company, "", Session.Password);
                    // Remember is ticked before the successful login, so the next window opens
                    // with the company, account and password already filled in.
                    Ui.Find<CheckBox>(login, "cbxRememberPWD").Checked = true;
                    Session.TypeLogin(login, Session.Company, Session.Account, Session.Password);
                    Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<frmMain>().Any()));

                    // the next start
                    var next = new frmLogin();
                    next.Show();
                    Assert.Equal(Session.Company, Ui.Find<Control>(next, "txtCompanyName").Text);
                    Assert.False(Ui.Find<Control>(next, "txtCompanyName").Enabled);
                    Assert.Equal(Session.Account, Ui.Find<Control>(next, "txtEmpCode").Text);
                    Assert.Equal(Session.Password, Ui.Find<Control>(next, "txtEmpPwd").Text);
                });
                Assert.Equal(new[] { "请输入公司名称！", "请输入用户名称！" }, messages);
            }
            finally
            {
                // The remembered login is cleared from the app config so that later tests start
                // without it.
                ManagerAppConfig.UpdateAppConfig("RememberAccountOrPassword", "N");
                ManagerAppConfig.UpdateAppConfig("EmpCode", "");
                ManagerAppConfig.UpdateAppConfig("Pwd", "");
            }
        }

        [Fact]
        public void MainWindow_ShowsUserAndVersion_OpensEachTabOnce_MarketReusesTheSalesSearch()
        {
            Session.Login();
            var messages = Ui.Run(() =>
            {
                // No ring or hook-off is set, so the icon settles on "设备已接入".
                var main = OpenMain("设备已接入");
                Assert.Equal("管理员", Item(main, "tslUserName").Text);
                // The version label is "Ver:" followed by CurrentVersionNo from the app config.
                Assert.Equal("Ver:" + ManagerAppConfig.GetAppConfig("CurrentVersionNo"), Item(main, "tslVerNo").Text);

                // 市场找货 on the sales screen opens the search in the market tab, which then keeps that form
                var tabs = Ui.Find<DevComponents.DotNetBar.TabControl>(main, "tabControlMain");
                // The market-search button on the sales screen switches the tab control to
                // tiMarket.
                Ui.Click(Ui.Find<Control>(main, "ucBtnFindByMarket"));
                Assert.Equal("tiMarket", tabs.SelectedTab.Name);
                // Some tabs are visited twice, and the check below expects exactly one form in
                // each page, so a revisit must not add a second form and the market page keeps the
                // search form opened from sales.
                foreach (string name in new[] { "tiCustomer", "tiSupplier", "tiAccount", "tiSalesManage", "tiMarket", "tiCustomer", "tiSupplier", "tiAccount" })
                {
                    tabs.SelectedTab = tabs.Tabs.Cast<TabItem>().Single(t => t.Name == name);
                    Application.DoEvents();
                }
                var screens = new[] { "tcpSalesManage", "tcpMarket", "tcpCustomer", "tcpSupplierManage", "tcpAccount" }
                    .Select(p => Ui.Find<Control>(main, p).Controls.OfType<Form>().Single().GetType().Name);
                Assert.Equal(new[] { "frmSalesManage", "frmStockSearchOnLine", "frmCompanyInfoManage", "frmSupplierManage", "frmAccountConfig" }, screens);
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void IncomingCall_IsLoggedByThePhoneRules_ListedInColour_AndOpensARequestForTheNumber()
        {
            Session.LoginNewCompany();
            Ui.Run(() =>
            {
                // With one leading digit dropped and area code 021, the incoming 923456789 becomes
                // 23456789 and then 02123456789.
                GlobalVar.PhoneSetup.CallInReplacePrefixCount = 1;
                GlobalVar.PhoneSetup.LocalAreaCode = "021";
                // A call stored beforehand means the list holds two rows once the new call
                // arrives.
                new CRM_CallsHistoryLogic().Add(new CRM_CallsHistoryResult { CallGUID = Guid.NewGuid(), CallNumer = "075512345678", PhoneLocation = GlobalVar.PhoneSetup.PhoneLocation, QuotedStatus = "未报价" });
                frmMain main;
                Environment.SetEnvironmentVariable("UBOX_RING", "923456789,1");
                try
                {
                    main = OpenMain("设备已接入");
                    // The test waits until the stored call and the new call are both listed.
                    Assert.True(Ui.WaitFor(() => CallGrid(main).Rows.Count == 2));
                }
                finally { Environment.SetEnvironmentVariable("UBOX_RING", null); }

                // prefix digit dropped, local area code put before the 8-digit number; unquoted red, the new call yellow
                var rows = CallGrid(main).Rows;
                Assert.Equal("02123456789", rows[0].Cells["colCPCallNumer"].Value);
                Assert.Equal("未报价", rows[0].Cells["colCPQuotedStatus"].Value);
                // Both calls are unquoted, so every row's first cell has red text, and only row 0,
                // the new call, gets the yellow background.
                Assert.All(rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.Red, r.Cells[0].Style.ForeColor));
                Assert.Equal(Color.Yellow, rows[0].Cells[0].Style.BackColor);
                Assert.NotEqual(Color.Yellow, rows[1].Cells[0].Style.BackColor);

                // the picture hides the panel; the phone icon and 刷新 list the calls again
                var panel = Ui.Find<Control>(main, "pCalledInfo");
                Ui.Click(Ui.Find<Control>(main, "picMinCall"));
                Assert.False(panel.Visible);
                Item(main, "tsbPhone").PerformClick();
                Assert.True(panel.Visible);
                Ui.Click(Ui.Find<Control>(main, "picMinCall"));
                // The reload handler is called directly while the panel is hidden, and it shows
                // the panel again with both calls.
                Ui.Call(main, "btnReload_LinkClicked", null, null);
                Assert.True(panel.Visible);
                Assert.Equal(2, CallGrid(main).Rows.Count);

                // a double-click opens a customer request for that number
                Ui.Call(main, "dgvComePhone_CellDoubleClick", CallGrid(main), new DataGridViewCellEventArgs(1, 0));
                // The handler was called with the grid as sender and the cell at column 1 of row
                // 0, which is the new call's row.
                var editor = Application.OpenForms.OfType<frmEditCustomerRequest>().Single();
                Assert.Equal("02123456789", Ui.Find<Control>(editor, "ucTBTelephone").Text);
                Assert.Equal("电话", Ui.Find<ComboBox>(editor, "ucCbxRequestSource").SelectedValue);
                // Once the ring has been handled, the icon returns to "设备已就绪".
                Assert.True(Ui.WaitFor(() => Item(main, "tsbPhone").ToolTipText == "设备已就绪"));
            });
        }

        [Fact]
        public void PhoneBox_StatusShowsOnTheIcon_DiallingFromAnInquiryRecordsTheFinishedCall()
        {
            Session.LoginNewCompany();
            Environment.SetEnvironmentVariable("UBOX_HOOKOFF", "1");
            try
            {
                Ui.Run(() =>
                {
                    // With area code 0755 and local prefix 9, dialling 075583001234 drops the
                    // local 0755 to leave 83001234 and then prepends 9, giving the 983001234
                    // recorded below.
                    GlobalVar.PhoneSetup.LocalAreaCode = "0755";
                    GlobalVar.PhoneSetup.OutLocalAddPrefix = "9";
                    var main = OpenMain("已摘机");
                    // with the phone log held open elsewhere the event still shows
                    using (new FileStream("phone_log.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                        BoxEvent(ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_PLUG_OUT);
                    // The status updated even though phone_log.txt was held with FileShare.None
                    // while the event arrived.
                    Assert.Equal("设备被拨出", Item(main, "tsbPhone").ToolTipText);
                    BoxEvent(ENUM_UBOX_EVENT.UBOX_EVENT_ALARM, 4);
                    Assert.Equal("设备有故障", Item(main, "tsbPhone").ToolTipText);
                    BoxEvent(ENUM_UBOX_EVENT.UBOX_EVENT_DEVICE_PLUG_IN);
                    Assert.Equal("设备已接入", Item(main, "tsbPhone").ToolTipText);

                    // rows taken from a market search open the inquiry form with the supplier's number to dial
                    Ui.Call(main, "_frmStockSearchOnLine_EvtBindDataToParentFrm", new List<B2BSelectRowEntity>
                        { new B2BSelectRowEntity { CompanyName = "SupplierA", Model = "LM358", Telephone = "0755-83001234" } });
                    // The inquiry form is found by name anywhere inside the main window, where the
                    // market-row handler placed it.
                    var inquire = (frmSingleInquire)main.Controls.Find("frmSingleInquire", true).Single();
                    var number = Ui.Find<Control>(inquire, "cmbCallNumber");
                    // The supplier's 0755-83001234 is shown without the dash, as 075583001234.
                    Assert.True(Ui.WaitFor(() => number.Text == "075583001234"));
                    number.Text = "";
                    // An empty number is refused with a notice, and the Single below also shows
                    // that no call was logged for this attempt.
                    Ui.Click(Ui.Find<Control>(inquire, "btnCallOne"));
                    Assert.Equal("电话号码不能为空！", Ui.Notice(inquire));

                    number.Text = "075583001234";
                    DateTime start = DateTime.Now;
                    Ui.Click(Ui.Find<Control>(inquire, "btnCallOne"));
                    Assert.True(Ui.WaitFor(() => Ui.Notice(inquire) == "通话结束,已挂机"));
                    // The Item field of each stored row holds the call entity, and Single proves
                    // that only the one dialled call was saved.
                    var call = ServerRows("Calls").Select(r => (CRM_CallsHistoryResult)Field(r, "Item")).Single();
                    Assert.True(call.IsOut);
                    // local area code dropped, local prefix added
                    Assert.Equal("983001234", call.CallNumer);
                    Assert.InRange(call.CallTime.Value, start, DateTime.Now);
                    Assert.InRange(call.CallDuration.Value, 1, 3);
                    Assert.Equal("设备已就绪", Item(main, "tsbPhone").ToolTipText);
                });
            }
            finally { Environment.SetEnvironmentVariable("UBOX_HOOKOFF", null); }
        }

        [Fact]
        public void PhoneSettings_AreSavedToTheServer_AndUsedByTheCallPanel()
        {
            Session.LoginNewCompany();
            var messages = Ui.Run(() =>
            {
                var main = OpenMain("设备已接入");
                List<string> locations = null;
                Action fill = null;
                // fill posts itself again with BeginInvoke until the settings dialog is visible,
                // because the link handler below does not return until the dialog closes; the
                // queued fill therefore runs while that handler is still waiting.
                fill = () =>
                {
                    var dialog = Application.OpenForms.OfType<frmUserPhoneSet>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) { main.BeginInvoke(fill); return; }
                    var location = Ui.Find<ComboBox>(dialog, "ucCbxPhoneLocation");
                    // The location names are captured here because they are checked after the
                    // dialog has closed.
                    locations = location.Items.Cast<BRALELIX.Mini.Entity.UserModel.Public.PUB_DictItemResult>().Select(i => i.ItemName).ToList();
                    location.SelectedValue = "上海";
                    Ui.Find<Control>(dialog, "ucTBLocalAreaCode").Text = "021";
                    Ui.Find<Control>(dialog, "ucTBCallInReplacePrefixCount").Text = "1";
                    Ui.Find<CheckBox>(dialog, "ucChxIsSingleNumber").Checked = true;
                    Ui.Find<Control>(dialog, "ucTBOutLocalAddPrefix").Text = "9";
                    Ui.Find<Control>(dialog, "ucTBOutLongAddPrefix").Text = "17909";
                    Ui.Click(Ui.Find<Control>(dialog, "btnPSSave"));
                };
                main.BeginInvoke(fill);
                Ui.Call(main, "btnPhoneSetup_LinkClicked", null, null);
                Assert.Equal(new[] { "-请选择-", "深圳", "香港", "上海" }, locations);

                // The settings are read back from the server for the signed-in user, which shows
                // they were stored and not only kept in the dialog.
                var saved = new CRM_UserPhoneSetupLogic().GetCRM_UserPhoneSetup(GlobalVar.UserGUID);
                Assert.Equal(new object[] { "上海", "021", 1, true, "9", "17909" }, new object[] { saved.PhoneLocation, saved.LocalAreaCode,
                    saved.CallInReplacePrefixCount, saved.IsSingleNumber, saved.OutLocalAddPrefix, saved.OutLongAddPrefix });

                // a call that rings in after that
                Ui.Call(main, "Phone_PhoneCallIn", new PhoneCallerEventArgs("923456789", "", DateTime.Now, true, 0));
                // The call event was raised directly with 923456789, and with the saved prefix
                // count 1 and area code 021 it is listed as 02123456789 and logged with location
                // 上海.
                Assert.Equal("02123456789", CallGrid(main).Rows.Cast<DataGridViewRow>().Single().Cells["colCPCallNumer"].Value);
                Assert.Equal("上海", ServerRows("Calls").Select(r => ((CRM_CallsHistoryResult)Field(r, "Item")).PhoneLocation).Single());
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void ClosingTheMainWindow_SavesGridColumns_LogsOut_ClosesTheBox_AndEnds()
        {
            string company = Session.LoginNewCompany();
            Ui.Run(() =>
            {
                var login = new frmLogin();
                login.Show();
                // The lock box is clicked so that the company box accepts this test's new company.
                Ui.Click(Ui.Find<Control>(login, "cbxLock"));
                Session.TypeLogin(login, company, "boss", "pw");
                frmMain main = null;
                Assert.True(Ui.WaitFor(() => (main = Application.OpenForms.OfType<frmMain>().FirstOrDefault()) != null));

                // 品牌 hidden through the header's right-click menu
                var grid = Ui.Find<DataGridView>(main, "dgvCustomerRequest");
                // A right-click on the model column's header is simulated through the protected
                // OnColumnHeaderMouseClick, and the column menu for this grid is then read from
                // GridUserSetting's private _columnMenus table.
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[]
                    { new DataGridViewCellMouseEventArgs(grid.Columns["colRQModel"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
                ContextMenuStrip menu;
                ((ConditionalWeakTable<DataGridView, ContextMenuStrip>)typeof(GridUserSetting).GetField("_columnMenus", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).TryGetValue(grid, out menu);
                // Clicking the 品牌 entry hides colRQBrand, and the menu is closed afterwards.
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "品牌").PerformClick();
                menu.Close();
                Assert.False(grid.Columns["colRQBrand"].Visible);

                // Closing the main window also disposes the hidden login window and leaves no form
                // open.
                main.Close();
                Assert.True(login.IsDisposed);
                Assert.Empty(Application.OpenForms);
            });
            // After logout the user's stored State field reads 2, and Phone's callback handle
            // field is null once the box is closed.
            Assert.Equal(2, (int)Field(ServerRows("Users").Single(), "State"));
            Assert.Null(typeof(Phone).GetField("_uboxCallBackHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));

            // logged in again, the column stays hidden
            Ui.Run(() =>
            {
                // The second login into the same company has to load the saved column setting, so
                // the brand column stays hidden while the model column stays visible.
                var again = new frmLogin();
                again.Show();
                Ui.Click(Ui.Find<Control>(again, "cbxLock"));
                Session.TypeLogin(again, company, "boss", "pw");
                frmMain main = null;
                Assert.True(Ui.WaitFor(() => (main = Application.OpenForms.OfType<frmMain>().FirstOrDefault()) != null));
                Assert.False(Ui.Find<DataGridView>(main, "dgvCustomerRequest").Columns["colRQBrand"].Visible);
                Assert.True(Ui.Find<DataGridView>(main, "dgvCustomerRequest").Columns["colRQModel"].Visible);
            });
        }

        [Fact]
        public void TestBLL_RunsTheBusinessLayerFromBin_WithTheAnswerOfTheRemoteCall()
        {
            // in the test's folder, as the client runs it from its own
            var answers = (string[])InClientFolder(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, RemoteAndTestBLL);
            // The test's own base folder and config are used, and the remote call and the local
            // TestBLL run must give the same flattened string, first for the account list and then
            // for the refused login.
            Assert.Equal(answers[0], answers[1]);
            Assert.StartsWith("Success::", answers[1]);
            Assert.Contains("admin/管理员", answers[1]);
            // a refused login keeps its Exception and message
            Assert.Equal(answers[2], answers[3]);
            Assert.StartsWith("Exception:", answers[3]);
        }
    }
}
