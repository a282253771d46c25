namespace BRALELIX.Mini.Client
{
    partial class frmLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.labPassword = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.labEmpCode = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.btnClose = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.pWait = new DevComponents.DotNetBar.PanelEx();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.cbxRememberPWD = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.llRegister = new System.Windows.Forms.LinkLabel();
            this.labelX1 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtCompanyName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtEmpCode = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtEmpPwd = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.cbxLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnLogin = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.picTopBlaner = new System.Windows.Forms.PictureBox();
            this.pWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopBlaner)).BeginInit();
            this.SuspendLayout();
            // 
            // labPassword
            // 
            this.labPassword.BackgroundStyle.Class = "";
            this.labPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPassword.Font = new System.Drawing.Font("宋体", 9F);
            this.labPassword.ForeColor = System.Drawing.Color.Gray;
            this.labPassword.Location = new System.Drawing.Point(65, 166);
            this.labPassword.Name = "labPassword";
            this.labPassword.Size = new System.Drawing.Size(42, 18);
            this.labPassword.TabIndex = 19;
            this.labPassword.Text = "密码：";
            // 
            // labEmpCode
            // 
            this.labEmpCode.BackColor = System.Drawing.Color.Transparent;
            this.labEmpCode.BackgroundStyle.Class = "";
            this.labEmpCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEmpCode.Font = new System.Drawing.Font("宋体", 9F);
            this.labEmpCode.ForeColor = System.Drawing.Color.Gray;
            this.labEmpCode.Location = new System.Drawing.Point(41, 134);
            this.labEmpCode.Name = "labEmpCode";
            this.labEmpCode.Size = new System.Drawing.Size(66, 21);
            this.labEmpCode.TabIndex = 18;
            this.labEmpCode.Text = "登录帐号：";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClose.Image = global::BRALELIX.Mini.Client.Properties.Resources.exit;
            this.btnClose.Location = new System.Drawing.Point(219, 197);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pWait
            // 
            this.pWait.CanvasColor = System.Drawing.SystemColors.Control;
            this.pWait.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pWait.Controls.Add(this.picWait);
            this.pWait.Location = new System.Drawing.Point(0, 89);
            this.pWait.Name = "pWait";
            this.pWait.Size = new System.Drawing.Size(439, 142);
            this.pWait.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pWait.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pWait.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pWait.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pWait.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pWait.Style.GradientAngle = 90;
            this.pWait.TabIndex = 22;
            this.pWait.Visible = false;
            // 
            // picWait
            // 
            this.picWait.Image = global::BRALELIX.Mini.Client.Properties.Resources.indicator_medium;
            this.picWait.Location = new System.Drawing.Point(205, 33);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(34, 33);
            this.picWait.TabIndex = 0;
            this.picWait.TabStop = false;
            // 
            // cbxRememberPWD
            // 
            this.cbxRememberPWD.BackgroundStyle.Class = "";
            this.cbxRememberPWD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxRememberPWD.Font = new System.Drawing.Font("宋体", 9F);
            this.cbxRememberPWD.Location = new System.Drawing.Point(323, 162);
            this.cbxRememberPWD.Name = "cbxRememberPWD";
            this.cbxRememberPWD.Size = new System.Drawing.Size(98, 23);
            this.cbxRememberPWD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxRememberPWD.TabIndex = 7;
            this.cbxRememberPWD.Text = "记住帐号密码";
            // 
            // llRegister
            // 
            this.llRegister.AutoSize = true;
            this.llRegister.Location = new System.Drawing.Point(326, 138);
            this.llRegister.Name = "llRegister";
            this.llRegister.Size = new System.Drawing.Size(53, 12);
            this.llRegister.TabIndex = 6;
            this.llRegister.TabStop = true;
            this.llRegister.Text = "帐号申请";
            this.llRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRegister_LinkClicked);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX1.ForeColor = System.Drawing.Color.Gray;
            this.labelX1.Location = new System.Drawing.Point(41, 103);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 21);
            this.labelX1.TabIndex = 19;
            this.labelX1.Text = "公司名称：";
            // 
            // txtCompanyName
            // 
            // 
            // 
            // 
            this.txtCompanyName.Border.Class = "TextBoxBorder";
            this.txtCompanyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyName.Enabled = false;
            this.txtCompanyName.EnterToNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(112, 101);
            this.txtCompanyName.MaxLength = 20;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(205, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // txtEmpCode
            // 
            // 
            // 
            // 
            this.txtEmpCode.Border.Class = "TextBoxBorder";
            this.txtEmpCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmpCode.EnterToNextControl = true;
            this.txtEmpCode.Location = new System.Drawing.Point(112, 132);
            this.txtEmpCode.MaxLength = 20;
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.Size = new System.Drawing.Size(205, 21);
            this.txtEmpCode.TabIndex = 1;
            // 
            // txtEmpPwd
            // 
            // 
            // 
            // 
            this.txtEmpPwd.Border.Class = "TextBoxBorder";
            this.txtEmpPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmpPwd.EnterToNextControl = true;
            this.txtEmpPwd.Location = new System.Drawing.Point(112, 163);
            this.txtEmpPwd.MaxLength = 50;
            this.txtEmpPwd.Name = "txtEmpPwd";
            this.txtEmpPwd.PasswordChar = '*';
            this.txtEmpPwd.Size = new System.Drawing.Size(205, 21);
            this.txtEmpPwd.TabIndex = 2;
            // 
            // cbxLock
            // 
            this.cbxLock.BackgroundStyle.Class = "";
            this.cbxLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxLock.Checked = true;
            this.cbxLock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxLock.CheckValue = "Y";
            this.cbxLock.Font = new System.Drawing.Font("宋体", 9F);
            this.cbxLock.Location = new System.Drawing.Point(324, 101);
            this.cbxLock.Name = "cbxLock";
            this.cbxLock.Size = new System.Drawing.Size(55, 23);
            this.cbxLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxLock.TabIndex = 5;
            this.cbxLock.Text = "锁定";
            this.cbxLock.CheckedChanged += new System.EventHandler(this.cbxLock_CheckedChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLogin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnLogin.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_106;
            this.btnLogin.Location = new System.Drawing.Point(129, 197);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // picTopBlaner
            // 
            this.picTopBlaner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picTopBlaner.Dock = System.Windows.Forms.DockStyle.Top;
            this.picTopBlaner.Image = ((System.Drawing.Image)(resources.GetObject("picTopBlaner.Image")));
            this.picTopBlaner.InitialImage = null;
            this.picTopBlaner.Location = new System.Drawing.Point(0, 0);
            this.picTopBlaner.Name = "picTopBlaner";
            this.picTopBlaner.Size = new System.Drawing.Size(439, 88);
            this.picTopBlaner.TabIndex = 13;
            this.picTopBlaner.TabStop = false;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(439, 232);
            this.Controls.Add(this.cbxLock);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.cbxRememberPWD);
            this.Controls.Add(this.txtEmpCode);
            this.Controls.Add(this.txtEmpPwd);
            this.Controls.Add(this.labPassword);
            this.Controls.Add(this.labEmpCode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.picTopBlaner);
            this.Controls.Add(this.llRegister);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.pWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正能量ERP--用户登录";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.pWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopBlaner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picTopBlaner;
        private Controls.UcTextBox txtEmpCode;
        private Controls.UcTextBox txtEmpPwd;
        private Controls.UcLabelX labPassword;
        private Controls.UcLabelX labEmpCode;
        private Controls.UcButton btnClose;
        private Controls.UcButton btnLogin;
        private DevComponents.DotNetBar.PanelEx pWait;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxRememberPWD;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.LinkLabel llRegister;
        private Controls.UcLabelX labelX1;
        private Controls.UcTextBox txtCompanyName;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxLock;
    }
}
