/*
 * UI tests for the market search screen, the inquiry tab and its per-row entries, each driven
 * through a freshly opened main window. Each test logs in and seeds its data, either through the
 * business logic classes or by writing rows straight into the in-process store's tables by
 * reflection. It then acts inside Ui.Run and compares the message texts Ui.Run returns with the
 * dialogs it expects. Ui.Notice reads notices, which evidently are not among those returned
 * messages. Private handlers are called by name through Ui.Call, and platform pages never render
 * here, so the rows ticked on a page are handed to the main window directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRALELIX.Mini.Client;
using BRALELIX.Mini.Client.CRM;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.RFQ;
using BRALELIX.Mini.Client.SPM;
using BRALELIX.Mini.Client.Utility;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Frame.Entity;
using DevComponents.DotNetBar;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// The jobs of frmStockSearchOnLine, B2BPlatformSearchModelLogic, frmOnlineinquiry and frmSingleInquire, run as a user
    /// runs them against the server stand-in. Mono's WebBrowser has no engine: the platform pages stay blank, so the rows
    /// ticked on a page are handed to the screens as the page would hand them.
    /// </summary>
    [Collection("client")]
    public class MarketJobTests
    {
        #region helpers
        /// <summary>Opens the main window with the phone box opened afresh (handlers of earlier windows dropped).</summary>
        static frmMain OpenMain()
        {
            // The phone box is closed first, then every non-public static delegate field of Phone
            // is nulled, so only handlers subscribed by the window created below remain attached.
            Phone.CloseUBox();
            foreach (FieldInfo f in typeof(Phone).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
                if (typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(null, null);
            var main = new frmMain();
            main.Show();
            return main;
        }

        /// <summary>
        /// Single throws when no tab, or more than one tab, has that name; DoEvents lets the
        /// selection-change handlers run before the caller inspects the screen.
        /// </summary>
        static void SelectTab(Control parent, string tabControl, string tab)
        {
            var tabs = Ui.Find<DevComponents.DotNetBar.TabControl>(parent, tabControl);
            tabs.SelectedTab = tabs.Tabs.Cast<TabItem>().Single(t => t.Name == tab);
            Application.DoEvents();
        }

        /// <summary>
        /// Relies on each hosted form carrying its type name as its control name; the search is
        /// recursive and Single fails unless exactly one such form exists.
        /// </summary>
        static T Form<T>(Control parent) where T : Form
        {
            return parent.Controls.Find(typeof(T).Name, true).Cast<T>().Single();
        }

        /// <summary>Clicks the button inside a text box.</summary>
        static void ClickBoxButton(Control box)
        {
            // OnButtonCustomClick is non-public, so it is invoked by reflection with empty event
            // args, as a click on the box's own button would raise it; DoEvents then runs whatever
            // the handler queued.
            box.GetType().GetMethod("OnButtonCustomClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Setting Text raises TextChanged but no key events, so handlers that react only to typing
        /// do not run.
        /// </summary>
        static void Type(Control form, string box, string text)
        {
            Ui.Find<Control>(form, box).Text = text;
        }

        /// <summary>A table of the server stand-in hosted in this process.</summary>
        static IList Table(string name)
        {
            // The store type is resolved by assembly-qualified name at run time; its static Db
            // property gives the instance whose public field of that name is the table, cast to
            // IList so rows can be added or removed without knowing their type.
            Type store = System.Type.GetType("BRALELIX.Mini.BLL.Store, BRALELIX.Mini.BLL");
            return (IList)store.GetField(name).GetValue(store.GetProperty("Db").GetValue(null));
        }

        static object Field(object row, string name)
        {
            return row.GetType().GetField(name).GetValue(row);
        }

        /// <summary>Adds a row with that key to a table of the server stand-in.</summary>
        static object AddRow(IList table, string key, object item)
        {
            // The row type is the table's generic argument, so the table must be a generic list
            // and that type needs a parameterless constructor; only its public Key and Item fields
            // are set.
            object row = Activator.CreateInstance(table.GetType().GetGenericArguments()[0]);
            row.GetType().GetField("Key").SetValue(row, key);
            row.GetType().GetField("Item").SetValue(row, item);
            table.Add(row);
            return row;
        }

        /// <summary>A customer request with one line of a model of its own; returns the model.</summary>
        static string NewRequestLine()
        {
            // A model of MJ plus eight upper-case hex digits of a new GUID keeps this test's line
            // apart from rows other tests left in the shared store, so a search by it matches only
            // this request.
            string model = "MJ" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var er = new BOM_MasterLogic().Add(new BOM_MasterResult { CustomerName = "Buyer " + model, Telephone = "13800001111",
                DetailList = new List<BOM_DetailLineResult> { new BOM_DetailLineResult { Model = model, Qty = 100 } } });
            Assert.Equal(ExeComplete.Success, er.Complete);
            return model;
        }

        /// <summary>Finds the request line on the sales screen and records a supplier quote for it from the market tab.</summary>
        static frmOnlineinquiry RecordQuoteForLine(frmMain main, string model)
        {
            // The search by model makes the new line current, the market button passes it to the
            // market search, and the record button opens the inquiry; the caption check proves the
            // selected main tab belongs to this model before its inquiry form is returned.
            var sales = Form<frmSalesManage>(main);
            Type(sales, "ucTBKey", model);
            Ui.Click(Ui.Find<Control>(sales, "ucBtnSearch"));
            Ui.Click(Ui.Find<Control>(sales, "ucBtnFindByMarket"));
            Ui.Click(Ui.Find<Control>(Form<frmStockSearchOnLine>(main), "btnRecordInquire"));
            var tabs = Ui.Find<DevComponents.DotNetBar.TabControl>(main, "tabControlMain");
            Assert.Equal("采购询价 - " + model, tabs.SelectedTab.Text);
            return tabs.SelectedTab.AttachedControl.Controls.OfType<frmOnlineinquiry>().Single();
        }

        static List<frmSingleInquire> Entries(Control inquiry)
        {
            // The list is taken once; the wait then polls until every entry in it shows a
            // quantity, and the test treats that as the sign that the entry has been filled in.
            var entries = inquiry.Controls.Find("frmSingleInquire", true).Cast<frmSingleInquire>().ToList();
            Assert.True(Ui.WaitFor(() => entries.All(f => Ui.Find<Control>(f, "txtQty_IsMust").Text != "")));
            return entries;
        }
        #endregion

        [Fact]
        public void MarketTab_OneBrowserPerPlatform_SearchGoesToTheSelectedOne_NoPlatformOrShortModelIsSaid()
        {
            // The seed platform rows are those keyed B2B平台 in Dicts; they are kept so the finally
            // block can restore them after the test removes and adds platforms.
            IList dicts = Table("Dicts"), items = Table("DictItems");
            var platforms = dicts.Cast<object>().Where(r => (string)Field(r, "Key") == "B2B平台").ToList();
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            object url = null;
            try
            {
                // no platform configured
                foreach (object r in platforms) dicts.Remove(r);
                // Each window is opened after a fresh login that follows the change to the
                // platform rows.
                Session.Login();
                var messages = Ui.Run(() =>
                {
                    var main = OpenMain();
                    Ui.Click(Ui.Find<Control>(Form<frmSalesManage>(main), "ucBtnFindByMarket"));
                    SelectTab(main, "tabControlMain", "tiMarket");
                    Assert.Empty(Form<frmStockSearchOnLine>(main).Controls.Find("tabControlForWebPlatform", true));
                });
                // With the platform rows removed, the only message is the no-platform one, and the
                // market screen builds no platform tab control.
                Assert.Equal(new[] { "还没有设置网上平台！" }, messages);

                // the seed platform and a second one
                foreach (object r in platforms) dicts.Add(r);
                // A second platform with a unique code; its single item row gives only a
                // SearchUrl, so just that value is checked for the second browser.
                AddRow(dicts, "B2B平台", new PUB_DictResult { DictCode = code, ValueExplain = "平台二" });
                url = AddRow(items, code, new PUB_DictItemResult { DictCode = code, ItemName = "SearchUrl", ItemValue = "http://127.0.0.1:9/search" });
                Session.Login();
                messages = Ui.Run(() =>
                {
                    var main = OpenMain();
                    SelectTab(main, "tabControlMain", "tiMarket");
                    var market = Form<frmStockSearchOnLine>(main);
                    var tabs = Ui.Find<DevComponents.DotNetBar.TabControl>(market, "tabControlForWebPlatform");
                    // A tab's Name is the platform's DictCode and its Text its ValueExplain, in
                    // the order seed platform first, then the added one.
                    Assert.Equal(new[] { "DemoB2B[示例平台]", code + "[平台二]" }, tabs.Tabs.Cast<TabItem>().Select(t => t.Name + "[" + t.Text + "]"));
                    // Each platform tab hosts one ExWebBrowser whose Tag carries that platform's
                    // search parameters.
                    Func<int, B2BPlatformParam> param = i => (B2BPlatformParam)tabs.Tabs[i].AttachedControl.Controls.OfType<ExWebBrowser>().Single().Tag;
                    Assert.Equal(new object[] { "http://www.example.com/ic/search", "keyword", "btnSearch", "resultList", "chkRow", 2 },
                        new object[] { param(0).SearchUrl, param(0).SearchKeywordsControlID, param(0).SearchButtonControlID,
                            param(0).SearchScrollIntoControlID, param(0).SearchPageCheckControlID, param(0).SearchCheckRowParentLevel });
                    Assert.StartsWith("{\"CompanyName\":", param(0).SearchSelectRowContentJson);
                    Assert.Equal("http://127.0.0.1:9/search", param(1).SearchUrl);

                    var model = Ui.Find<Control>(market, "txtModel");
                    model.Text = "LM";
                    Ui.Click(Ui.Find<Control>(market, "btnSearch"));
                    // Two characters fall short of the three-character minimum: a notice is shown
                    // and ExtParam of the first browser stays empty, so nothing was searched.
                    Assert.Equal("请输入型号（至少3个字符）！", Ui.Notice(market));
                    Assert.Equal("", param(0).ExtParam);

                    // the second platform chosen, a model searched with Enter: it goes to that platform's browser
                    tabs.SelectedTab = tabs.Tabs[1];
                    Application.DoEvents();
                    // The padded model is trimmed to NE555P and handed only to the selected second
                    // platform; the first browser's ExtParam is still empty.
                    model.Text = " NE555P ";
                    Ui.Call(market, "txtModel_KeyDown", model, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("NE555P", param(1).ExtParam);
                    Assert.Equal("", param(0).ExtParam);

                    // an address is needed to browse (the page stays blank: Mono's WebBrowser has no engine)
                    var address = Ui.Find<Control>(market, "txtWebAddress");
                    // Clicking the address box's button while it is empty gives the notice; Enter
                    // with an address filled in is then expected to pass without any message.
                    ClickBoxButton(address);
                    Assert.Equal("请输入网址！", Ui.Notice(market));
                    address.Text = "http://127.0.0.1:9/other";
                    Ui.Call(market, "txtWebAddress_KeyDown", address, new KeyEventArgs(Keys.Enter));
                });
                Assert.Empty(messages);
            }
            finally
            {
                // Every platform row is removed, the added one included, and the seed rows are put
                // back, so the table ends with the same platforms it had before; the item row
                // holding the URL is removed too.
                foreach (object r in dicts.Cast<object>().Where(r => (string)Field(r, "Key") == "B2B平台").ToList()) dicts.Remove(r);
                foreach (object r in platforms) dicts.Add(r);
                items.Remove(url);
            }
        }

        [Fact]
        public void RecordSupplierQuote_WithoutAPage_OpensOneEntryForTheLine_ASecondRecordReusesTheTab()
        {
            Session.Login();
            string model = NewRequestLine();
            Ui.Run(() =>
            {
                var main = OpenMain();
                var inquiry = RecordQuoteForLine(main, model);
                var sales = Form<frmSalesManage>(main);
                // The current sales row after the search is the new line; its BDLineID is what the
                // inquiry entries must carry.
                int lineID = Convert.ToInt32(((DataRowView)Ui.Find<DataGridView>(sales, "dgvCustomerRequest").CurrentRow.DataBoundItem)["BDLineID"]);
                var entry = Entries(inquiry).Single();
                Assert.Equal(lineID.ToString(), entry.selectRow.BDLineID);
                // Without a page row the entry is bound to the line but its model box stays empty.
                Assert.Equal("", Ui.Find<Control>(entry, "txtModel_IsMust").Text);

                var tabs = Ui.Find<DevComponents.DotNetBar.TabControl>(main, "tabControlMain");
                // A second record for the same model must return the same inquiry form without
                // opening another main tab, and it adds a second entry for that same line.
                int count = tabs.Tabs.Count;
                Assert.Same(inquiry, RecordQuoteForLine(main, model));
                Assert.Equal(count, tabs.Tabs.Count);
                Assert.All(Entries(inquiry), e => Assert.Equal(lineID.ToString(), e.selectRow.BDLineID));
                Assert.Equal(2, Entries(inquiry).Count);
            });
        }

        [Fact]
        public void InquiryForm_OneEntryPerRow_PrefilledFromIt_WithTheSuppliersInquiryCountAndNumbers()
        {
            Session.Login();
            string supplier = "Sup" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // One earlier inquiry for this supplier is stored first, so the entry for its row
            // shows an inquiry count of 1.
            Assert.Equal(ExeComplete.Success, new RFQ_InquireLogic().AddRFQ(new RFQ_InquireResult { SupplierName = supplier, Model = "LM324", Price = 1m }).Complete);
            var messages = Ui.Run(() =>
            {
                var main = OpenMain();
                // the rows ticked on a platform page, as the market tab hands them on
                Ui.Call(main, "_frmStockSearchOnLine_EvtBindDataToParentFrm", new List<B2BSelectRowEntity>
                {
                    new B2BSelectRowEntity { CompanyName = supplier, Contact = "王五", Telephone = "0755-83001234 021-66668888", Mobile = "13912345678",
                        QQ = "12345", Address = "深圳", Model = "LM358", Brand = "TI", Packaging = "SOP8", DateCode = "2023+", Qty = "500",
                        ExtpandItem = "20", Price = "1.35", FromWhere = "示例平台" },
                    new B2BSelectRowEntity { CompanyName = "Other " + supplier, Model = "LM358", Price = "-", Telephone = "18612345678" },
                });
                var entries = Entries(Form<frmOnlineinquiry>(main));
                Assert.Equal(2, entries.Count);
                var entry = entries.Single(e => e.selectRow.CompanyName == supplier);
                var boxes = new[] { "txtCompanyName_IsMust", "txtContact", "txtTelphone", "txtMobile", "txtQQ", "txtAddress", "txtModel_IsMust", "txtBrand",
                    "txtPackaging", "txtMakeYear", "txtInvQty_IsMust", "txtQty_IsMust", "txtPrice_IsMust", "txtFromWhere", "labICount" };
                // ExtpandItem 20 lands in the stock box txtInvQty_IsMust, Qty 500 in
                // txtQty_IsMust, and DateCode in txtMakeYear.
                Assert.Equal(new[] { supplier, "王五", "0755-83001234 021-66668888", "13912345678", "12345", "深圳", "LM358", "TI", "SOP8", "2023+",
                    "20", "500", "1.35", "示例平台", "1" }, boxes.Select(b => Ui.Find<Control>(entry, b).Text));
                var numbers = Ui.Find<ComboBox>(entry, "cmbCallNumber");
                // The telephone text 0755-83001234 021-66668888 is split at the space and the
                // dashes dropped, giving the two dial numbers listed here; the first number of the
                // text is the one selected.
                Assert.Equal(new[] { "02166668888", "075583001234" }, numbers.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("075583001234", numbers.Text);

                // a row without a price or earlier inquiries; a mobile number is dialled with a leading 0
                var other = entries.Single(e => e != entry);
                // A price of - gives an empty price box, a supplier with no stored inquiries shows
                // 0, and the mobile 18612345678 becomes 018612345678 in the number box.
                Assert.Equal(new[] { "", "0", "018612345678" }, new[] { "txtPrice_IsMust", "labICount", "cmbCallNumber" }.Select(b => Ui.Find<Control>(other, b).Text));
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void SavingEntries_ChecksRequiredFields_AsksOnAnotherModel_StoresEach_LastOneClosesTheTabAndRefreshesTheSales()
        {
            Session.Login();
            string model = NewRequestLine();
            string supplier = "Sup" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Reads the stored inquiries straight from the Inquiries table, keeping only those of
            // this supplier or this model.
            Func<List<RFQ_InquireResult>> stored = () => Table("Inquiries").Cast<object>().Select(r => (RFQ_InquireResult)Field(r, "Item"))
                .Where(i => i.SupplierName == supplier || i.Model == model).ToList();
            var messages = Ui.Run(() =>
            {
                var main = OpenMain();
                var inquiry = RecordQuoteForLine(main, model);
                // The inquiry form's Tag holds its main tab, which is used later to see that the
                // tab has closed.
                var tab = (TabItem)inquiry.Tag;
                var entry = Entries(inquiry).Single();
                Action<string> click = b => Ui.Click(Ui.Find<Control>(entry, b));
                Func<string, UcTextBox> box = b => Ui.Find<UcTextBox>(entry, b);

                // another model than the line's (none typed yet): asked first, declined, nothing stored
                click("btnSaveThis");
                Assert.Empty(stored());

                // required fields: each empty one outlined red, with its message
                Type(entry, "txtModel_IsMust", model);
                click("btnSaveThis");
                // The notice lists each missing required field, price first then supplier name,
                // each ending in CRLF, and both boxes get a red border.
                Assert.Equal("报价不能为空！\r\n供应商名称不能为空！\r\n", Ui.Notice(entry));
                Assert.Equal(new[] { Color.Red, Color.Red }, new[] { box("txtPrice_IsMust").Border.BorderColor, box("txtCompanyName_IsMust").Border.BorderColor });
                Assert.Empty(stored());

                // 保存并继续: stored, the part fields cleared, the supplier kept
                Type(entry, "txtCompanyName_IsMust", supplier);
                Type(entry, "txtContact", "王五");
                Type(entry, "txtBrand", "TI");
                Type(entry, "txtPackaging", "SOP8");
                Type(entry, "txtPrice_IsMust", "2.5");
                // After save-and-continue, the part boxes are emptied for the next quote while the
                // supplier and contact stay for it.
                click("btnSaveAndContinue");
                Assert.Equal("数据保存成功!", Ui.Notice(entry));
                var parts = new[] { "txtModel_IsMust", "txtBrand", "txtPackaging", "txtMakeYear", "txtInvQty_IsMust", "txtQty_IsMust", "txtPrice_IsMust" };
                Assert.All(parts, b => Assert.Equal("", box(b).Text));
                Assert.Equal(new[] { supplier, "王五" }, new[] { box("txtCompanyName_IsMust").Text, box("txtContact").Text });

                // 保存 on the last entry: stored, the tab closes, the sales list shows the line inquired with the new prices
                Type(entry, "txtModel_IsMust", model);
                Type(entry, "txtInvQty_IsMust", "500");
                Type(entry, "txtQty_IsMust", "100");
                Type(entry, "txtPrice_IsMust", "2.4");
                // Saving the only entry closes the inquiry tab; the wait polls until the main tab
                // control no longer contains that tab.
                click("btnSaveThis");
                Assert.True(Ui.WaitFor(() => !Ui.Find<DevComponents.DotNetBar.TabControl>(main, "tabControlMain").Tabs.Contains(tab)));
                var sales = Form<frmSalesManage>(main);
                Assert.Equal("报价信息保存成功！", Ui.Notice(sales));
                var line = (DataRowView)Ui.Find<DataGridView>(sales, "dgvCustomerRequest").CurrentRow.DataBoundItem;
                // The line is now marked inquired and its buy price is the last saved quote, 2.4.
                Assert.Equal(new object[] { model, true, 2.4m }, new[] { line["Model"], line["IsInquiry"], line["BuyPrice"] });
                var history = Ui.Find<DataGridView>(sales, "dgvInquire").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells["colISupplierName"].Value, r.Cells["colIPrice"].Value, r.Cells["colIBrand"].Value, r.Cells["colIPackaging"].Value));
                // The history grid lists the newer 2.4 quote before the 2.5 one; the second save
                // had no brand or packaging, hence the empty fields.
                Assert.Equal(new[] { supplier + "|2.4||", supplier + "|2.5|TI|SOP8" }, history);
            }, DialogResult.Cancel);
            // The mismatch confirmation is the only message of the whole run; the save notices are
            // read with Ui.Notice.
            Assert.Equal(new[] { "询价型号与需求" + model + "不一致！确定要保存吗！" }, messages);
            // the box under 询价数量 holds Qty, the one under 库存 InvQty
            Assert.Equal(new[] { model + "|2.5|0|0|TI", model + "|2.4|100|500|" }, stored().Select(i => string.Join("|", i.Model, i.Price, i.Qty, i.InvQty, i.Brand)));
        }

        [Fact]
        public void Supplier_PickedFromTheCompanyDialog_DetailsOpenTheEditorPrefilled_DiallingWantsTheHandsetLifted()
        {
            Session.Login();
            string name = "Sup" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A company of type 2 with one contact, so the company dialog later finds it and fills
            // the entry from that contact.
            Assert.Equal(ExeComplete.Success, new CRM_CompanyLogic().Add(new CRM_CompanyInfoResult { CompanyName = name, CompanyType = 2, Address = "深圳南山",
                ContractList = new List<CRM_CompanyContactsResult> { new CRM_CompanyContactsResult { ContactName = "赵六", Telephone = "0755-26660001", Mobile = "13700000001", QQ = "555" } } }).Complete);
            Guid? id = ((CRM_CompanyInfoResult)new CRM_CompanyLogic().GetCompanyInfo(new CRM_CompanyInfoParam { CompanyName = name }).Result).CCompanyID;
            var messages = Ui.Run(() =>
            {
                var main = OpenMain();
                // Dialling is checked later, so the test waits until the phone box reports it is
                // on.
                Assert.True(Ui.WaitFor(() => Phone.TelOn));
                Ui.Call(main, "_frmStockSearchOnLine_EvtBindDataToParentFrm", new List<B2BSelectRowEntity>
                    { new B2BSelectRowEntity { CompanyName = "Web " + name, Contact = "钱七", Telephone = "0755-83001234", QQ = "777", Model = "LM358", FromWhere = "示例平台" } });
                var entry = Entries(Form<frmOnlineinquiry>(main)).Single();

                // 公司详情>>: the supplier editor, filled from the entry
                string[] shown = null;
                Action read = null;
                // The reader is queued before the link click, which opens the editor; it runs
                // while that editor is pumping messages, re-queues itself until a visible editor
                // exists, then copies the values and closes the editor so the click call can
                // return.
                read = () =>
                {
                    var editor = Application.OpenForms.OfType<frmEditSupplier>().FirstOrDefault(f => f.Visible);
                    if (editor == null) { main.BeginInvoke(read); return; }
                    var contact = Ui.Find<DataGridView>(editor, "grdContacts").Rows[0];
                    shown = new[] { Ui.Find<Control>(editor, "txtCompanyName").Text, (string)contact.Cells["colContactName"].Value,
                        (string)contact.Cells["colTelephone"].Value, (string)contact.Cells["colQQ"].Value, (string)contact.Cells["colDataSource"].Value };
                    editor.Close();
                };
                main.BeginInvoke(read);
                Ui.Call(entry, "btnShowDetail_LinkClicked", null, null);
                // The editor is prefilled from the entry, with the entry's FromWhere shown as the
                // contact's data source.
                Assert.Equal(new[] { "Web " + name, "钱七", "0755-83001234", "777", "示例平台" }, shown);

                // the name box's button: the supplier picked in the company dialog
                Action pick = null;
                pick = () =>
                {
                    var dialog = Application.OpenForms.OfType<frmSelectCompanyInfo>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) { main.BeginInvoke(pick); return; }
                    // Typing the company name first makes the dialog open on just that company,
                    // which OK then hands back to the entry.
                    Assert.Equal(1, Ui.Find<DataGridView>(dialog, "dgvCompanyInfo").Rows.Count);
                    Ui.Click(Ui.Find<Control>(dialog, "ucBtnOk"));
                };
                Type(entry, "txtCompanyName_IsMust", name);
                main.BeginInvoke(pick);
                ClickBoxButton(Ui.Find<Control>(entry, "txtCompanyName_IsMust"));
                Assert.Equal(new[] { name, "赵六", "0755-26660001", "13700000001", "555", "深圳南山" },
                    new[] { "txtCompanyName_IsMust", "txtContact", "txtTelphone", "txtMobile", "txtQQ", "txtAddress" }.Select(b => Ui.Find<Control>(entry, b).Text));
                // Picking the company also stores its ID as SupplierID in the entry's private
                // inquiry result.
                Assert.Equal(id, ((RFQ_InquireResult)typeof(frmSingleInquire).GetField("_inquireResult", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(entry)).SupplierID);

                // 拔打电话 with the handset on the hook (dialling with it lifted: MainJobTests)
                Ui.Click(Ui.Find<Control>(entry, "btnCallOne"));
                Assert.Equal("请先摘机或免提,然后再拔打电话！", Ui.Notice(entry));
            });
            Assert.Empty(messages);
        }
    }
}
