/*
 * Checks three behaviours of the custom WinForms controls by driving them as user input would,
 * with no real keyboard or mouse. Press and Click call the protected OnKeyDown and OnLinkClicked
 * handlers through reflection, so each control's own key and link logic runs as if a key or link
 * had been used. Find searches the whole child tree for a named control and requires exactly one
 * match. The grid test binds a BindingList through a BindingSource, so edits in the grid and
 * removals from the list both have to reach the summary row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRALELIX.Mini.Controls;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// Rules of the own control library that the screens rest on: paging, Enter in text boxes and
    /// the summary row.
    /// </summary>
    [Collection("WinForms")]
    public class ControlsTests
    {
        #region 辅助
        /// <summary>
        /// The protected Control.OnKeyDown is looked up on Control and invoked through reflection;
        /// because the call dispatches virtually, an override in the control's own class still
        /// runs, and the control needs no focus and no window message.
        /// </summary>
        private static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Find searches all descendants because searchAllChildren is true; Single throws when
            // the name is missing or repeated, so a renamed or duplicated child fails the test
            // here and not at a later assert.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(UcPager pager, string linkName)
        {
            LinkLabel link = Find<LinkLabel>(pager, linkName);
            // OnLinkClicked gets the label's first Links entry, which raises LinkClicked just as a
            // mouse click on the label would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// Qty is nullable so that one row can carry no quantity, which the summary sum then has to
        /// skip.
        /// </summary>
        public class Line
        {
            public string Model { get; set; }
            public decimal? Qty { get; set; }
            public int InquireID { get; set; }
        }
        #endregion

        #region 分页
        [Fact]
        public void Pager_ShowsPageCount_MovesWithinBounds_AndRaisesOnlyOnUserMoves()
        {
            var pager = new UcPager();
            int raised = 0;
            pager.PageIndexChanged += (s, e) => raised++;

            // Set by code, as a screen does after a search: no event.
            pager.PageIndex = 1;
            // Two full pages plus one record gives 3 pages for any positive PageSize; with a
            // PageSize of 20, for example, 41 records make pages of 20, 20 and 1.
            pager.RecordCount = pager.PageSize * 2 + 1;
            pager.Refresh();
            Assert.True(pager.PageSize > 0);
            Assert.Equal("/3页", Find<Label>(pager, "lblPageCount").Text);
            // Setting PageIndex and RecordCount from code must not raise PageIndexChanged; only
            // link clicks and Enter in the page box count as moves.
            Assert.Equal(0, raised);

            Click(pager, "lnkNext");
            Assert.Equal(2, pager.PageIndex);
            Click(pager, "lnkLast");
            Assert.Equal(3, pager.PageIndex);
            Assert.False(Find<LinkLabel>(pager, "lnkNext").Enabled);
            // Next on the last page is ignored, so PageIndex stays 3 and the count stays 2, from
            // the Next and Last clicks above.
            Click(pager, "lnkNext");
            Assert.Equal(3, pager.PageIndex);
            Assert.Equal(2, raised);

            // Prev and First raise the third and fourth events; Prev on page 1 then changes
            // nothing and raises nothing, which leaves the count at 4.
            Click(pager, "lnkPrev");
            Click(pager, "lnkFirst");
            Assert.Equal(1, pager.PageIndex);
            Click(pager, "lnkPrev");
            Assert.Equal(1, pager.PageIndex);
            Assert.Equal(4, raised);

            // A typed page past the end goes to the last page; one that parses to the current page
            // or does not parse raises nothing.
            var txtPage = Find<UcTextBox>(pager, "txtPage");
            // The index is 1 at this point, so clamping 9 to the last page 3 is a real move and
            // raises the fifth event.
            txtPage.Text = "9";
            Press(txtPage, Keys.Enter);
            Assert.Equal(3, pager.PageIndex);
            // "x" does not parse, so the page stays 3, the box text is rewritten to the current
            // page number and the count stays at 5.
            txtPage.Text = "x";
            Press(txtPage, Keys.Enter);
            Assert.Equal(3, pager.PageIndex);
            Assert.Equal("3", txtPage.Text);
            Assert.Equal(5, raised);
        }
        #endregion

        #region 文本框回车
        [Fact]
        public void TextBox_Enter_MovesFocusOrRaisesEnterToDo()
        {
            using (var form = new Form())
            {
                // Each text box sits in its own panel, so moving from login to search means
                // leaving login's container; the TabIndex values order the panels, and each box
                // comes first within its own panel.
                var panel1 = new UcPanel { TabIndex = 0, Top = 0, Height = 40 };
                var panel2 = new UcPanel { TabIndex = 1, Top = 50, Height = 40 };
                var login = new UcTextBox { TabIndex = 0, EnterToNextControl = true };
                var search = new UcTextBox { TabIndex = 0, EnterToNextControl = false };
                panel1.Controls.Add(login);
                panel2.Controls.Add(search);
                form.Controls.AddRange(new Control[] { panel1, panel2 });
                int toDo = 0;
                search.EnterToDo += (s, e) => toDo++;
                // The form is shown and its messages pumped so that the controls get handles and
                // can take focus; the ActiveControl checks below need both.
                form.Show();
                Application.DoEvents();

                // Enter leaves the box for the next control in tab order, out of its own panel.
                login.Focus();
                Press(login, Keys.Enter);
                Assert.Same(search, form.ActiveControl);

                // A search box keeps the focus and runs its search; other keys do nothing.
                Press(search, Keys.Enter);
                // A is pressed after Enter, so a count that stays at 1 shows that only Enter
                // raises EnterToDo.
                Press(search, Keys.A);
                Assert.Equal(1, toDo);
                Assert.Same(search, form.ActiveControl);
                form.Close();
            }
        }
        #endregion

        #region 合计行
        [Fact]
        public void SummaryGrid_ShowsOnlyDesignedColumns_AndSumsFollowEdits()
        {
            using (var form = new Form())
            {
                // With AllowUserToAddRows off, the grid holds only the three bound rows and no
                // placeholder row for new input.
                var grid = new UcDataGridViewSummary { AllowUserToAddRows = false };
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colModel", DataPropertyName = "Model" });
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colQty", DataPropertyName = "Qty" });
                // Only colQty is listed, so the summary row leaves colModel empty, as checked
                // below.
                grid.SummaryColumns = new[] { "colQty" };
                grid.SummaryRowVisible = true;
                form.Controls.Add(grid);

                var lines = new BindingList<Line>
                {
                    new Line { Model = "LM358", Qty = 2 },
                    new Line { Model = "NE555", Qty = 3 },
                    new Line { Model = "TL431" }
                };
                grid.DataSource = new BindingSource { DataSource = lines };
                form.Show();
                Application.DoEvents();

                // Only the two designed columns remain, even though binding a Line also exposes
                // InquireID, which the grid must not turn into a column.
                Assert.Equal(2, grid.Columns.Count);
                // The summary row is a separate DataGridView nested in the grid's Controls, and
                // Single requires exactly one of them.
                DataGridView sumRow = grid.Controls.OfType<DataGridView>().Single();
                Func<object> total = () => sumRow.Rows[0].Cells["colQty"].Value;
                // The total is 2 + 3 = 5, with the third row's null Qty skipped.
                Assert.Equal(5m, total());
                Assert.Null(sumRow.Rows[0].Cells["colModel"].Value);

                // Editing the cell writes through the BindingSource into lines[2], and the total
                // becomes 2 + 3 + 10 = 15.
                grid["colQty", 2].Value = 10m;
                Assert.Equal(10m, lines[2].Qty);
                Assert.Equal(15m, total());

                // Removing the first line, whose Qty is 2, from the BindingList brings the total
                // to 3 + 10 = 13 with no call on the grid.
                lines.RemoveAt(0);
                Assert.Equal(13m, total());
                form.Close();
            }
        }
        #endregion
    }
}
