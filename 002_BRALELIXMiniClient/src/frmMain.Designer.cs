namespace BRALELIX.Mini.Client
{
    partial class frmMain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tslVerNo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tslUserName = new System.Windows.Forms.ToolStripLabel();
            this.tsbPhone = new System.Windows.Forms.ToolStripButton();
            this.tcpMarket = new DevComponents.DotNetBar.TabControlPanel();
            this.tiMarket = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlMain = new DevComponents.DotNetBar.TabControl();
            this.tcpSalesManage = new DevComponents.DotNetBar.TabControlPanel();
            this.tiSalesManage = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpCustomer = new DevComponents.DotNetBar.TabControlPanel();
            this.tiCustomer = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpAccount = new DevComponents.DotNetBar.TabControlPanel();
            this.tiAccount = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpSupplierManage = new DevComponents.DotNetBar.TabControlPanel();
            this.tiSupplier = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pCalledInfo = new DevComponents.DotNetBar.PanelEx();
            this.btnPhoneSetup = new System.Windows.Forms.LinkLabel();
            this.btnReload = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pCalledDetail = new DevComponents.DotNetBar.PanelEx();
            this.dgvComePhone = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colCPCallTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPCallNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPQuotedStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPCallGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picMinCall = new System.Windows.Forms.PictureBox();
            this.lbCallInfo = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.pCalledInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pCalledDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinCall)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslVerNo,
            this.toolStripLabel3,
            this.toolStripLabel2,
            this.tslUserName,
            this.tsbPhone});
            this.toolStripMain.Location = new System.Drawing.Point(5, 489);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMain.Size = new System.Drawing.Size(950, 25);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // tslVerNo
            // 
            this.tslVerNo.Name = "tslVerNo";
            this.tslVerNo.Size = new System.Drawing.Size(65, 22);
            this.tslVerNo.Text = "Ver1.0.0.1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel3.Text = "  ";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel2.Text = "当前登录用户名：";
            // 
            // tslUserName
            // 
            this.tslUserName.Name = "tslUserName";
            this.tslUserName.Size = new System.Drawing.Size(0, 22);
            // 
            // tsbPhone
            // 
            this.tsbPhone.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbPhone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPhone.Image = BRALELIX.Mini.Client.Properties.Resources.teloff;
            this.tsbPhone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPhone.Name = "tsbPhone";
            this.tsbPhone.Size = new System.Drawing.Size(23, 22);
            this.tsbPhone.Text = "未连接";
            this.tsbPhone.Click += new System.EventHandler(this.tsbPhone_Click);
            // 
            // tcpMarket
            // 
            this.tcpMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpMarket.Location = new System.Drawing.Point(0, 29);
            this.tcpMarket.Name = "tcpMarket";
            this.tcpMarket.Padding = new System.Windows.Forms.Padding(5);
            this.tcpMarket.Size = new System.Drawing.Size(950, 455);
            // 
            // 
            // 
            this.tcpMarket.Style.BackColor1.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpMarket.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpMarket.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpMarket.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.tcpMarket.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpMarket.Style.GradientAngle = 90;
            this.tcpMarket.TabIndex = 2;
            this.tcpMarket.TabItem = this.tiMarket;
            // 
            // tiMarket
            // 
            this.tiMarket.AttachedControl = this.tcpMarket;
            this.tiMarket.CloseButtonVisible = false;
            this.tiMarket.Name = "tiMarket";
            this.tiMarket.Text = "市场找货";
            // 
            // tabControlMain
            // 
            this.tabControlMain.AutoCloseTabs = true;
            this.tabControlMain.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControlMain.CanReorderTabs = true;
            this.tabControlMain.CloseButtonOnTabsVisible = true;
            this.tabControlMain.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabControlMain.CloseButtonVisible = true;
            // 
            // 
            // 
            this.tabControlMain.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabBackgroundGradientAngle = 900;
            this.tabControlMain.ColorScheme.TabBorder = System.Drawing.Color.Gray;
            this.tabControlMain.ColorScheme.TabItemBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(210, 210, 210), 1F)});
            this.tabControlMain.ColorScheme.TabItemBorder = System.Drawing.Color.Gray;
            this.tabControlMain.ColorScheme.TabItemBorderLight = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemHotBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 253, 235), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 236, 168), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 218, 89), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 230, 141), 1F)});
            this.tabControlMain.ColorScheme.TabItemHotBorder = System.Drawing.Color.Silver;
            this.tabControlMain.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemHotText = System.Drawing.Color.Black;
            this.tabControlMain.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 1F)});
            this.tabControlMain.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.Gray;
            this.tabControlMain.ColorScheme.TabItemSelectedBorderDark = System.Drawing.Color.Empty;
            this.tabControlMain.ColorScheme.TabItemSelectedBorderLight = System.Drawing.Color.Empty;
            this.tabControlMain.ColorScheme.TabItemSelectedText = System.Drawing.Color.Black;
            this.tabControlMain.ColorScheme.TabItemText = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabControlMain.ColorScheme.TabPanelBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabPanelBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControlMain.ColorScheme.TabPanelBorder = System.Drawing.Color.Gray;
            this.tabControlMain.Controls.Add(this.tcpSalesManage);
            this.tabControlMain.Controls.Add(this.tcpCustomer);
            this.tabControlMain.Controls.Add(this.tcpAccount);
            this.tabControlMain.Controls.Add(this.tcpSupplierManage);
            this.tabControlMain.Controls.Add(this.tcpMarket);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.FixedTabSize = new System.Drawing.Size(0, 26);
            this.tabControlMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlMain.Location = new System.Drawing.Point(5, 5);
            this.tabControlMain.Name = "tabControlMain";
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControlMain.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControlMain.SelectedTabIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(950, 484);
            this.tabControlMain.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabControlMain.TabIndex = 4;
            this.tabControlMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlMain.Tabs.Add(this.tiSalesManage);
            this.tabControlMain.Tabs.Add(this.tiMarket);
            this.tabControlMain.Tabs.Add(this.tiCustomer);
            this.tabControlMain.Tabs.Add(this.tiSupplier);
            this.tabControlMain.Tabs.Add(this.tiAccount);
            this.tabControlMain.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlMain_SelectedTabChanged);
            // 
            // tcpSalesManage
            // 
            this.tcpSalesManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpSalesManage.Location = new System.Drawing.Point(0, 29);
            this.tcpSalesManage.Name = "tcpSalesManage";
            this.tcpSalesManage.Padding = new System.Windows.Forms.Padding(5, 2, 5, 5);
            this.tcpSalesManage.Size = new System.Drawing.Size(950, 455);
            // 
            // 
            // 
            this.tcpSalesManage.Style.BackColor1.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpSalesManage.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpSalesManage.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpSalesManage.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.tcpSalesManage.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpSalesManage.Style.GradientAngle = 90;
            this.tcpSalesManage.TabIndex = 1;
            this.tcpSalesManage.TabItem = this.tiSalesManage;
            // 
            // tiSalesManage
            // 
            this.tiSalesManage.AttachedControl = this.tcpSalesManage;
            this.tiSalesManage.CloseButtonVisible = false;
            this.tiSalesManage.Name = "tiSalesManage";
            this.tiSalesManage.Text = "销售管理";
            // 
            // tcpCustomer
            // 
            this.tcpCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpCustomer.Location = new System.Drawing.Point(0, 29);
            this.tcpCustomer.Name = "tcpCustomer";
            this.tcpCustomer.Padding = new System.Windows.Forms.Padding(5);
            this.tcpCustomer.Size = new System.Drawing.Size(950, 455);
            // 
            // 
            // 
            this.tcpCustomer.Style.BackColor1.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpCustomer.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpCustomer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpCustomer.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.tcpCustomer.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpCustomer.Style.GradientAngle = 90;
            this.tcpCustomer.TabIndex = 3;
            this.tcpCustomer.TabItem = this.tiCustomer;
            // 
            // tiCustomer
            // 
            this.tiCustomer.AttachedControl = this.tcpCustomer;
            this.tiCustomer.CloseButtonVisible = false;
            this.tiCustomer.Name = "tiCustomer";
            this.tiCustomer.Text = "客户管理";
            // 
            // tcpAccount
            // 
            this.tcpAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpAccount.Location = new System.Drawing.Point(0, 29);
            this.tcpAccount.Name = "tcpAccount";
            this.tcpAccount.Padding = new System.Windows.Forms.Padding(5);
            this.tcpAccount.Size = new System.Drawing.Size(950, 455);
            // 
            // 
            // 
            this.tcpAccount.Style.BackColor1.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpAccount.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpAccount.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpAccount.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.tcpAccount.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpAccount.Style.GradientAngle = 90;
            this.tcpAccount.TabIndex = 7;
            this.tcpAccount.TabItem = this.tiAccount;
            // 
            // tiAccount
            // 
            this.tiAccount.AttachedControl = this.tcpAccount;
            this.tiAccount.CloseButtonVisible = false;
            this.tiAccount.Name = "tiAccount";
            this.tiAccount.Text = "帐户设置";
            // 
            // tcpSupplierManage
            // 
            this.tcpSupplierManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpSupplierManage.Location = new System.Drawing.Point(0, 29);
            this.tcpSupplierManage.Name = "tcpSupplierManage";
            this.tcpSupplierManage.Padding = new System.Windows.Forms.Padding(5);
            this.tcpSupplierManage.Size = new System.Drawing.Size(950, 455);
            // 
            // 
            // 
            this.tcpSupplierManage.Style.BackColor1.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpSupplierManage.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tcpSupplierManage.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpSupplierManage.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.tcpSupplierManage.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpSupplierManage.Style.GradientAngle = 90;
            this.tcpSupplierManage.TabIndex = 4;
            this.tcpSupplierManage.TabItem = this.tiSupplier;
            // 
            // tiSupplier
            // 
            this.tiSupplier.AttachedControl = this.tcpSupplierManage;
            this.tiSupplier.CloseButtonVisible = false;
            this.tiSupplier.Name = "tiSupplier";
            this.tiSupplier.Text = "供应商管理";
            // 
            // tabItem5
            // 
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "";
            // 
            // pCalledInfo
            // 
            this.pCalledInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pCalledInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pCalledInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pCalledInfo.Controls.Add(this.btnPhoneSetup);
            this.pCalledInfo.Controls.Add(this.btnReload);
            this.pCalledInfo.Controls.Add(this.pictureBox2);
            this.pCalledInfo.Controls.Add(this.pCalledDetail);
            this.pCalledInfo.Controls.Add(this.picMinCall);
            this.pCalledInfo.Controls.Add(this.lbCallInfo);
            this.pCalledInfo.Location = new System.Drawing.Point(467, 272);
            this.pCalledInfo.Name = "pCalledInfo";
            this.pCalledInfo.Padding = new System.Windows.Forms.Padding(1);
            this.pCalledInfo.Size = new System.Drawing.Size(484, 214);
            // 
            // 
            // 
            this.pCalledInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pCalledInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pCalledInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pCalledInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pCalledInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pCalledInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pCalledInfo.Style.GradientAngle = 90;
            this.pCalledInfo.TabIndex = 5;
            this.pCalledInfo.Visible = false;
            // 
            // btnPhoneSetup
            // 
            this.btnPhoneSetup.AutoSize = true;
            this.btnPhoneSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnPhoneSetup.Location = new System.Drawing.Point(367, 12);
            this.btnPhoneSetup.Name = "btnPhoneSetup";
            this.btnPhoneSetup.Size = new System.Drawing.Size(53, 12);
            this.btnPhoneSetup.TabIndex = 9;
            this.btnPhoneSetup.TabStop = true;
            this.btnPhoneSetup.Text = "电话设置";
            this.btnPhoneSetup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnPhoneSetup_LinkClicked);
            // 
            // btnReload
            // 
            this.btnReload.AutoSize = true;
            this.btnReload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnReload.Location = new System.Drawing.Point(317, 12);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(29, 12);
            this.btnReload.TabIndex = 8;
            this.btnReload.TabStop = true;
            this.btnReload.Text = "刷新";
            this.btnReload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnReload_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pictureBox2.Image = global::BRALELIX.Mini.Client.Properties.Resources.telon;
            this.pictureBox2.Location = new System.Drawing.Point(4, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 27);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // pCalledDetail
            // 
            this.pCalledDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.pCalledDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pCalledDetail.Controls.Add(this.dgvComePhone);
            this.pCalledDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCalledDetail.Location = new System.Drawing.Point(1, 33);
            this.pCalledDetail.Name = "pCalledDetail";
            this.pCalledDetail.Padding = new System.Windows.Forms.Padding(1);
            this.pCalledDetail.Size = new System.Drawing.Size(482, 180);
            // 
            // 
            // 
            this.pCalledDetail.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pCalledDetail.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pCalledDetail.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pCalledDetail.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pCalledDetail.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.pCalledDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pCalledDetail.Style.GradientAngle = 90;
            this.pCalledDetail.TabIndex = 6;
            // 
            // dgvComePhone
            // 
            this.dgvComePhone.AllowUserToAddRows = false;
            this.dgvComePhone.AllowUserToDeleteRows = false;
            this.dgvComePhone.AllowUserToOrderColumns = true;
            this.dgvComePhone.BackgroundColor = System.Drawing.Color.White;
            this.dgvComePhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvComePhone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComePhone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCPCallTime,
            this.colCPCallNumer,
            this.colCPCompanyName,
            this.colCPQuotedStatus,
            this.colCPCallGUID});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComePhone.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvComePhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComePhone.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvComePhone.HighlightSelectedColumnHeaders = false;
            this.dgvComePhone.Location = new System.Drawing.Point(1, 1);
            this.dgvComePhone.Name = "dgvComePhone";
            this.dgvComePhone.PaintEnhancedSelection = false;
            this.dgvComePhone.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvComePhone.RowHeadersVisible = false;
            this.dgvComePhone.RowTemplate.Height = 23;
            this.dgvComePhone.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComePhone.SelectAllSignVisible = false;
            this.dgvComePhone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvComePhone.Size = new System.Drawing.Size(480, 178);
            this.dgvComePhone.TabIndex = 0;
            this.dgvComePhone.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComePhone_CellDoubleClick);
            this.dgvComePhone.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvComePhone_DataBindingComplete);
            // 
            // colCPCallTime
            // 
            this.colCPCallTime.DataPropertyName = "CallTime";
            this.colCPCallTime.HeaderText = "来电时间";
            this.colCPCallTime.Name = "colCPCallTime";
            this.colCPCallTime.Width = 120;
            // 
            // colCPCallNumer
            // 
            this.colCPCallNumer.DataPropertyName = "CallNumer";
            this.colCPCallNumer.HeaderText = "来电号码";
            this.colCPCallNumer.Name = "colCPCallNumer";
            this.colCPCallNumer.Width = 90;
            // 
            // colCPCompanyName
            // 
            this.colCPCompanyName.DataPropertyName = "CCompanyName";
            this.colCPCompanyName.HeaderText = "公司名称";
            this.colCPCompanyName.Name = "colCPCompanyName";
            this.colCPCompanyName.Width = 208;
            // 
            // colCPQuotedStatus
            // 
            this.colCPQuotedStatus.DataPropertyName = "QuotedStatus";
            this.colCPQuotedStatus.HeaderText = "状态";
            this.colCPQuotedStatus.Name = "colCPQuotedStatus";
            this.colCPQuotedStatus.Width = 60;
            // 
            // colCPCallGUID
            // 
            this.colCPCallGUID.DataPropertyName = "CallGUID";
            this.colCPCallGUID.HeaderText = "来电GUID";
            this.colCPCallGUID.Name = "colCPCallGUID";
            this.colCPCallGUID.Visible = false;
            // 
            // picMinCall
            // 
            this.picMinCall.Image = BRALELIX.Mini.Client.Properties.Resources.close;
            this.picMinCall.Location = new System.Drawing.Point(467, 9);
            this.picMinCall.Name = "picMinCall";
            this.picMinCall.Size = new System.Drawing.Size(17, 15);
            this.picMinCall.TabIndex = 3;
            this.picMinCall.TabStop = false;
            this.picMinCall.Click += new System.EventHandler(this.picMinCall_Click);
            // 
            // lbCallInfo
            // 
            this.lbCallInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lbCallInfo.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lbCallInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCallInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCallInfo.ForeColor = System.Drawing.Color.Blue;
            this.lbCallInfo.Location = new System.Drawing.Point(1, 1);
            this.lbCallInfo.Name = "lbCallInfo";
            this.lbCallInfo.Size = new System.Drawing.Size(482, 32);
            this.lbCallInfo.TabIndex = 5;
            this.lbCallInfo.Text = "    来电提醒";
            this.lbCallInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 519);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.pCalledInfo);
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "云帆ERP(快捷版)─电子行业管理软件的领跑者";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.pCalledInfo.ResumeLayout(false);
            this.pCalledInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pCalledDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinCall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMain;
        private DevComponents.DotNetBar.TabControlPanel tcpMarket;
        private DevComponents.DotNetBar.TabItem tiMarket;
        private DevComponents.DotNetBar.TabControl tabControlMain;
        private DevComponents.DotNetBar.TabControlPanel tcpSalesManage;
        private DevComponents.DotNetBar.TabItem tiSalesManage;
        private DevComponents.DotNetBar.TabControlPanel tcpSupplierManage;
        private DevComponents.DotNetBar.TabItem tiSupplier;
        private DevComponents.DotNetBar.TabControlPanel tcpCustomer;
        private DevComponents.DotNetBar.TabItem tiCustomer;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel tslUserName;
        private System.Windows.Forms.ToolStripButton tsbPhone;
        private DevComponents.DotNetBar.PanelEx pCalledInfo;
        private System.Windows.Forms.LinkLabel btnPhoneSetup;
        private System.Windows.Forms.LinkLabel btnReload;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.PanelEx pCalledDetail;
        private System.Windows.Forms.PictureBox picMinCall;
        private Controls.UcLabel lbCallInfo;
        private Controls.UcDataGridView dgvComePhone;
        private DevComponents.DotNetBar.TabControlPanel tcpAccount;
        private DevComponents.DotNetBar.TabItem tiAccount;
        private System.Windows.Forms.ToolStripLabel tslVerNo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPCallTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPCallNumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPQuotedStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPCallGUID;

    }
}
