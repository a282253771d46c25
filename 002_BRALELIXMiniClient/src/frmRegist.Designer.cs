namespace BRALELIX.Mini.Client
{
    partial class frmRegist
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
            this.labCompanyName = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtCompanyName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labAccount = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtAccount = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labPwd = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtPwd = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labPwdAgain = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtPwdAgain = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.btnRegist = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.btnClose = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.SuspendLayout();
            // 
            // labCompanyName
            // 
            this.labCompanyName.BackgroundStyle.Class = "";
            this.labCompanyName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCompanyName.ForeColor = System.Drawing.Color.Gray;
            this.labCompanyName.Location = new System.Drawing.Point(30, 20);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(70, 21);
            this.labCompanyName.TabIndex = 10;
            this.labCompanyName.Text = "公司名称：";
            this.labCompanyName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Border.Class = "TextBoxBorder";
            this.txtCompanyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyName.EnterToNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(105, 20);
            this.txtCompanyName.MaxLength = 20;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(205, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // labAccount
            // 
            this.labAccount.BackgroundStyle.Class = "";
            this.labAccount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labAccount.ForeColor = System.Drawing.Color.Gray;
            this.labAccount.Location = new System.Drawing.Point(30, 51);
            this.labAccount.Name = "labAccount";
            this.labAccount.Size = new System.Drawing.Size(70, 21);
            this.labAccount.TabIndex = 11;
            this.labAccount.Text = "登录帐号：";
            this.labAccount.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAccount
            // 
            this.txtAccount.Border.Class = "TextBoxBorder";
            this.txtAccount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAccount.EnterToNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(105, 51);
            this.txtAccount.MaxLength = 20;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(205, 21);
            this.txtAccount.TabIndex = 1;
            // 
            // labPwd
            // 
            this.labPwd.BackgroundStyle.Class = "";
            this.labPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPwd.ForeColor = System.Drawing.Color.Gray;
            this.labPwd.Location = new System.Drawing.Point(30, 82);
            this.labPwd.Name = "labPwd";
            this.labPwd.Size = new System.Drawing.Size(70, 21);
            this.labPwd.TabIndex = 12;
            this.labPwd.Text = "密码：";
            this.labPwd.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPwd
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.EnterToNextControl = true;
            this.txtPwd.Location = new System.Drawing.Point(105, 82);
            this.txtPwd.MaxLength = 50;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(205, 21);
            this.txtPwd.TabIndex = 2;
            // 
            // labPwdAgain
            // 
            this.labPwdAgain.BackgroundStyle.Class = "";
            this.labPwdAgain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPwdAgain.ForeColor = System.Drawing.Color.Gray;
            this.labPwdAgain.Location = new System.Drawing.Point(30, 113);
            this.labPwdAgain.Name = "labPwdAgain";
            this.labPwdAgain.Size = new System.Drawing.Size(70, 21);
            this.labPwdAgain.TabIndex = 13;
            this.labPwdAgain.Text = "确认密码：";
            this.labPwdAgain.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPwdAgain
            // 
            this.txtPwdAgain.Border.Class = "TextBoxBorder";
            this.txtPwdAgain.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwdAgain.EnterToNextControl = true;
            this.txtPwdAgain.Location = new System.Drawing.Point(105, 113);
            this.txtPwdAgain.MaxLength = 50;
            this.txtPwdAgain.Name = "txtPwdAgain";
            this.txtPwdAgain.PasswordChar = '*';
            this.txtPwdAgain.Size = new System.Drawing.Size(205, 21);
            this.txtPwdAgain.TabIndex = 3;
            // 
            // btnRegist
            // 
            this.btnRegist.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRegist.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnRegist.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.btnRegist.Location = new System.Drawing.Point(95, 150);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(85, 23);
            this.btnRegist.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRegist.TabIndex = 4;
            this.btnRegist.Text = "提交申请";
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClose.Image = global::BRALELIX.Mini.Client.Properties.Resources.exit;
            this.btnClose.Location = new System.Drawing.Point(195, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRegist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 195);
            this.Controls.Add(this.labCompanyName);
            this.Controls.Add(this.labAccount);
            this.Controls.Add(this.labPwd);
            this.Controls.Add(this.labPwdAgain);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtPwdAgain);
            this.Controls.Add(this.btnRegist);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帐号申请";
            this.ResumeLayout(false);

        }

        #endregion

        private BRALELIX.Mini.Controls.UcLabelX labCompanyName;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyName;
        private BRALELIX.Mini.Controls.UcLabelX labAccount;
        private BRALELIX.Mini.Controls.UcTextBox txtAccount;
        private BRALELIX.Mini.Controls.UcLabelX labPwd;
        private BRALELIX.Mini.Controls.UcTextBox txtPwd;
        private BRALELIX.Mini.Controls.UcLabelX labPwdAgain;
        private BRALELIX.Mini.Controls.UcTextBox txtPwdAgain;
        private BRALELIX.Mini.Controls.UcButton btnRegist;
        private BRALELIX.Mini.Controls.UcButton btnClose;
    }
}
