namespace BRALELIX.Mini.Client.RFQ
{
    partial class frmOnlineinquiry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panInquires = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.SuspendLayout();
            // 
            // panInquires
            // 
            this.panInquires.AutoScroll = true;
            this.panInquires.BackColor = System.Drawing.Color.Transparent;
            this.panInquires.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInquires.Location = new System.Drawing.Point(0, 0);
            this.panInquires.Name = "panInquires";
            this.panInquires.Size = new System.Drawing.Size(1031, 516);
            this.panInquires.TabIndex = 0;
            // 
            // frmOnlineinquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 516);
            this.Controls.Add(this.panInquires);
            this.Name = "frmOnlineinquiry";
            this.Text = "采购询价";
            this.ResumeLayout(false);

        }

        #endregion

        private BRALELIX.Mini.Controls.UcPanel panInquires;
    }
}
