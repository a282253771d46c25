namespace Update
{
    partial class frmUpdate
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.pbxUpdate = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.SuspendLayout();
            // 
            // pbxUpdate
            // 
            this.pbxUpdate.BackgroundStyle.Class = "";
            this.pbxUpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbxUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxUpdate.Location = new System.Drawing.Point(0, 0);
            this.pbxUpdate.Name = "pbxUpdate";
            this.pbxUpdate.Size = new System.Drawing.Size(390, 25);
            this.pbxUpdate.TabIndex = 0;
            this.pbxUpdate.Text = "正在更新(0%),请稍后...";
            this.pbxUpdate.TextVisible = true;
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 25);
            this.Controls.Add(this.pbxUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.ProgressBarX pbxUpdate;
    }
}
