/*
 * Grid control that keeps only designer-defined columns and can draw 1-based row numbers in the
 * row header after each row paints. Its column collection is swapped for a subclass through
 * CreateColumnsInstance. That subclass answers GetColumnCount and GetFirstColumn by testing each
 * column's own Visible, Displayed, Frozen, ReadOnly and Selected properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace BRALELIX.Mini.Controls
{
    /// <summary>
    /// 表格：只显示设计时定义的列，ShowRowNo 为 true 时在行头显示行号
    /// </summary>
    public class UcDataGridView : DataGridViewX
    {
        public UcDataGridView()
        {
            // 绑定的数据源字段比设计的列多（如 InquireID），不为它们自动生成列。
            AutoGenerateColumns = false;
        }

        public UcDataGridView(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #region 属性
        /// <summary>
        /// 是否在行头显示行号（从 1 开始）
        /// </summary>
        [DefaultValue(false)]
        public bool ShowRowNo { get; set; }

        /// <summary>
        /// The cast in the getter holds because CreateColumnsInstance returns a
        /// UcDataGridViewColumnCollection. The property uses new, so it hides the base property
        /// rather than overriding it. Code that holds the grid as a plain DataGridView still gets
        /// the base-typed Columns.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new UcDataGridViewColumnCollection Columns
        {
            get { return (UcDataGridViewColumnCollection)base.Columns; }
        }
        #endregion

        protected override DataGridViewColumnCollection CreateColumnsInstance()
        {
            return new UcDataGridViewColumnCollection(this);
        }

        #region 行号
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            // A negative RowIndex is skipped, so only real data rows are numbered.
            if (!ShowRowNo || !RowHeadersVisible || e.RowIndex < 0)
            {
                return;
            }

            // The text is drawn only inside the header strip: from the row's left edge,
            // RowHeadersWidth wide and as tall as the row. Row index 0 is drawn as "1".
            Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            // If the header style has no colour or font of its own, the grid's ForeColor and Font
            // are used instead.
            Color foreColor = RowHeadersDefaultCellStyle.ForeColor.IsEmpty ? ForeColor : RowHeadersDefaultCellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font ?? Font,
                rect, foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        #endregion
    }

    /// <summary>
    /// 表格的列集合：Mono 的 GetFirstColumn、GetColumnCount 按列 State 筛选不对（取不到列、计数不对），这里按列自身的 Visible、Displayed 等属性判断
    /// </summary>
    public class UcDataGridViewColumnCollection : DataGridViewColumnCollection
    {
        public UcDataGridViewColumnCollection(DataGridView dataGridView)
            : base(dataGridView)
        {
        }

        public new int GetColumnCount(DataGridViewElementStates includeFilter)
        {
            // A column counts only when it has every flag in includeFilter, not just one of them.
            // With Visible | Frozen, a visible but unfrozen column is left out. A filter of None
            // counts every column.
            return this.Cast<DataGridViewColumn>().Count(c => (GetState(c) & includeFilter) == includeFilter);
        }

        public new DataGridViewColumn GetFirstColumn(DataGridViewElementStates includeFilter)
        {
            // Matching columns are ordered by DisplayIndex, so "first" means first on screen, not
            // first in the collection. Null is returned when no column matches.
            return this.Cast<DataGridViewColumn>().Where(c => (GetState(c) & includeFilter) == includeFilter).OrderBy(c => c.DisplayIndex).FirstOrDefault();
        }

        private static DataGridViewElementStates GetState(DataGridViewColumn c)
        {
            // Only these five flags are ever set. A filter that asks for any other state flag
            // therefore matches no column.
            return (c.Visible ? DataGridViewElementStates.Visible : 0) | (c.Displayed ? DataGridViewElementStates.Displayed : 0)
                | (c.Frozen ? DataGridViewElementStates.Frozen : 0) | (c.ReadOnly ? DataGridViewElementStates.ReadOnly : 0)
                | (c.Selected ? DataGridViewElementStates.Selected : 0);
        }
    }
}
