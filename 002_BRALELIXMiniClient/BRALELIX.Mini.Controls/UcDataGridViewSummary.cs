/*
 * Shows column totals under the grid in a second, read-only DataGridView. It is hosted as a child
 * control and holds a single row. RefreshSummary copies styling from the main grid and writes each
 * listed column's sum. It rebuilds the child's columns only when _sumColumnsDirty has been set,
 * which column add, remove and reorder events do. Width and visibility changes are copied straight
 * across instead. PlaceSumRow moves the child on every paint of the main grid, so scrolling and
 * resizing are followed without separate handlers. Columns are paired between the two grids by
 * Name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BRALELIX.Mini.Controls
{
    /// <summary>
    /// 带合计行的表格：SummaryColumns 中列出的列（列名）求和，显示在表格底部的合计行中，
    /// 单元格值改变、增删行、重新绑定后合计随之更新
    /// </summary>
    public class UcDataGridViewSummary : UcDataGridView
    {
        private readonly DataGridView _sumRow;      //合计行
        private bool _sumColumnsDirty = true;       //合计行的列需要按表格重建
        private bool _summaryRowVisible;
        private string[] _summaryColumns;
        private Color _summaryRowBackColor = Color.Empty;
        private int _summaryRowSpace;
        private bool _displaySumRowHeader;
        private string _sumRowHeaderText;
        private bool _sumRowHeaderTextBold;

        /// <summary>
        /// The child starts hidden and with no columns. RefreshSummary makes it visible once a
        /// summary is switched on and the main grid has columns. As a child control it is drawn
        /// over the main grid's client area.
        /// </summary>
        public UcDataGridViewSummary()
        {
            _sumRow = new DataGridView();
            _sumRow.Name = "sumRow";
            _sumRow.AutoGenerateColumns = false;
            _sumRow.ReadOnly = true;
            _sumRow.AllowUserToAddRows = false;
            _sumRow.AllowUserToDeleteRows = false;
            _sumRow.AllowUserToResizeColumns = false;
            _sumRow.AllowUserToResizeRows = false;
            _sumRow.ColumnHeadersVisible = false;
            _sumRow.ScrollBars = ScrollBars.None;
            _sumRow.BorderStyle = BorderStyle.None;
            _sumRow.TabStop = false;
            _sumRow.Visible = false;
            this.Controls.Add(_sumRow);
        }

        #region 属性
        /// <summary>
        /// 是否显示合计行
        /// </summary>
        [DefaultValue(false)]
        public bool SummaryRowVisible
        {
            get { return _summaryRowVisible; }
            // Each property setter refreshes at once, so a change made in the designer or in code
            // shows immediately.
            set { _summaryRowVisible = value; RefreshSummary(); }
        }

        /// <summary>
        /// 要求和的列名
        /// </summary>
        [DefaultValue(null)]
        public string[] SummaryColumns
        {
            get { return _summaryColumns; }
            set { _summaryColumns = value; RefreshSummary(); }
        }

        /// <summary>
        /// 合计行背景色，为空时用浅灰
        /// </summary>
        public Color SummaryRowBackColor
        {
            get { return _summaryRowBackColor; }
            set { _summaryRowBackColor = value; RefreshSummary(); }
        }

        /// <summary>
        /// 合计行与最后一行数据之间的间距（像素）
        /// </summary>
        [DefaultValue(0)]
        public int SummaryRowSpace
        {
            get { return _summaryRowSpace; }
            // The spacing only moves the row, so invalidating is enough: the next OnPaint calls
            // PlaceSumRow. Negative values are clamped, so -5 is stored as 0.
            set { _summaryRowSpace = Math.Max(0, value); Invalidate(); }
        }

        /// <summary>
        /// 是否在合计行的行头显示 SumRowHeaderText
        /// </summary>
        [DefaultValue(false)]
        public bool DisplaySumRowHeader
        {
            get { return _displaySumRowHeader; }
            set { _displaySumRowHeader = value; RefreshSummary(); }
        }

        /// <summary>
        /// 合计行行头文字，为空时显示“合计”
        /// </summary>
        [DefaultValue(null)]
        public string SumRowHeaderText
        {
            get { return _sumRowHeaderText; }
            set { _sumRowHeaderText = value; RefreshSummary(); }
        }

        /// <summary>
        /// 合计行行头文字是否加粗
        /// </summary>
        [DefaultValue(false)]
        public bool SumRowHeaderTextBold
        {
            get { return _sumRowHeaderTextBold; }
            set { _sumRowHeaderTextBold = value; RefreshSummary(); }
        }
        #endregion

        #region 计算合计
        /// <summary>
        /// 按需重建合计行的列，再重新求和
        /// </summary>
        private void RefreshSummary()
        {
            // This early return leaves _sumColumnsDirty as it is. A pending rebuild therefore
            // still happens on the first later call that gets past this check.
            if (!_summaryRowVisible || Columns.Count == 0)
            {
                _sumRow.Visible = false;
                return;
            }

            // The flag starts out true, so the first visible refresh always builds the columns.
            // Building also creates the single row that Rows[0] below relies on.
            if (_sumColumnsDirty)
            {
                BuildSumColumns();
            }

            // Without a colour set, the row uses grey 242,242,242. Selection colours are made
            // equal to the normal ones so a selected cell does not stand out.
            Color backColor = _summaryRowBackColor.IsEmpty ? Color.FromArgb(242, 242, 242) : _summaryRowBackColor;
            _sumRow.BackgroundColor = backColor;
            _sumRow.DefaultCellStyle.BackColor = backColor;
            _sumRow.DefaultCellStyle.SelectionBackColor = backColor;
            _sumRow.DefaultCellStyle.SelectionForeColor = _sumRow.DefaultCellStyle.ForeColor;
            _sumRow.GridColor = GridColor;
            _sumRow.RowHeadersVisible = RowHeadersVisible;
            // When row headers are hidden, the child's header width is left unchanged.
            if (RowHeadersVisible)
            {
                _sumRow.RowHeadersWidth = RowHeadersWidth;
            }
            Font headerFont = _sumRow.RowHeadersDefaultCellStyle.Font;
            // A new Font is created only when the boldness differs, so repeated refreshes do not
            // create a font each time. The non-bold case reuses the grid's own Font.
            if (headerFont == null || headerFont.Bold != _sumRowHeaderTextBold)
            {
                _sumRow.RowHeadersDefaultCellStyle.Font = _sumRowHeaderTextBold ? new Font(Font, FontStyle.Bold) : Font;
            }

            DataGridViewRow sumRow = _sumRow.Rows[0];
            // Uses the same RowTemplate.Height that PlaceSumRow uses for the child's height, so
            // the row fills the child exactly.
            sumRow.Height = RowTemplate.Height;
            sumRow.HeaderCell.Value = _displaySumRowHeader ? (_sumRowHeaderText ?? "合计") : null;

            foreach (DataGridViewColumn column in _sumRow.Columns)
            {
                // A cell gets a total only when its name is in SummaryColumns and is still a
                // column of the main grid. Every other cell is set to null, so removing a name
                // from SummaryColumns blanks its cell. The child's column.Index picks the cell,
                // while the main grid's index for that name picks the data to sum.
                bool isSum = _summaryColumns != null && _summaryColumns.Contains(column.Name) && Columns.Contains(column.Name);
                sumRow.Cells[column.Index].Value = isSum ? (object)SumColumn(Columns[column.Name].Index) : null;
            }

            // Clearing the selection keeps any cell from appearing current. Invalidate makes
            // OnPaint reposition the row.
            _sumRow.ClearSelection();
            _sumRow.Visible = true;
            Invalidate();
        }

        /// <summary>
        /// 按表格的列（宽度、顺序、可见、格式）建合计行的列
        /// </summary>
        private void BuildSumColumns()
        {
            // The child is rebuilt from scratch. Its columns are added in the main grid's
            // collection order, so column.Index means the same column in both grids.
            _sumRow.Rows.Clear();
            _sumRow.Columns.Clear();
            foreach (DataGridViewColumn column in Columns)
            {
                DataGridViewTextBoxColumn sumColumn = new DataGridViewTextBoxColumn();
                sumColumn.Name = column.Name;
                sumColumn.Width = column.Width;
                sumColumn.Visible = column.Visible;
                // The style is cloned, so the child copies the main column's formatting. Later
                // edits to the main column's style appear only after the next rebuild.
                sumColumn.DefaultCellStyle = column.DefaultCellStyle.Clone();
                _sumRow.Columns.Add(sumColumn);
            }
            // Display indexes are assigned in ascending order because setting one column's
            // DisplayIndex shifts the others. Going from smallest to largest leaves the child in
            // the same on-screen order as the main grid.
            foreach (DataGridViewColumn column in Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                _sumRow.Columns[column.Index].DisplayIndex = column.DisplayIndex;
            }
            // The one row that carries the totals. The dirty flag is cleared only after the
            // rebuild has finished.
            _sumRow.Rows.Add();
            _sumColumnsDirty = false;
        }

        /// <summary>
        /// 一列中所有数字值之和，空值和非数字忽略
        /// </summary>
        private decimal SumColumn(int columnIndex)
        {
            // Every row is re-read on each call. The new-row placeholder is skipped, and values
            // that TryGetDecimal rejects add nothing. For example, cells 2, "3" and null sum to 5.
            // A grid with no rows sums to 0, so the cell shows 0 rather than staying blank.
            decimal sum = 0;
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                object value = row.Cells[columnIndex].Value;
                decimal d;
                if (TryGetDecimal(value, out d))
                {
                    sum += d;
                }
            }
            return sum;
        }

        /// <summary>
        /// Numbers are matched by type code, not by the declared column type. A numeric value
        /// stored in an object column still counts.
        /// </summary>
        private static bool TryGetDecimal(object value, out decimal d)
        {
            d = 0;
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    // Convert.ToDecimal throws OverflowException for a Single or Double outside
                    // decimal's range, including NaN and infinity. Adding up very large totals can
                    // overflow decimal in the same way.
                    d = Convert.ToDecimal(value);
                    return true;
                case TypeCode.String:
                    // Parsing uses the current culture with thousands separators allowed. Under an
                    // English culture, "1,234.5" adds 1234.5. Unparsable text such as "abc" is
                    // skipped.
                    return decimal.TryParse((string)value, out d);
                // Boolean, DateTime, Char and any other types are never counted.
                default:
                    return false;
            }
        }
        #endregion

        #region 合计行位置
        /// <summary>
        /// 合计行紧跟最后一行数据（间隔 SummaryRowSpace），行多时停在表格底部；随横向滚动左移
        /// </summary>
        private void PlaceSumRow()
        {
            if (!_sumRow.Visible)
            {
                return;
            }
            // The row goes just below the last displayed data row, plus SummaryRowSpace. It is
            // then clamped so it stays above the horizontal scrollbar and never above 0. Example:
            // headers 23 high, three rows of 22 and a space of 5 give a top of 94. In an 80-high
            // client with no scrollbar, the top becomes min(94, 58) = 58 and the row overlays the
            // data.
            int height = RowTemplate.Height;
            int bottom = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
            int width = ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0);
            // With no displayed rows, the row sits directly under the column headers, or at 0 when
            // headers are hidden.
            int top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            int lastRow = Rows.GetLastRow(DataGridViewElementStates.Displayed);
            if (lastRow >= 0)
            {
                top = GetRowDisplayRectangle(lastRow, false).Bottom;
            }
            top = Math.Max(0, Math.Min(top + _summaryRowSpace, bottom - height));

            int offset = HorizontalScrollingOffset;
            // Shifting left by HorizontalScrollingOffset and widening by the same amount keeps
            // each total under its column while scrolling sideways. For example, an offset of 50
            // gives x = -50 and a width 50 larger. The vertical scrollbar's width is excluded.
            Rectangle bounds = new Rectangle(-offset, top, width + offset, height);
            // Bounds are compared first, so an unchanged position does no work on each paint.
            if (_sumRow.Bounds != bounds)
            {
                _sumRow.Bounds = bounds;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 行数、滚动位置、尺寸的变化都会重绘表格，此时顺带摆正合计行。
            PlaceSumRow();
        }
        #endregion

        #region 跟随表格变化
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Base handlers run first, so the grid already holds the new value or row set when the
            // totals are recomputed.
            base.OnCellValueChanged(e);
            RefreshSummary();
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            RefreshSummary();
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            RefreshSummary();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            RefreshSummary();
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            // Adding, removing or reordering columns changes the column set or its order, so the
            // child's columns must be rebuilt before the refresh.
            _sumColumnsDirty = true;
            RefreshSummary();
        }

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            base.OnColumnRemoved(e);
            _sumColumnsDirty = true;
            RefreshSummary();
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            _sumColumnsDirty = true;
            RefreshSummary();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            // When columns are already marked dirty, the width is skipped here because the next
            // rebuild copies it anyway. The match is by column Name.
            if (!_sumColumnsDirty && _sumRow.Columns.Contains(e.Column.Name))
            {
                _sumRow.Columns[e.Column.Name].Width = e.Column.Width;
            }
        }

        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
        {
            base.OnColumnStateChanged(e);
            // This event fires for several kinds of state change, but only Visible is copied to
            // the child.
            if (!_sumColumnsDirty && _sumRow.Columns.Contains(e.Column.Name))
            {
                _sumRow.Columns[e.Column.Name].Visible = e.Column.Visible;
            }
        }
        #endregion
    }
}
