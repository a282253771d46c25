/*
 * Text box that adds Enter handling to TextBoxX. After the normal KeyDown handling, a plain Enter
 * raises EnterToDo. When EnterToNextControl is set, Enter also moves focus to the next tab stop
 * and swallows the key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace BRALELIX.Mini.Controls
{
    /// <summary>
    /// 文本框：按回车时触发 EnterToDo（如执行查询），
    /// EnterToNextControl 为 true 时回车跳到下一个控件（如登录框）
    /// </summary>
    public class UcTextBox : TextBoxX
    {
        /// <summary>
        /// 在文本框中按回车时触发
        /// </summary>
        public event EventHandler EnterToDo;

        public UcTextBox()
        {
        }

        public UcTextBox(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #region 属性
        /// <summary>
        /// 回车时是否把焦点移到下一个控件（按 Tab 顺序）
        /// </summary>
        [DefaultValue(false)]
        public bool EnterToNextControl { get; set; }
        #endregion

        #region 回车处理
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyDown 的订阅者（如 frmStockSearchOnLine 的回车查询）先收到按键。
            base.OnKeyDown(e);
            // KeyData must equal Keys.Enter exactly, so Shift+Enter or Ctrl+Enter do nothing here.
            if (e.KeyData != Keys.Enter)
            {
                return;
            }

            // Raised before focus moves, so EnterToDo handlers run while this box still has focus.
            EnterToDo?.Invoke(this, EventArgs.Empty);

            // With EnterToNextControl off, the key is not swallowed, so the base control's normal
            // Enter behaviour still applies.
            if (EnterToNextControl)
            {
                // 在整个窗体范围内按 Tab 顺序找下一个控件，可跨出当前面板。
                Control root = FindForm() ?? Parent;
                if (root != null)
                {
                    // Moves forward, to tab stops only, including controls nested in containers,
                    // and wraps from the last control back to the first.
                    root.SelectNextControl(this, true, true, true, true);
                }
                // 吞掉回车，单行框不响铃，多行框不插入换行。
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        #endregion
    }
}
