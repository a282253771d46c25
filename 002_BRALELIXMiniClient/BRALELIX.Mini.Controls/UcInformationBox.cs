/*
 * Shows a non-modal notice centred in its parent. ShowMessage sizes and places the box from the
 * measured text and starts a timer. The timer's tick, or a click on the label, hides the box. A
 * message that arrives while the timer is still running is appended, so the box grows and the
 * countdown starts over.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRALELIX.Mini.Controls
{
    /// <summary>
    /// 提示框：在所属窗体中间显示一段提示文字，几秒后自动隐藏，不阻塞调用者
    /// </summary>
    public class UcInformationBox : UserControl
    {
        private const int ShowMilliseconds = 3000;  //显示时长
        private const int TextPadding = 12;         //文字四周留白

        public UcInformationBox()
        {
            InitializeComponent();
            this.Visible = false;
        }

        #region 显示提示
        /// <summary>
        /// 在父控件中间显示提示文字（可多行），到时自动隐藏；仍在显示时再来的提示另起一行加在下面，并重新计时
        /// </summary>
        public void ShowMessage(string message)
        {
            // tmrHide.Enabled is the only "still showing" signal: it is true from Start until the
            // tick stops it. TrimEnd drops trailing line breaks so stacked messages have no blank
            // line between them.
            if (tmrHide.Enabled)
            {
                message = lblMessage.Text.TrimEnd('\r', '\n') + Environment.NewLine + message;
            }
            lblMessage.Text = message;

            // 按文字大小定框的尺寸，宽度不超过父控件，过长的行自动折行。
            Size area = Parent != null ? Parent.ClientSize : new Size(400, 300);
            // Width is capped at the parent's width minus 40, with a floor of 100. Example: a
            // parent 500 wide gives maxWidth 460, text measured to wrap within 436 (460 − 2×12),
            // and a box width of min(460, text width + 26). The height is the text height + 26.
            int maxWidth = Math.Max(100, area.Width - 40);
            Size textSize = TextRenderer.MeasureText(message, lblMessage.Font, new Size(maxWidth - TextPadding * 2, 0),
                TextFormatFlags.WordBreak);
            this.Size = new Size(Math.Min(maxWidth, textSize.Width + TextPadding * 2 + 2), textSize.Height + TextPadding * 2 + 2);
            // Centres the box. Clamping to 0 pins a box larger than its parent to the top-left
            // corner instead of pushing it off-screen.
            this.Location = new Point(Math.Max(0, (area.Width - Width) / 2), Math.Max(0, (area.Height - Height) / 2));

            this.Visible = true;
            this.BringToFront();
            // Stop followed by Start restarts the full interval, even when the timer was already
            // running.
            tmrHide.Stop();
            tmrHide.Start();
        }

        private void tmrHide_Tick(object sender, EventArgs e)
        {
            tmrHide.Stop();
            this.Visible = false;
        }

        private void lblMessage_Click(object sender, EventArgs e)
        {
            // 点击提示框可立即关闭。
            tmrHide_Tick(sender, e);
        }
        #endregion

        #region 设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private Label lblMessage;
        private Timer tmrHide;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tmrHide = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(TextPadding - 1);
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMessage.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // tmrHide
            // 
            this.tmrHide.Interval = ShowMilliseconds;
            this.tmrHide.Tick += new System.EventHandler(this.tmrHide_Tick);
            // 
            // UcInformationBox
            // 
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Name = "UcInformationBox";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
