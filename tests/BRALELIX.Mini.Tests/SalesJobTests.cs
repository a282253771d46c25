/*
 * UI tests for the sales screen, the customer-request editor, the company selection dialog and the
 * price-history control, each run in a new main window after logging in to a company of its own.
 * Requests and companies are seeded through the business logic classes, then the test edits grid
 * cells, clicks buttons and calls private handlers by name, and reads results from both the grid
 * cells and the DataRowView behind each row. Dialogs that open in a message loop of their own are
 * driven from a timer or found by polling Application.OpenForms. The window helpers reset the
 * phone box the same way for every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRALELIX.Mini.Client;
using BRALELIX.Mini.Client.CRM;
using BRALELIX.Mini.Client.Entity;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Client.RFQ;
using BRALELIX.Mini.Client.SPM;
using BRALELIX.Mini.Client.Utility;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;
using DevComponents.DotNetBar;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// The jobs of frmSalesManage, frmEditCustomerRequest, frmSelectCompanyInfo and UcSearchPricePicPDF, run as a user
    /// runs them in the main window against the server stand-in; each test works in a company of its own.
    /// </summary>
    [Collection("client")]
    public class SalesJobTests
    {
        #region helpers
        /// <summary>
        /// Every request gets the same telephone, contact Qian, RMB currency and a tax rate of 0;
        /// the editor test later relies on the contact being Qian.
        /// </summary>
        static void AddRequest(string customer, params BOM_DetailLineResult[] lines)
        {
            var master = new BOM_MasterResult { CustomerName = customer, Telephone = "0755-8888", Contact = "Qian", CurrencyCode = "RMB", TaxRate = 0, DetailList = lines.ToList() };
            Assert.Equal(ExeComplete.Success, new BOM_MasterLogic().Add(master).Complete);
        }

        static BOM_DetailLineResult Line(string model, int qty = 1)
        {
            return new BOM_DetailLineResult { Model = model, Qty = qty };
        }

        /// <summary>The sales screen of a new main window (phone box opened afresh, handlers of earlier windows dropped).</summary>
        static frmSalesManage OpenSales(out frmMain main)
        {
            // The phone box is closed and every non-public static delegate field of Phone is
            // nulled, so only the handlers of the window made here stay subscribed.
            Phone.CloseUBox();
            foreach (FieldInfo f in typeof(Phone).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
                if (typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(null, null);
            main = new frmMain();
            main.Show();
            Application.DoEvents();
            // DoEvents lets the new window finish loading before the single sales screen inside
            // the tcpSalesManage container is looked up.
            return Ui.Find<Control>(main, "tcpSalesManage").Controls.OfType<frmSalesManage>().Single();
        }

        /// <summary>
        /// For tests that need only the sales screen; the main window it opens is not returned.
        /// </summary>
        static frmSalesManage OpenSales()
        {
            frmMain main;
            return OpenSales(out main);
        }

        /// <summary>
        /// An empty key searches with no keyword; the screen's date and status controls still
        /// filter the result.
        /// </summary>
        static void Search(frmSalesManage sales, string key)
        {
            Ui.Find<Control>(sales, "ucTBKey").Text = key;
            Ui.Click(Ui.Find<Control>(sales, "ucBtnSearch"));
        }

        static DataGridView Grid(Control form, string name)
        {
            return Ui.Find<DataGridView>(form, name);
        }

        /// <summary>
        /// Reads the DataRowView behind a grid row, which also reaches columns that have no visible
        /// grid column.
        /// </summary>
        static object Bound(DataGridView grid, int row, string column)
        {
            return ((DataRowView)grid.Rows[row].DataBoundItem)[column];
        }

        static void ShowTab(frmSalesManage sales, string tab)
        {
            var tabs = Ui.Find<DevComponents.DotNetBar.TabControl>(sales, "tcSales");
            tabs.SelectedTab = tabs.Tabs.Cast<TabItem>().Single(t => t.Name == tab);
            Application.DoEvents();
        }

        /// <summary>Chooses an item of the status button's drop-down.</summary>
        static void ChooseStatus(frmSalesManage sales, string item)
        {
            // The drop-down item is raised through its RaiseClick method, as a click on the menu
            // entry would.
            Ui.Call(Ui.Find<ButtonX>(sales, "ucBtnSetStatus").SubItems.Single(i => i.Name == item), "RaiseClick");
        }

        static frmEditCustomerRequest OpenedEditor()
        {
            frmEditCustomerRequest editor = null;
            // SingleOrDefault throws if two editors are open; the editor counts as ready only once
            // its currency combo has a data source, the sign that its lists have loaded.
            Assert.True(Ui.WaitFor(() => (editor = Application.OpenForms.OfType<frmEditCustomerRequest>().SingleOrDefault()) != null
                && Ui.Find<ComboBox>(editor, "ucCbxCurrency").DataSource != null));
            return editor;
        }
        #endregion

        [Fact]
        public void Search_FiltersByKeywordDateAndStatus_PagesByTwenty_AndTheFiveTabsShowTheSameRows()
        {
            Session.LoginNewCompany();
            // Twenty-one lines PG01 to PG21, one more than a page holds, so the second page shows
            // exactly one row.
            AddRequest("Page Co", Enumerable.Range(1, 21).Select(i => Line("PG" + i.ToString("00"), i)).ToArray());
            var inquired = Line("XK1", 3);
            inquired.IsInquiry = true;
            inquired.BuyPrice = 8m;
            inquired.QuotePrice = 10m;
            AddRequest("Other Co", inquired);
            Ui.Run(() =>
            {
                var sales = OpenSales();
                var grid = Grid(sales, "dgvCustomerRequest");
                var pager = Ui.Find<UcPager>(sales, "ucpCustomerRequest");
                // The lower-case key still finds Page Co.
                Search(sales, "page co");
                Assert.Equal(21, pager.RecordCount);
                Assert.Equal(20, grid.Rows.Count);
                Ui.Call(pager, "lnkNext_LinkClicked", null, null);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("PG21", grid.Rows[0].Cells["colRQModel"].Value);

                // With the inquired box ticked and no keyword, only XK1, the one line seeded as
                // inquired, is listed.
                var inquiredBox = Ui.Find<CheckBox>(sales, "ucChkInquired");
                inquiredBox.Checked = true;
                Search(sales, "");
                Assert.Equal("XK1", grid.Rows.Cast<DataGridViewRow>().Single().Cells["colRQModel"].Value);
                inquiredBox.Checked = false;
                var start = Ui.Find<UcDateTimeInput>(sales, "ucDtpStart");
                // A start date of tomorrow excludes every request; MinValue then clears it and an
                // end date of today keeps today's request.
                start.Value = DateTime.Today.AddDays(1);
                Search(sales, "");
                Assert.Equal(0, grid.Rows.Count);
                start.Value = DateTime.MinValue;
                Ui.Find<UcDateTimeInput>(sales, "ucDtpEnd").Value = DateTime.Today;
                Search(sales, "other");
                Assert.Equal(1, grid.Rows.Count);

                // the same row in every tab, each with its own columns
                foreach (var tab in new[] { new[] { "tiAll", "dgvAll", "TransportCompany" }, new[] { "tiQuotePrice", "dgvQuotedPrice", "QuotePrice" },
                    new[] { "tiTransports", "dgvTransports", "ShippingNo" }, new[] { "tiFinance", "dgvFinance", "ReceivableAmount" } })
                {
                    ShowTab(sales, tab[0]);
                    var other = Grid(sales, tab[1]);
                    Assert.Equal(1, other.Rows.Count);
                    Assert.Equal("XK1", Bound(other, 0, "Model"));
                    Assert.Contains(other.Columns.Cast<DataGridViewColumn>(), c => c.Visible && c.DataPropertyName == tab[2]);
                    Assert.DoesNotContain(grid.Columns.Cast<DataGridViewColumn>(), c => c.DataPropertyName == tab[2]);
                }

                // a tab shown before a search made on 客户需求 computes its columns again
                ShowTab(sales, "tiCustomerRequest");
                Search(sales, "other");
                ShowTab(sales, "tiQuotePrice");
                var quotes = Grid(sales, "dgvQuotedPrice");
                // Buy 8, quote 10, qty 3: margin (10-8)/8 shows as 25%, profit (10-8)×3 is 6.
                Assert.Equal(new object[] { "25%", 6m }, new[] { quotes.Rows[0].Cells["colQPProfitMargin"].Value, quotes.Rows[0].Cells["colQPProfit"].Value });
            });
        }

        [Fact]
        public void GridEdits_GiveProfitMarginAndAmounts_AndStampWhoAndWhen()
        {
            Session.LoginNewCompany();
            AddRequest("Edit Co", Line("ED1", 3));
            Ui.Run(() =>
            {
                var sales = OpenSales();
                Search(sales, "Edit Co");
                ShowTab(sales, "tiQuotePrice");
                var quotes = Grid(sales, "dgvQuotedPrice");
                // Setting the buy and then the quote price gives the same 25% and 6 as above, and
                // stamps the quoting user, boss, with a time.
                quotes.Rows[0].Cells["colQPBuyPrice"].Value = 8m;
                quotes.Rows[0].Cells["colQPQuotePrice"].Value = 10m;
                Assert.Equal("25%", quotes.Rows[0].Cells["colQPProfitMargin"].Value);
                Assert.Equal(6m, quotes.Rows[0].Cells["colQPProfit"].Value);
                Assert.Equal("boss", quotes.Rows[0].Cells["colQPQuotedByName"].Value);
                Assert.IsType<DateTime>(Bound(quotes, 0, "QuotedTime"));

                ShowTab(sales, "tiAll");
                var all = Grid(sales, "dgvAll");
                // Sales price 12 and qty 5: receivable 12×5 = 60, payable buy price 8×5 = 40.
                all.Rows[0].Cells["colAllSalesPrice"].Value = 12m;
                all.Rows[0].Cells["colAllQty"].Value = 5;
                Assert.Equal(10m, all.Rows[0].Cells["colAllProfit"].Value);
                Assert.Equal(60m, all.Rows[0].Cells["colAllReceivableAmount"].Value);
                Assert.Equal(40m, all.Rows[0].Cells["colAllPayableAmount"].Value);
                // a new sales price alone gives the receivable again
                all.Rows[0].Cells["colAllSalesPrice"].Value = 13m;
                Assert.Equal(65m, all.Rows[0].Cells["colAllReceivableAmount"].Value);

                ShowTab(sales, "tiTransports");
                var transports = Grid(sales, "dgvTransports");
                // Entering a transport company stamps the user as Shipper and marks the line
                // shipped.
                transports.Rows[0].Cells["colTPTransportCompany"].Value = "顺丰速运";
                Assert.Equal("boss", Bound(transports, 0, "Shipper"));
                Assert.Equal(true, Bound(transports, 0, "IsShip"));

                ShowTab(sales, "tiFinance");
                var finance = Grid(sales, "dgvFinance");
                // Entering a received amount stamps the user as Payee, marks the line received and
                // sets the received time.
                finance.Rows[0].Cells["colFNReceivedAmount"].Value = 60m;
                Assert.Equal("boss", Bound(finance, 0, "Payee"));
                Assert.Equal(true, Bound(finance, 0, "IsReceived"));
                Assert.IsType<DateTime>(Bound(finance, 0, "ReceivedTime"));
            });
        }

        [Fact]
        public void SetStatus_StampsTheTickedRows_AndLockedRowsTurnReadOnly()
        {
            Session.LoginNewCompany();
            AddRequest("Status Co", Line("ST1"), Line("ST2"), Line("ST3"));
            var messages = Ui.Run(() =>
            {
                var sales = OpenSales();
                Search(sales, "Status Co");
                var grid = Grid(sales, "dgvCustomerRequest");
                grid.Rows[0].Cells["colRQSelect"].Value = true;
                grid.Rows[1].Cells["colRQSelect"].Value = true;
                var button = Ui.Find<ButtonX>(sales, "ucBtnSetStatus");
                // The button's own click sets the inquired status on the ticked rows, then unticks
                // them; the unticked third row is left as it was.
                Assert.Equal("设置已查价", button.Text);
                Ui.Click(button);
                foreach (int row in new[] { 0, 1 })
                {
                    Assert.Equal(true, Bound(grid, row, "IsInquiry"));
                    Assert.Equal("boss", Bound(grid, row, "InquiryByName"));
                    Assert.Equal(false, grid.Rows[row].Cells["colRQSelect"].Value);
                }
                Assert.Equal(false, Bound(grid, 2, "IsInquiry"));

                // with no row ticked the drop-down sets the current row
                grid.CurrentCell = grid.Rows[2].Cells["colRQModel"];
                // With no row ticked, each drop-down item stamps the current row, the third one
                // here.
                foreach (var item in new[] { "biSetIsShip", "biSetIsReceived", "biSetIsPayment" }) ChooseStatus(sales, item);
                Assert.Equal("boss", Bound(grid, 2, "Shipper"));
                Assert.Equal("boss", Bound(grid, 2, "Payee"));
                Assert.Equal("boss", Bound(grid, 2, "Payer"));

                grid.Rows[1].Cells["colRQSelect"].Value = true;
                // Locking the ticked second row makes it read-only at once; after saving and
                // searching again only that row is read-only.
                ChooseStatus(sales, "biIsLocked");
                Assert.True(grid.Rows[1].ReadOnly);
                Ui.Click(Ui.Find<Control>(sales, "ucBtnSave"));
                Assert.Equal("保存成功!", Ui.Notice(sales));
                Search(sales, "Status Co");
                Assert.Equal(new[] { false, true, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.ReadOnly));

                // the finance tab recomputes the amounts of every row, the locked one included; saving still succeeds
                ShowTab(sales, "tiFinance");
                var finance = Grid(sales, "dgvFinance");
                // An edit on the first row and a current cell on another row, with the locked
                // second row in between; saving still succeeds with no message box.
                finance.Rows[0].Cells["colFNReceivedAmount"].Value = 5m;
                finance.CurrentCell = finance.Rows[2].Cells["colFNReceivedAmount"];
                Ui.Click(Ui.Find<Control>(sales, "ucBtnSave"));
                Assert.Equal("保存成功!", Ui.Notice(sales));
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void DeleteAndSave_SendTheChangedLines_AndASearchShowsTheSavedValues()
        {
            Session.LoginNewCompany();
            AddRequest("Save Co", Line("SV1", 1), Line("SV2", 2), Line("SV3", 3));
            Ui.Run(() =>
            {
                var sales = OpenSales();
                Search(sales, "Save Co");
                var grid = Grid(sales, "dgvCustomerRequest");
                // Before any change, save reports that nothing changed and delete asks for a
                // ticked row.
                Ui.Click(Ui.Find<Control>(sales, "ucBtnSave"));
                Assert.Equal("数据没有发生变化！", Ui.Notice(sales));
                Ui.Click(Ui.Find<Control>(sales, "ucBtnDel"));
                Assert.Equal("请选择要删除的行", Ui.Notice(sales));

                // The qty edit on the first row and the deletion of the ticked second row are both
                // sent by one save, as the search afterwards shows.
                grid.Rows[0].Cells["colRQQty"].Value = 11;
                grid.CurrentCell = grid.Rows[1].Cells["colRQSelect"];
                grid.CurrentCell.Value = true;
                Ui.Click(Ui.Find<Control>(sales, "ucBtnDel"));
                Assert.Equal(2, grid.Rows.Count);
                Ui.Click(Ui.Find<Control>(sales, "ucBtnSave"));
                Assert.Equal("保存成功!", Ui.Notice(sales));

                Search(sales, "Save Co");
                Assert.Equal(new object[] { "SV1", "SV3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colRQModel"].Value));
                Assert.Equal(11, grid.Rows[0].Cells["colRQQty"].Value);

                // 保存 while a cell of another tab is still being typed in saves that value too
                ShowTab(sales, "tiTransports");
                var transports = Grid(sales, "dgvTransports");
                transports.CurrentCell = transports.Rows[0].Cells["colTPShippingNo"];
                // The typed shipping number is still in the editing control, not committed to the
                // cell, when save is clicked.
                transports.BeginEdit(true);
                transports.EditingControl.Text = "SF123";
                Ui.Click(Ui.Find<Control>(sales, "ucBtnSave"));
                Assert.Equal("保存成功!", Ui.Notice(sales));
                Search(sales, "Save Co");
                Assert.Equal("SF123", Bound(transports, 0, "ShippingNo"));
            });
        }

        [Fact]
        public void PriceHistory_ShowsEarlierPricesOfTheModel_AndTakingAnInquiryFillsTheLine()
        {
            Session.LoginNewCompany();
            // An older request of the same model with quote 1.5 and sales 1.4 supplies the quote
            // and sales history of HP1.
            var sold = Line("HP1", 2);
            sold.QuotePrice = 1.5m;
            sold.SalesPrice = 1.4m;
            AddRequest("Old Co", sold);
            AddRequest("Hist Co", Line("HP1", 5), Line("HP1", 6));
            // One stored inquiry for HP1 is the row the test later takes into the first line.
            Assert.Equal(ExeComplete.Success, new RFQ_InquireLogic().AddRFQ(new RFQ_InquireResult { SupplierName = "Sup", Model = "HP1", Brand = "TI", MakeYear = "2024", Packaging = "DIP8", Price = 0.9m, Qty = 100 }).Complete);
            Ui.Run(() =>
            {
                var sales = OpenSales();
                Search(sales, "Hist Co");
                var grid = Grid(sales, "dgvCustomerRequest");
                var history = Ui.Find<UcSearchPricePicPDF>(sales, "ucSPrice");
                var inquires = Grid(history, "dgvInquire");
                Assert.Equal(new[] { 1, 1, 1 }, new[] { "dgvInquire", "dgvQuote", "dgvSales" }.Select(g => Grid(history, g).Rows.Count));
                Assert.Equal(1.5m, Grid(history, "dgvQuote").Rows[0].Cells["colQQuotePrice"].Value);
                Assert.Equal("Old Co", Grid(history, "dgvQuote").Rows[0].Cells["colQCustomerName"].Value);

                // Taking the inquiry copies its price 0.9, brand, year and packaging into the
                // first line.
                Ui.Call(history, "dgvInquire_CellContentClick", inquires, new DataGridViewCellEventArgs(inquires.Columns["colITake"].Index, 0));
                Assert.Equal(new object[] { 0.9m, "TI", "2024", "DIP8" }, new[] { "BuyPrice", "Brand", "MakeYear", "Packaging" }.Select(c => Bound(grid, 0, c)));
                // another line of the model and back: the taken inquiry is marked for this line
                grid.CurrentCell = grid.Rows[1].Cells["colRQModel"];
                Assert.Equal("采用", inquires.Rows[0].Cells["colITake"].FormattedValue);
                grid.CurrentCell = grid.Rows[0].Cells["colRQModel"];
                Assert.Equal("已采用", inquires.Rows[0].Cells["colITake"].FormattedValue);

                // the editor shows the same history for its selected line
                Ui.Call(sales, "dgvCustomerRequest_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0));
                var editor = OpenedEditor();
                var lines = Grid(editor, "dgvLine");
                Assert.True(Ui.WaitFor(() => lines.Rows.Count == 2));
                lines.CurrentCell = lines.Rows[1].Cells["colModel"];
                var editorHistory = Ui.Find<UcSearchPricePicPDF>(editor, "ucSearchPricePicPDF1");
                Assert.Equal(new[] { 1, 1, 1 }, new[] { "dgvInquire", "dgvQuote", "dgvSales" }.Select(g => Grid(editorHistory, g).Rows.Count));
            });
        }

        [Fact]
        public void NewRequest_LoadsItsLists_FindsTheCustomerByTelephone_TakesTypedAndPastedLines_AndChecksItsFields()
        {
            Session.LoginNewCompany();
            Assert.Equal(ExeComplete.Success, new CRM_CompanyLogic().Add(new CRM_CompanyInfoResult { CompanyName = "Tel Co", CompanyType = 1, Address = "Road 1",
                ContractList = new[] { new CRM_CompanyContactsResult { ContactName = "Zhao", Telephone = "0755-7777", Email = "z@tel.example", QQ = "123" } }.ToList() }).Complete);
            Ui.Run(() =>
            {
                var sales = OpenSales();
                Ui.Click(Ui.Find<Control>(sales, "ucBtnAddRequest"));
                var editor = OpenedEditor();
                // A new request defaults to RMB and a tax rate of 0, and the source list includes
                // the telephone entry.
                Assert.Equal("RMB", Ui.Find<ComboBox>(editor, "ucCbxCurrency").SelectedValue);
                Assert.Equal(0m, Ui.Find<ComboBox>(editor, "ucCbxTaxRate").SelectedValue);
                Assert.Contains(Ui.Find<ComboBox>(editor, "ucCbxRequestSource").Items.Cast<object>(), i => Equals("电话", ((PUB_DictItemResult)i).Value));
                Action save = () => Ui.Click(Ui.Find<Control>(editor, "ucBtnSaveAndExit"));

                // Each save checks one rule and stops: customer first, then telephone or email,
                // then at least one line.
                save();
                Assert.Equal("客户为必填项", Ui.Notice(editor));
                var telephone = Ui.Find<Control>(editor, "ucTBTelephone");
                telephone.Text = "0755-7777";
                // The telephone box's button looks the company up by that number and fills name,
                // contact, email, QQ and address from its contact.
                Ui.Call(telephone, "OnButtonCustomClick", EventArgs.Empty);
                Assert.Equal(new[] { "Tel Co", "Zhao", "z@tel.example", "123", "Road 1" },
                    new[] { "ucTBCustomerName", "ucTBContact", "ucTBEmail", "ucTBQQ", "ucTBAddress" }.Select(n => Ui.Find<Control>(editor, n).Text));
                telephone.Text = "";
                Ui.Find<Control>(editor, "ucTBEmail").Text = "";
                save();
                Assert.Equal("来电、Email至少输入一项!", Ui.Notice(editor));
                telephone.Text = "0755-7777";
                save();
                Assert.Equal("没有需求型号", Ui.Notice(editor));

                var lines = Grid(editor, "dgvLine");
                // An added empty row fails the model check as row 1; EndEdit commits the grid
                // before the model is set.
                Ui.Click(Ui.Find<Control>(editor, "ucBtnAdd"));
                save();
                Assert.Equal("第1行型号为空", Ui.Notice(editor));
                lines.EndEdit();
                lines.Rows[0].Cells["colModel"].Value = "TL431";
                // A second empty row is added and deleted again, so only the TL431 row and the
                // pasted row remain.
                Ui.Click(Ui.Find<Control>(editor, "ucBtnAdd"));
                Ui.Click(Ui.Find<Control>(editor, "ucBtnDel"));
                // One tab-separated clipboard line: model, brand, packaging, year, quantity and
                // price; 1,200 pcs becomes 1200 and $0.35 becomes 0.35.
                Clipboard.SetText("NE555P\tTI\tDIP8\t2022\t1,200 pcs\t$0.35\r\n");
                Ui.Click(Ui.Find<Control>(editor, "ucBtnLoadList"));
                Assert.Equal(new object[] { "TL431", "NE555P" }, lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colModel"].Value));
                Assert.Equal(new object[] { "TI", "DIP8", "2022", 1200, 0.35m },
                    new[] { "colBrand", "colPackaging", "colMakeYear", "colQty", "colQuotePrice" }.Select(c => lines.Rows[1].Cells[c].Value));

                save();
                // A successful save hides the editor, and the sales grid lists both new lines with
                // the customer found by telephone.
                Assert.False(editor.Visible);
                var grid = Grid(sales, "dgvCustomerRequest");
                Assert.Equal(new object[] { "TL431", "NE555P" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colRQModel"].Value));
                Assert.Equal("Tel Co", grid.Rows[1].Cells["colRQCompanyName"].Value);
            });
        }

        [Fact]
        public void EditRequest_ByDoubleClick_SavesTheChangedContactAndLines_AndRefreshesTheList()
        {
            Session.LoginNewCompany();
            AddRequest("Change Co", Line("E1", 1), Line("E2", 2));
            Ui.Run(() =>
            {
                var sales = OpenSales();
                Search(sales, "Change Co");
                var grid = Grid(sales, "dgvCustomerRequest");
                // The request's GUID is kept to reload it through the logic class after the editor
                // closes.
                var bomGuid = (Guid)grid.Rows[0].Cells["colRQBOMGUID"].Value;
                Ui.Call(sales, "dgvCustomerRequest_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0));
                var editor = OpenedEditor();
                var lines = Grid(editor, "dgvLine");
                Assert.True(Ui.WaitFor(() => lines.Rows.Count == 2));
                var contact = Ui.Find<Control>(editor, "ucTBContact");
                Assert.Equal("Qian", contact.Text);
                contact.Text = "Sun";
                lines.Rows[0].Cells["colQty"].Value = 10;
                lines.CurrentCell = lines.Rows[1].Cells["colModel"];
                // The current cell is on the second line, so delete removes E2 and the saved
                // request keeps only E1.
                Ui.Click(Ui.Find<Control>(editor, "ucBtnDel"));
                Ui.Click(Ui.Find<Control>(editor, "ucBtnSaveAndExit"));
                Assert.False(editor.Visible);

                Assert.Equal(10, grid.Rows.Cast<DataGridViewRow>().Single().Cells["colRQQty"].Value);
                // Reading the request back proves the contact change and the deletion were stored,
                // not just shown.
                var saved = (BOM_MasterResult)new BOM_MasterLogic().SearchCustomerRequest(bomGuid).Result;
                Assert.Equal("Sun", saved.Contact);
                Assert.Equal("E1", saved.DetailList.Single().Model);
            });
        }

        [Fact]
        public void SelectCompany_SearchesByNamePaged_OkOrDoubleClickHandsTheChosenRowBack()
        {
            Session.LoginNewCompany();
            // Twenty-one companies named Sel Co 01 to 21, one more than a page, with contact Ci
            // and telephone 021-00 plus the two-digit number.
            for (int i = 1; i <= 21; i++)
                Assert.Equal(ExeComplete.Success, new CRM_CompanyLogic().Add(new CRM_CompanyInfoResult { CompanyName = "Sel Co " + i.ToString("00"), CompanyType = 1,
                    ContractList = new[] { new CRM_CompanyContactsResult { ContactName = "C" + i, Telephone = "021-00" + i.ToString("00") } }.ToList() }).Complete);
            Ui.Run(() =>
            {
                // Opened directly with the name key type and Sel Co, it searches at once and shows
                // the first page of twenty.
                var dialog = new frmSelectCompanyInfo(SearchCompanyKeyType.CompanyName, "Sel Co");
                dialog.Show();
                var grid = Grid(dialog, "dgvCompanyInfo");
                var pager = Ui.Find<UcPager>(dialog, "ucpCompanyInfo");
                Assert.Equal(21, pager.RecordCount);
                Assert.Equal(20, grid.Rows.Count);
                Ui.Call(pager, "lnkNext_LinkClicked", null, null);
                Assert.Equal(1, grid.Rows.Count);

                var name = Ui.Find<Control>(dialog, "ucTBCompanyName");
                name.Text = "nobody";
                Ui.Click(Ui.Find<Control>(dialog, "ucBtnSearch"));
                Ui.Click(Ui.Find<Control>(dialog, "ucBtnOk"));
                // OK with an empty list gives the notice; once Sel Co 07 is found, OK sets
                // DialogResult and leaves the chosen DataRowView in Tag.
                Assert.Equal("请选择公司资料", Ui.Notice(dialog));
                name.Text = "Sel Co 07";
                Ui.Click(Ui.Find<Control>(dialog, "ucBtnSearch"));
                Ui.Click(Ui.Find<Control>(dialog, "ucBtnOk"));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("Sel Co 07", ((DataRowView)dialog.Tag)["CompanyName"]);

                // from the editor's customer box: a double-click hands the row to the request
                var editor = new frmEditCustomerRequest();
                editor.OpenWindow(Guid.Empty, false);
                Ui.Find<Control>(editor, "ucTBCustomerName").Text = "Sel Co 12";
                // The timer fires on the UI thread while the dialog opened below runs its own
                // loop; it waits for a visible dialog other than the first one with rows, stops,
                // then double-clicks its first row.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var shown = Application.OpenForms.OfType<frmSelectCompanyInfo>().SingleOrDefault(f => f.Visible && f != dialog);
                    if (shown == null || Grid(shown, "dgvCompanyInfo").Rows.Count == 0) return;
                    timer.Stop();
                    Ui.Call(shown, "dgvCompanyInfo_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
                };
                timer.Start();
                // The customer box's button opens the dialog on the typed name; after the
                // double-click hands the row back, the editor shows that company's name, contact
                // and telephone.
                Ui.Call(Ui.Find<Control>(editor, "ucTBCustomerName"), "OnButtonCustomClick", EventArgs.Empty);
                Assert.Equal(new[] { "Sel Co 12", "C12", "021-0012" }, new[] { "ucTBCustomerName", "ucTBContact", "ucTBTelephone" }.Select(n => Ui.Find<Control>(editor, n).Text));
            });
        }

        [Fact]
        public void FindByMarket_OpensTheMarketSearchOnTheSelectedLinesModel()
        {
            Session.LoginNewCompany();
            AddRequest("Market Co", Line("MK1"), Line("MK2"));
            Ui.Run(() =>
            {
                frmMain main;
                var sales = OpenSales(out main);
                Search(sales, "Market Co");
                var grid = Grid(sales, "dgvCustomerRequest");
                // The second line is made current so the market search must take MK2 and that
                // line's BDLineID, not the first line's.
                grid.CurrentCell = grid.Rows[1].Cells["colRQModel"];
                Ui.Click(Ui.Find<Control>(sales, "ucBtnFindByMarket"));
                Assert.Equal("tiMarket", Ui.Find<DevComponents.DotNetBar.TabControl>(main, "tabControlMain").SelectedTab.Name);
                var search = Ui.Find<Control>(main, "tcpMarket").Controls.OfType<frmStockSearchOnLine>().Single();
                Assert.Equal("MK2", search.Keywords);
                Assert.Equal(Bound(grid, 1, "BDLineID"), search.BDlineID);
            });
        }
    }
}
