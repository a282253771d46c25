/*
 * Drives the customer and supplier forms on the UI thread: frmCompanyInfoManage and
 * frmSupplierManage list and delete companies, and frmEditCompanyInfo and frmEditSupplier add and
 * edit them together with their contacts. Each test signs into a fresh company and seeds its rows
 * through CRM_CompanyLogic, where CompanyType 1 is a customer, 2 a supplier and 3 both, as the
 * search test checks. Modal editors are reached through InDialog, whose timer ticks inside the
 * dialog's own loop. Notices records information-box texts for assertions after Ui.Run returns.
 * Confirmation boxes are answered by Ui.Run, and their texts come back as messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRALELIX.Mini.Client.CRM;
using BRALELIX.Mini.Client.Logic;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Entity.UserModel.Business;
using BRALELIX.Mini.Frame.Entity;
using BRALELIX.Mini.Utility;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// The jobs of frmCompanyInfoManage, frmSupplierManage, frmEditCompanyInfo, frmEditSupplier and UcCompanyDetail:
    /// search, add, edit and delete customers and suppliers with their contacts, against the server stand-in.
    /// </summary>
    [Collection("client")]
    public class CompanyJobTests
    {
        #region helpers
        /// <summary>Stores a company with one contact per name, as an earlier save would have.</summary>
        static void AddCompany(string name, int type, params string[] contacts)
        {
            // The upper-cased name fills CompanyCode, so both fields the editor requires are set.
            // Each contact's telephone is "0755-" plus the length of its name, e.g. "0755-4" for
            // "Kim".
            var company = new CRM_CompanyInfoResult { CompanyName = name, CompanyCode = name.ToUpper(), CompanyType = type };
            company.ContractList = contacts.Select(c => new CRM_CompanyContactsResult { ContactName = c, Telephone = "0755-" + c.Length }).ToList();
            // A failed seed stops the test here rather than showing up later as a missing row.
            Assert.Equal(ExeComplete.Success, new CRM_CompanyLogic().Add(company).Complete);
        }

        /// <summary>
        /// The new() constraint lets the form be built generically. It is shown non-modally so the
        /// test keeps driving it.
        /// </summary>
        static T Show<T>() where T : Form, new()
        {
            var form = new T();
            form.Show();
            return form;
        }

        /// <summary>Searches the list for the name as the user does; returns the names shown.</summary>
        static List<string> Search(Form list, string name)
        {
            Ui.Find<Control>(list, "txtCompanyName").Text = name;
            Ui.Click(Ui.Find<Control>(list, "btnSearch"));
            return Names(Ui.Find<DataGridView>(list, "grdCompanyInfo"), "colCompanyName");
        }

        static List<string> Names(DataGridView grid, string column)
        {
            // The blank row a grid keeps for user input is skipped, so only real rows are named.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[column].Value).ToList();
        }

        /// <summary>Runs open, which shows a T modally; once the T is up, body runs on it inside the dialog's loop.</summary>
        static void InDialog<T>(Action open, Action<T> body) where T : Form
        {
            Exception error = null;
            bool ran = false;
            // A Windows Forms timer ticks on the UI thread, including while open sits in the
            // dialog's modal loop. That is how body gets to run while open has not yet returned.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Ticks that come before the dialog is visible do nothing, and the timer keeps
                // polling every 50 ms.
                if (dialog == null) return;
                timer.Stop();
                ran = true;
                // A failure in body is caught and stored instead of being thrown inside the
                // dialog's message loop. It is rethrown after open returns, wrapped with the
                // dialog's type name.
                try { body(dialog); }
                catch (Exception ex) { error = ex; }
                // Closing a dialog that body left open ends the modal loop, so open returns.
                if (!dialog.IsDisposed && dialog.Visible) dialog.Close();
            };
            timer.Start();
            open();
            // Stops the timer even when no dialog ever appeared. In that case ran is still false
            // and the Assert fails.
            timer.Stop();
            if (error != null) throw new Exception("in " + typeof(T).Name, error);
            Assert.True(ran);
        }

        /// <summary>The texts of the notices (ShowMessage) the form shows from now on, in order.</summary>
        static List<string> Notices(Form form)
        {
            var texts = new List<string>();
            // Each UcInformationBox must hold exactly one Label. Its text changes are appended to
            // the list in order.
            Action<Control> watch = box => box.Controls.OfType<Label>().Single().TextChanged += (s, e) => texts.Add(((Label)s).Text);
            foreach (Control box in form.Controls.OfType<UcInformationBox>()) watch(box);
            // Boxes added to the form later are watched too. The returned list keeps filling after
            // Notices returns.
            form.ControlAdded += (s, e) => { if (e.Control is UcInformationBox) watch(e.Control); };
            return texts;
        }

        /// <summary>Types a contact into the contact grid's new row, cell by cell.</summary>
        static void TypeContact(DataGridView grid, params string[] values)
        {
            // The index is read once, before typing. After the first value is committed the grid
            // adds a fresh blank row below, and later values must still go into this row.
            int row = grid.NewRowIndex;
            for (int i = 0; i < values.Length; i++)
            {
                grid.CurrentCell = grid.Rows[row].Cells[i];
                // Each value goes through the cell's editing control and EndEdit, the path typed
                // input takes, rather than being set on the cell's Value.
                grid.BeginEdit(true);
                grid.EditingControl.Text = values[i];
                grid.EndEdit();
            }
        }

        /// <summary>Selects the contact's row by its header and presses Delete (the confirmation is answered by Ui.Run).</summary>
        static void RemoveContact(DataGridView grid, string name)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && (string)r.Cells["colContactName"].Value == name);
            // Clearing the selection first means only this contact's row is selected when Delete
            // is pressed.
            grid.ClearSelection();
            row.Selected = true;
            // The protected key handler is called directly with the Delete key.
            Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
        }
        #endregion

        [Fact]
        public void SearchIsPagedAndSelectingACompanyShowsItsContacts()
        {
            Session.LoginNewCompany();
            // Names run Page01 to Page21. Twenty-one rows are one more than a 20-row page, so the
            // search spills onto a second page.
            for (int i = 1; i <= 21; i++) AddCompany("Page" + i.ToString("00"), 3, "Contact" + i);
            AddCompany("Mixed Both", 3, "Both1");
            AddCompany("Mixed Customer", 1);
            AddCompany("Mixed Supplier", 2);
            Ui.Run(() =>
            {
                var customers = Show<frmCompanyInfoManage>();
                var grid = Ui.Find<DataGridView>(customers, "grdCompanyInfo");
                // The search for "page" matches names starting with "Page", and the first page
                // shows 20 of the 21 matches.
                Assert.Equal(20, Search(customers, "page").Count);
                var pager = Ui.Find<UcPager>(customers, "pagCompanyInfo");
                Assert.Equal(21, pager.RecordCount);
                Ui.Call(pager, "lnkNext_LinkClicked", null, null);
                // Results are newest first, so page 2 holds only the first one stored, Page01.
                Assert.Equal(new[] { "Page01" }, Names(grid, "colCompanyName"));

                // Among Page01 to Page21 only Page20 and Page21 contain "page2". They are listed
                // newest first.
                Assert.Equal(new[] { "Page21", "Page20" }, Search(customers, "page2"));
                grid.CurrentCell = grid.Rows[1].Cells["colCompanyName"];
                // Selecting row 1, Page20, loads its single contact into grdContacts.
                Assert.Equal(new[] { "Contact20" }, Names(Ui.Find<DataGridView>(customers, "grdContacts"), "colContactName"));

                // customers (types 1 and 3) and suppliers (types 2 and 3) keep to their own lists
                Assert.Equal(new[] { "Mixed Customer", "Mixed Both" }, Search(customers, "mixed"));
                var suppliers = Show<frmSupplierManage>();
                Assert.Equal(new[] { "Mixed Supplier", "Mixed Both" }, Search(suppliers, "mixed"));

                // a search made on page 2 starts at page 1
                Search(suppliers, "page");
                Ui.Call(Ui.Find<UcPager>(suppliers, "pagCompanyInfo"), "lnkNext_LinkClicked", null, null);
                Assert.Equal(new[] { "Page21", "Page20" }, Search(suppliers, "page2"));
            });
        }

        [Fact]
        public void AddCustomerFromTheDirectoryWithContactsAddedAndRemoved()
        {
            Session.LoginNewCompany();
            List<string> notices = null;
            var messages = Ui.Run(() =>
            {
                var customers = Show<frmCompanyInfoManage>();
                InDialog<frmEditCompanyInfo>(() => Ui.Click(Ui.Find<Control>(customers, "btnAdd")), editor =>
                {
                    // Each of the three lists has more than one item when the editor opens.
                    Assert.True(Ui.Find<ComboBox>(editor, "cmbIndustry").Items.Count > 1);
                    Assert.True(Ui.Find<ComboBox>(editor, "cmbDataSource").Items.Count > 1);
                    Assert.True(Ui.Find<ComboBox>(editor, "cmbGoodsSource").Items.Count > 1);
                    // Watching starts before the empty save, so its notice is recorded. It is
                    // checked after Ui.Run returns.
                    notices = Notices(editor);
                    Ui.Click(Ui.Find<Control>(editor, "btnSave"));

                    Ui.Find<Control>(editor, "txtCompanyName").Text = "深圳市示例电子有限公司";
                    Ui.Call(editor, "txtCompanyName_Leave", null, EventArgs.Empty);
                    // Leaving the name field fills the short name. For this full name the test
                    // expects 示例电子, the name without 深圳市 in front and 有限公司 at the end.
                    Assert.Equal("示例电子", Ui.Find<Control>(editor, "txtShortName").Text);
                    var contacts = Ui.Find<DataGridView>(editor, "grdContacts");
                    // After the name is entered, the contact grid holds one contact, 李四.
                    Assert.Equal(new[] { "李四" }, Names(contacts, "colContactName"));
                    TypeContact(contacts, "Wang Wu", "0755-2222");
                    TypeContact(contacts, "Zhao Liu", "0755-3333");
                    // Removing a row asks for confirmation, which is recorded in messages.
                    RemoveContact(contacts, "Zhao Liu");
                    Ui.Click(Ui.Find<Control>(editor, "btnSave"));
                });
                Assert.Equal(new[] { "深圳市示例电子有限公司" }, Search(customers, "示例"));
                var grid = Ui.Find<DataGridView>(customers, "grdCompanyInfo");
                grid.CurrentCell = grid.Rows[0].Cells["colCompanyName"];
                // The saved company keeps 李四 and Wang Wu. Zhao Liu, removed before the save, is
                // not stored.
                Assert.Equal(new[] { "李四", "Wang Wu" }, Names(Ui.Find<DataGridView>(customers, "grdContacts"), "colContactName"));
            });
            // Both required-field messages arrive in one notice, joined by a line break.
            Assert.Contains("公司名称必填！" + Environment.NewLine + "公司编号必填！", notices);
            Assert.Equal(new[] { "是否删除联系人Zhao Liu？" }, messages);
        }

        [Fact]
        public void EditSupplierByDoubleClickSavesChangesAndARemovedContact()
        {
            Session.LoginNewCompany();
            AddCompany("Gamma Supply", 2, "Kim", "Lee");
            List<string> notices = null;
            var messages = Ui.Run(() =>
            {
                var suppliers = Show<frmSupplierManage>();
                Search(suppliers, "gamma");
                var grid = Ui.Find<DataGridView>(suppliers, "grdCompanyInfo");
                grid.CurrentCell = grid.Rows[0].Cells["colCompanyName"];
                // A double-click on row 0 is simulated through the grid's protected handler.
                InDialog<frmEditSupplier>(() => Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0)), editor =>
                {
                    var name = Ui.Find<Control>(editor, "txtCompanyName");
                    Assert.Equal("Gamma Supply", name.Text);
                    var contacts = Ui.Find<DataGridView>(editor, "grdContacts");
                    Assert.Equal(new[] { "Kim", "Lee" }, Names(contacts, "colContactName"));
                    notices = Notices(editor);
                    name.Text = "";
                    Ui.Call(editor, "txtCompanyName_Leave", null, EventArgs.Empty);
                    // With the name cleared, the save notice names both the company name and the
                    // code as required, and the editor stays open.
                    Ui.Click(Ui.Find<Control>(editor, "btnSave"));

                    name.Text = "Gamma Supply";
                    // The name is typed again and the field left again before the save that
                    // succeeds.
                    Ui.Call(editor, "txtCompanyName_Leave", null, EventArgs.Empty);
                    Ui.Find<Control>(editor, "txtShortName").Text = "GAM";
                    RemoveContact(contacts, "Kim");
                    TypeContact(contacts, "Park", "0755-4444");
                    Ui.Click(Ui.Find<Control>(editor, "btnSave"));
                });
                // After the save the list shows the new short name and the edited contacts.
                Assert.Equal(new[] { "GAM" }, Names(grid, "colShortName"));
                Assert.Equal(new[] { "Lee", "Park" }, Names(Ui.Find<DataGridView>(suppliers, "grdContacts"), "colContactName"));
            });
            Assert.Contains("公司名称必填！" + Environment.NewLine + "公司编号必填！", notices);
            Assert.Equal(new[] { "是否删除联系人Kim？" }, messages);
            // Reading the company back through the logic shows the contact change reached the
            // server and not only the grid.
            var saved = (CRM_CompanyInfoResult)new CRM_CompanyLogic().GetCompanyInfo(new CRM_CompanyInfoParam { CompanyName = "Gamma Supply" }).Result;
            Assert.Equal(new[] { "Lee", "Park" }, saved.ContractList.Select(c => c.ContactName));
        }

        [Fact]
        public void DeleteTickedCustomersAndTheCurrentSupplierAfterConfirmation()
        {
            Session.LoginNewCompany();
            foreach (string name in new[] { "Del A", "Del B", "Del C" }) AddCompany(name, 1);
            foreach (string name in new[] { "Del S1", "Del S2" }) AddCompany(name, 2);
            List<string> customerNotices = null, supplierNotices = null;
            var messages = Ui.Run(() =>
            {
                var customers = Show<frmCompanyInfoManage>();
                var grid = Ui.Find<DataGridView>(customers, "grdCompanyInfo");
                // Results come back newest first.
                Assert.Equal(new[] { "Del C", "Del B", "Del A" }, Search(customers, "del"));
                customerNotices = Notices(customers);
                // With nothing ticked, delete shows a notice and asks nothing.
                Ui.Click(Ui.Find<Control>(customers, "btnDel"));
                grid.Rows[0].Cells["colSelect"].Value = true;
                // Rows 0 and 2 are Del C and Del A. The confirmation counts the two ticked rows,
                // and only Del B is left.
                grid.Rows[2].Cells["colSelect"].Value = true;
                Ui.Click(Ui.Find<Control>(customers, "btnDel"));
                Assert.Equal(new[] { "Del B" }, Names(grid, "colCompanyName"));

                var suppliers = Show<frmSupplierManage>();
                supplierNotices = Notices(suppliers);
                // Pressing delete before any search has chosen a row shows the select-a-record
                // notice.
                Ui.Click(Ui.Find<Control>(suppliers, "btnDel"));
                Assert.Equal(new[] { "Del S2", "Del S1" }, Search(suppliers, "del"));
                grid = Ui.Find<DataGridView>(suppliers, "grdCompanyInfo");
                grid.CurrentCell = grid.Rows[0].Cells["colCompanyName"];
                // The supplier list deletes the current row, Del S2, not ticked rows.
                Ui.Click(Ui.Find<Control>(suppliers, "btnDel"));
                Assert.Equal(new[] { "Del S1" }, Names(grid, "colCompanyName"));
                // A new search confirms the deletion reached the server.
                Assert.Equal(new[] { "Del S1" }, Search(suppliers, "del"));
            });
            Assert.Equal(new[] { "请勾选要删除的记录！" }, customerNotices);
            Assert.Equal(new[] { "请选择要删除的记录！" }, supplierNotices);
            // The customer confirmation comes first, then the supplier one, in the order the
            // deletes were made.
            Assert.Equal(new[] { "是否真的删除勾选的2条记录？", "是否真的删除当前记录？" }, messages);
        }
    }
}
