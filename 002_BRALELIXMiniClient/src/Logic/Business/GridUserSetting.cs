/*
 * Keeps each user's column visibility and column order for data grids in static state that every
 * instance shares. GetAllGridColList loads the saved rows from the server and rebuilds the cache,
 * keyed by grid name. BindApplyGridEvent then applies the cached layout to a grid and hooks the
 * header right-click menu and column reordering. Those handlers rewrite the grid's cache entry and
 * mark it as changed, and SaveGridSet sends only the changed grids back to the server. Saved
 * layouts are read only at bind time, so GetAllGridColList has to run before grids are bound.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BRALELIX.Mini.Client.Common;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Entity.UserModel.Account;
using BRALELIX.Mini.Frame.Entity;

namespace BRALELIX.Mini.Client.Logic.Business
{
    /// <summary>
    /// 用户的表格列设置（列显示、顺序）：登录后取回，窗体加载时应用，退出时保存。
    /// 表格名 = 窗体类型全名 + "." + 表格 Name。设置放在静态变量中，各实例共用。
    /// </summary>
    public class GridUserSetting
    {
        #region 变量
        /// <summary>
        /// Server-side class name used for both the load call and the save call.
        /// </summary>
        private const string BLLClassName = "BRALELIX.Mini.BLL.Account.SYS_DataGridBLL";

        /// <summary>
        /// Guards replacing and reading _gridSettings and _changedGrids. ApplyGridSet copies its
        /// list under this lock so that it can work on the grid without holding the lock.
        /// </summary>
        private static readonly object objLock = new object();
        /// <summary>
        /// 表格名 → 列设置
        /// </summary>
        private static Dictionary<string, List<SYS_DataGridResult>> _gridSettings = new Dictionary<string, List<SYS_DataGridResult>>();
        /// <summary>
        /// 本次登录中改过设置的表格
        /// </summary>
        private static HashSet<string> _changedGrids = new HashSet<string>();
        /// <summary>
        /// 已绑定的表格 → 设计时可见的列（只有这些列可以在右键菜单中显示或隐藏）
        /// </summary>
        private static readonly ConditionalWeakTable<DataGridView, HashSet<string>> _boundGrids = new ConditionalWeakTable<DataGridView, HashSet<string>>();
        /// <summary>
        /// 表格 → 列选择菜单
        /// </summary>
        private static readonly ConditionalWeakTable<DataGridView, ContextMenuStrip> _columnMenus = new ConditionalWeakTable<DataGridView, ContextMenuStrip>();
        /// <summary>
        /// 正在应用设置（此时列顺序的改变不记录）
        /// </summary>
        [ThreadStatic]
        private static bool _isApplying;
        #endregion

        #region 获取用户的表格列设置
        /// <summary>
        /// 获取当前用户所有表格的列设置
        /// </summary>
        public List<SYS_DataGridResult> GetAllGridColList(SYS_DataGridParam param)
        {
            ExeResult exeResult = WCFBLL.Execute(BLLClassName, "GetAllGridColList", param);
            // The list stays null when AnalysisExeResult returns non-empty text or when Result is
            // not a List<SYS_DataGridResult>.
            List<SYS_DataGridResult> list = null;
            if (string.IsNullOrEmpty(WCFBLL.AnalysisExeResult(exeResult)))
            {
                list = exeResult.Result as List<SYS_DataGridResult>;
            }
            lock (objLock)
            {
                // New collections replace the old ones, so a second call drops every cached layout
                // and any unsaved change marks from before.
                _gridSettings = new Dictionary<string, List<SYS_DataGridResult>>();
                _changedGrids = new HashSet<string>();
                if (list != null)
                {
                    // Rows with an empty GridName are skipped. Rows for "A.dgv" col1, "A.dgv" col2
                    // and "B.dgv" col1 become two entries, one with two rows and one with one row.
                    foreach (var group in list.Where(c => !string.IsNullOrEmpty(c.GridName)).GroupBy(c => c.GridName))
                    {
                        _gridSettings[group.Key] = group.ToList();
                    }
                }
            }
            // Returns the server list as received, which may be null even though the cache has
            // already been reset to empty.
            return list;
        }
        #endregion

        #region 应用设置并绑定列头右键菜单
        /// <summary>
        /// 应用用户的列设置，并给列头加右键菜单（显示/隐藏列）
        /// </summary>
        public void BindApplyGridEvent(UcDataGridView grid)
        {
            // Each grid instance is bound only once, and later calls return without applying the
            // layout again. The weak table lets the entry go away together with the grid.
            if (grid == null || _boundGrids.TryGetValue(grid, out _))
            {
                return;
            }
            // Records which columns are visible before any saved setting is applied. Only these
            // columns get their saved visibility and appear in the menu, so a column that starts
            // hidden stays hidden.
            HashSet<string> designVisible = new HashSet<string>();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible && !string.IsNullOrEmpty(column.Name)) designVisible.Add(column.Name);
            }
            _boundGrids.Add(grid, designVisible);

            // The layout is applied before ColumnDisplayIndexChanged is hooked, so the moves made
            // here are not recorded as user changes.
            ApplyGridSet(grid, designVisible);

            grid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(grid_ColumnHeaderMouseClick);
            grid.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(grid_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// 把保存的列显示和顺序应用到表格上
        /// </summary>
        private static void ApplyGridSet(DataGridView grid, HashSet<string> designVisible)
        {
            List<SYS_DataGridResult> settings;
            lock (objLock)
            {
                // With no saved entry for this grid, the designer layout is left as it is.
                if (!_gridSettings.TryGetValue(GetGridName(grid), out settings))
                {
                    return;
                }
                settings = settings.ToList();
            }
            _isApplying = true;
            try
            {
                // Columns are placed in ascending saved order. If colB was saved at 0 and colA at
                // 1, colB moves to 0 first and colA then moves to 1, and the columns between them
                // shift each time.
                foreach (var set in settings.OrderBy(c => c.DisplayIndex))
                {
                    DataGridViewColumn column = grid.Columns[set.ColumnName];
                    // A saved column that no longer exists in the grid (the name lookup returns
                    // null) is skipped.
                    if (column == null)
                    {
                        continue;
                    }
                    if (designVisible.Contains(column.Name))
                    {
                        column.Visible = set.Visible;
                    }
                    // Indexes outside the current column count are ignored. A saved 9 on a grid
                    // with 5 columns leaves that column where it is.
                    if (set.DisplayIndex >= 0 && set.DisplayIndex < grid.Columns.Count)
                    {
                        try
                        {
                            column.DisplayIndex = set.DisplayIndex;
                        }
                        catch (InvalidOperationException)
                        {
                            //冻结列等不能移动的列保持原位
                        }
                    }
                }
            }
            finally
            {
                // The flag is cleared in finally, so an exception does not leave recording
                // switched off on this thread.
                _isApplying = false;
            }
        }
        #endregion

        #region 表格事件
        /// <summary>
        /// 列头右键：显示列选择菜单
        /// </summary>
        private static void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            HashSet<string> designVisible;
            // Ignores any button other than the right button, and grids that were never bound.
            if (e.Button != MouseButtons.Right || grid == null || !_boundGrids.TryGetValue(grid, out designVisible))
            {
                return;
            }

            //每个表格一个菜单，每次打开时按当前列重建菜单项
            ContextMenuStrip menu = GetColumnMenu(grid);
            // Items are rebuilt on every open, so the check marks always match the current
            // visibility and display order.
            menu.Items.Clear();
            foreach (DataGridViewColumn column in grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                if (!designVisible.Contains(column.Name))
                {
                    continue;
                }
                // Falls back to the column Name when the header text is empty.
                ToolStripMenuItem item = new ToolStripMenuItem(string.IsNullOrEmpty(column.HeaderText) ? column.Name : column.HeaderText);
                item.Checked = column.Visible;
                item.Tag = column;
                item.Click += new EventHandler(menuItem_Click);
                menu.Items.Add(item);
            }
            // When no design-visible column exists, no menu is shown.
            if (menu.Items.Count == 0)
            {
                return;
            }
            // Row -1 gives the header cell's rectangle, and e.X and e.Y are relative to that cell.
            // A header at X=200 clicked at e.X=15 shows the menu at grid X=215.
            Rectangle header = grid.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            menu.Show(grid, header.X + e.X, header.Y + e.Y);
        }

        /// <summary>
        /// 表格的列选择菜单（随表格释放）
        /// </summary>
        private static ContextMenuStrip GetColumnMenu(DataGridView grid)
        {
            ContextMenuStrip menu;
            // Creates one menu per grid the first time it is needed.
            if (!_columnMenus.TryGetValue(grid, out menu))
            {
                menu = new ContextMenuStrip();
                _columnMenus.Add(grid, menu);
                // The menu is disposed together with its grid.
                grid.Disposed += delegate { menu.Dispose(); };
            }
            return menu;
        }

        /// <summary>
        /// 显示或隐藏列（至少保留一列可见）
        /// </summary>
        private static void menuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            DataGridViewColumn column = item.Tag as DataGridViewColumn;
            // A column that has been removed from its grid has a null DataGridView and is ignored.
            if (column == null || column.DataGridView == null)
            {
                return;
            }
            // Refuses to hide the last visible column. The count covers all columns, not only the
            // design-visible ones.
            if (column.Visible && column.DataGridView.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible) <= 1)
            {
                return;
            }
            column.Visible = !column.Visible;
            item.Checked = column.Visible;
            RecordGridSet(column.DataGridView);
        }

        /// <summary>
        /// 拖动改变列顺序
        /// </summary>
        private static void grid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Moves made by ApplyGridSet on this thread are not recorded.
            if (_isApplying)
            {
                return;
            }
            RecordGridSet(sender as DataGridView);
        }

        /// <summary>
        /// 记录表格当前的列显示和顺序
        /// </summary>
        private static void RecordGridSet(DataGridView grid)
        {
            HashSet<string> designVisible;
            if (grid == null || !_boundGrids.TryGetValue(grid, out designVisible))
            {
                return;
            }
            string gridName = GetGridName(grid);
            List<SYS_DataGridResult> settings = new List<SYS_DataGridResult>();
            // Records every named column, including columns outside the design-visible set, with
            // its current Visible value and DisplayIndex.
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (string.IsNullOrEmpty(column.Name))
                {
                    continue;
                }
                settings.Add(new SYS_DataGridResult
                {
                    GridName = gridName,
                    ColumnName = column.Name,
                    Visible = column.Visible,
                    DisplayIndex = column.DisplayIndex
                });
            }
            lock (objLock)
            {
                // Replaces the whole entry for this grid and marks it for the next SaveGridSet.
                _gridSettings[gridName] = settings;
                _changedGrids.Add(gridName);
            }
        }
        #endregion

        #region 保存设置
        /// <summary>
        /// 保存本次登录中改过的表格列设置
        /// </summary>
        public void SaveGridSet()
        {
            List<SYS_DataGridResult> list = new List<SYS_DataGridResult>();
            lock (objLock)
            {
                // Collects the rows of only the grids changed since the last successful save.
                foreach (string gridName in _changedGrids)
                {
                    list.AddRange(_gridSettings[gridName]);
                }
            }
            // When nothing has changed, no server call is made.
            if (list.Count == 0)
            {
                return;
            }
            ExeResult exeResult = WCFBLL.Execute(BLLClassName, "SaveGridSet", list);
            // Change marks are cleared only after a successful save. On failure they stay, and the
            // next call sends those grids again.
            if (string.IsNullOrEmpty(WCFBLL.AnalysisExeResult(exeResult)))
            {
                lock (objLock)
                {
                    _changedGrids.Clear();
                }
            }
        }
        #endregion

        /// <summary>
        /// 表格名：窗体类型全名 + "." + 表格 Name
        /// </summary>
        private static string GetGridName(DataGridView grid)
        {
            // A form of type X.Y.frmA with grid dgv1 gives "X.Y.frmA.dgv1". A grid that is not on
            // any form gives ".dgv1".
            Form form = grid.FindForm();
            return (form == null ? string.Empty : form.GetType().FullName) + "." + grid.Name;
        }
    }
}
