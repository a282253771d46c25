using System;
using System.ComponentModel;
using System.Drawing;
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
        #endregion

        #region 行号
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!ShowRowNo || !RowHeadersVisible || e.RowIndex < 0)
            {
                return;
            }

            Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            Color foreColor = RowHeadersDefaultCellStyle.ForeColor.IsEmpty ? ForeColor : RowHeadersDefaultCellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font ?? Font,
                rect, foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        #endregion
    }
}
