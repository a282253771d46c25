namespace BRALELIX.Mini.Client.Account
{
    partial class frmAccountConfig
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.panQuestion = new DevComponents.DotNetBar.TabControlPanel();
            this.tabQuestion = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.ucPanel4 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.dgvChildAccount = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBirthday = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.colUserStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucPanel3 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.btnSaveChildAcc = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.btAddRow = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.btDelChildAcc = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucPanel2 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucLabel5 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucPanel1 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucLabel1 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtOldPass = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtNewPass = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.btnSavePass = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.txtRNewPass = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel2 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel3 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel4 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panUserCoInfo = new DevComponents.DotNetBar.TabControlPanel();
            this.btnSave = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.txtBriefIntroduction = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel20 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtRemark = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel19 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtContact = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel17 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtAddress = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel16 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtQQ = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel15 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtWebSite = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel14 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtEmail = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel13 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel12 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtFax = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtMobile = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel11 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtTelephone = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel10 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtCompanyCode = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel9 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtShortName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel8 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtCompanyName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel7 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel6 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.yong = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.ucPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildAccount)).BeginInit();
            this.ucPanel3.SuspendLayout();
            this.ucPanel2.SuspendLayout();
            this.ucPanel1.SuspendLayout();
            this.panUserCoInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabBackgroundGradientAngle = 900;
            this.tabControl1.ColorScheme.TabBorder = System.Drawing.Color.Gray;
            this.tabControl1.ColorScheme.TabItemBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 1F)});
            this.tabControl1.ColorScheme.TabItemBorder = System.Drawing.Color.Gray;
            this.tabControl1.ColorScheme.TabItemBorderLight = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemHotBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 1F)});
            this.tabControl1.ColorScheme.TabItemHotBorder = System.Drawing.Color.Silver;
            this.tabControl1.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemHotText = System.Drawing.Color.Black;
            this.tabControl1.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tabControl1.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(242, 242, 242), 1F)});
            this.tabControl1.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.Gray;
            this.tabControl1.ColorScheme.TabItemSelectedBorderLight = System.Drawing.Color.Empty;
            this.tabControl1.ColorScheme.TabItemSelectedText = System.Drawing.Color.Black;
            this.tabControl1.ColorScheme.TabItemText = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabControl1.ColorScheme.TabPanelBackground = System.Drawing.Color.FromArgb(235, 235, 235);
            this.tabControl1.ColorScheme.TabPanelBackground2 = System.Drawing.Color.FromArgb(235, 235, 235);
            this.tabControl1.ColorScheme.TabPanelBorder = System.Drawing.Color.Gray;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.panUserCoInfo);
            this.tabControl1.Controls.Add(this.panQuestion);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(835, 530);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.yong);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabQuestion);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // panQuestion
            // 
            this.panQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panQuestion.Location = new System.Drawing.Point(0, 25);
            this.panQuestion.Name = "panQuestion";
            this.panQuestion.Padding = new System.Windows.Forms.Padding(1);
            this.panQuestion.Size = new System.Drawing.Size(835, 505);
            this.panQuestion.Style.BackColor1.Color = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panQuestion.Style.BackColor2.Color = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panQuestion.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panQuestion.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.panQuestion.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panQuestion.Style.GradientAngle = 90;
            this.panQuestion.TabIndex = 3;
            this.panQuestion.TabItem = this.tabQuestion;
            // 
            // tabQuestion
            // 
            this.tabQuestion.AttachedControl = this.panQuestion;
            this.tabQuestion.Name = "tabQuestion";
            this.tabQuestion.Text = "系统反馈";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.ucPanel4);
            this.tabControlPanel2.Controls.Add(this.ucPanel3);
            this.tabControlPanel2.Controls.Add(this.ucPanel2);
            this.tabControlPanel2.Controls.Add(this.ucPanel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(835, 505);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(235, 235, 235);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(235, 235, 235);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // ucPanel4
            // 
            this.ucPanel4.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel4.Controls.Add(this.dgvChildAccount);
            this.ucPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanel4.Location = new System.Drawing.Point(1, 189);
            this.ucPanel4.Name = "ucPanel4";
            this.ucPanel4.Padding = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.ucPanel4.Size = new System.Drawing.Size(833, 276);
            this.ucPanel4.TabIndex = 16;
            // 
            // dgvChildAccount
            // 
            this.dgvChildAccount.AllowUserToAddRows = false;
            this.dgvChildAccount.AllowUserToDeleteRows = false;
            this.dgvChildAccount.AllowUserToOrderColumns = true;
            this.dgvChildAccount.BackgroundColor = System.Drawing.Color.White;
            this.dgvChildAccount.ColumnHeadersHeight = 30;
            this.dgvChildAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvChildAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccount,
            this.colUserName,
            this.colDeptName,
            this.colMobile,
            this.colQQ,
            this.colEmail,
            this.colBirthday,
            this.colUserStatus,
            this.colRemark,
            this.colUserID});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildAccount.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildAccount.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvChildAccount.HighlightSelectedColumnHeaders = false;
            this.dgvChildAccount.Location = new System.Drawing.Point(20, 5);
            this.dgvChildAccount.MultiSelect = false;
            this.dgvChildAccount.Name = "dgvChildAccount";
            this.dgvChildAccount.PaintEnhancedSelection = false;
            this.dgvChildAccount.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvChildAccount.RowHeadersVisible = false;
            this.dgvChildAccount.RowTemplate.Height = 23;
            this.dgvChildAccount.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildAccount.SelectAllSignVisible = false;
            this.dgvChildAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvChildAccount.Size = new System.Drawing.Size(793, 266);
            this.dgvChildAccount.TabIndex = 8;
            // 
            // colAccount
            // 
            this.colAccount.DataPropertyName = "Account";
            this.colAccount.HeaderText = "账号";
            this.colAccount.Name = "colAccount";
            // 
            // colUserName
            // 
            this.colUserName.DataPropertyName = "UserName";
            this.colUserName.HeaderText = "使用人";
            this.colUserName.Name = "colUserName";
            // 
            // colDeptName
            // 
            this.colDeptName.DataPropertyName = "DeptName";
            this.colDeptName.HeaderText = "部门";
            this.colDeptName.Name = "colDeptName";
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "Mobile";
            this.colMobile.HeaderText = "手机号";
            this.colMobile.Name = "colMobile";
            // 
            // colQQ
            // 
            this.colQQ.DataPropertyName = "QQ";
            this.colQQ.HeaderText = "QQ";
            this.colQQ.Name = "colQQ";
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "邮箱";
            this.colEmail.Name = "colEmail";
            // 
            // colBirthday
            // 
            this.colBirthday.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.colBirthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colBirthday.DataPropertyName = "Birthday";
            this.colBirthday.HeaderText = "出生日期";
            this.colBirthday.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.colBirthday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.colBirthday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.colBirthday.MonthCalendar.BackgroundStyle.Class = "";
            this.colBirthday.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colBirthday.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.colBirthday.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colBirthday.MonthCalendar.DisplayMonth = new System.DateTime(2013, 8, 1, 0, 0, 0, 0);
            this.colBirthday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.colBirthday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.colBirthday.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.colBirthday.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colBirthday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.colBirthday.Name = "colBirthday";
            // 
            // colUserStatus
            // 
            this.colUserStatus.DataPropertyName = "UserStatus";
            this.colUserStatus.HeaderText = "使用状态";
            this.colUserStatus.Name = "colUserStatus";
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.Width = 200;
            // 
            // colUserID
            // 
            this.colUserID.DataPropertyName = "UserID";
            this.colUserID.HeaderText = "用户ID";
            this.colUserID.Name = "colUserID";
            this.colUserID.Visible = false;
            // 
            // ucPanel3
            // 
            this.ucPanel3.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel3.Controls.Add(this.btnSaveChildAcc);
            this.ucPanel3.Controls.Add(this.btAddRow);
            this.ucPanel3.Controls.Add(this.btDelChildAcc);
            this.ucPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPanel3.Location = new System.Drawing.Point(1, 465);
            this.ucPanel3.Name = "ucPanel3";
            this.ucPanel3.Size = new System.Drawing.Size(833, 39);
            this.ucPanel3.TabIndex = 15;
            // 
            // btnSaveChildAcc
            // 
            this.btnSaveChildAcc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveChildAcc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveChildAcc.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.btnSaveChildAcc.Location = new System.Drawing.Point(102, 8);
            this.btnSaveChildAcc.Name = "btnSaveChildAcc";
            this.btnSaveChildAcc.Size = new System.Drawing.Size(75, 23);
            this.btnSaveChildAcc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveChildAcc.TabIndex = 11;
            this.btnSaveChildAcc.Text = "保存";
            this.btnSaveChildAcc.Click += new System.EventHandler(this.btnSaveChildAcc_Click);
            // 
            // btAddRow
            // 
            this.btAddRow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btAddRow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btAddRow.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_002;
            this.btAddRow.Location = new System.Drawing.Point(17, 8);
            this.btAddRow.Name = "btAddRow";
            this.btAddRow.Size = new System.Drawing.Size(75, 23);
            this.btAddRow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btAddRow.TabIndex = 10;
            this.btAddRow.Text = "增加一行";
            this.btAddRow.Click += new System.EventHandler(this.btAddRow_Click);
            // 
            // btDelChildAcc
            // 
            this.btDelChildAcc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btDelChildAcc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btDelChildAcc.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_091;
            this.btDelChildAcc.Location = new System.Drawing.Point(183, 8);
            this.btDelChildAcc.Name = "btDelChildAcc";
            this.btDelChildAcc.Size = new System.Drawing.Size(75, 23);
            this.btDelChildAcc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btDelChildAcc.TabIndex = 12;
            this.btDelChildAcc.Text = "删除";
            this.btDelChildAcc.Click += new System.EventHandler(this.btDelChildAcc_Click);
            // 
            // ucPanel2
            // 
            this.ucPanel2.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel2.Controls.Add(this.ucLabel5);
            this.ucPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel2.Location = new System.Drawing.Point(1, 166);
            this.ucPanel2.Name = "ucPanel2";
            this.ucPanel2.Size = new System.Drawing.Size(833, 23);
            this.ucPanel2.TabIndex = 14;
            // 
            // ucLabel5
            // 
            this.ucLabel5.AutoSize = true;
            this.ucLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ucLabel5.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ucLabel5.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel5.Location = new System.Drawing.Point(12, 6);
            this.ucLabel5.Name = "ucLabel5";
            this.ucLabel5.Size = new System.Drawing.Size(82, 14);
            this.ucLabel5.TabIndex = 9;
            this.ucLabel5.Text = "子账号设置";
            // 
            // ucPanel1
            // 
            this.ucPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel1.Controls.Add(this.ucLabel1);
            this.ucPanel1.Controls.Add(this.txtOldPass);
            this.ucPanel1.Controls.Add(this.txtNewPass);
            this.ucPanel1.Controls.Add(this.btnSavePass);
            this.ucPanel1.Controls.Add(this.txtRNewPass);
            this.ucPanel1.Controls.Add(this.ucLabel2);
            this.ucPanel1.Controls.Add(this.ucLabel3);
            this.ucPanel1.Controls.Add(this.ucLabel4);
            this.ucPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel1.Location = new System.Drawing.Point(1, 1);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(833, 165);
            this.ucPanel1.TabIndex = 13;
            // 
            // ucLabel1
            // 
            this.ucLabel1.AutoSize = true;
            this.ucLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ucLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.ucLabel1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel1.Location = new System.Drawing.Point(11, 11);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(76, 16);
            this.ucLabel1.TabIndex = 0;
            this.ucLabel1.Text = "密码修改";
            // 
            // txtOldPass
            // 
            this.txtOldPass.Border.Class = "TextBoxBorder";
            this.txtOldPass.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldPass.EnterToNextControl = false;
            this.txtOldPass.Location = new System.Drawing.Point(102, 43);
            this.txtOldPass.MaxLength = 30;
            this.txtOldPass.Name = "txtOldPass";
            this.txtOldPass.PasswordChar = '*';
            this.txtOldPass.Size = new System.Drawing.Size(187, 21);
            this.txtOldPass.TabIndex = 1;
            // 
            // txtNewPass
            // 
            this.txtNewPass.Border.Class = "TextBoxBorder";
            this.txtNewPass.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNewPass.EnterToNextControl = false;
            this.txtNewPass.Location = new System.Drawing.Point(102, 70);
            this.txtNewPass.MaxLength = 30;
            this.txtNewPass.Name = "txtNewPass";
            this.txtNewPass.PasswordChar = '*';
            this.txtNewPass.Size = new System.Drawing.Size(187, 21);
            this.txtNewPass.TabIndex = 5;
            // 
            // btnSavePass
            // 
            this.btnSavePass.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePass.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavePass.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.btnSavePass.Location = new System.Drawing.Point(102, 123);
            this.btnSavePass.Name = "btnSavePass";
            this.btnSavePass.Size = new System.Drawing.Size(85, 23);
            this.btnSavePass.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSavePass.TabIndex = 7;
            this.btnSavePass.Text = "修改确认";
            this.btnSavePass.Click += new System.EventHandler(this.btnSavePass_Click);
            // 
            // txtRNewPass
            // 
            this.txtRNewPass.Border.Class = "TextBoxBorder";
            this.txtRNewPass.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRNewPass.EnterToNextControl = false;
            this.txtRNewPass.Location = new System.Drawing.Point(102, 96);
            this.txtRNewPass.MaxLength = 30;
            this.txtRNewPass.Name = "txtRNewPass";
            this.txtRNewPass.PasswordChar = '*';
            this.txtRNewPass.Size = new System.Drawing.Size(187, 21);
            this.txtRNewPass.TabIndex = 6;
            // 
            // ucLabel2
            // 
            this.ucLabel2.AutoSize = true;
            this.ucLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ucLabel2.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel2.ForeColor = System.Drawing.Color.Black;
            this.ucLabel2.Location = new System.Drawing.Point(30, 48);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(41, 12);
            this.ucLabel2.TabIndex = 2;
            this.ucLabel2.Text = "旧密码";
            // 
            // ucLabel3
            // 
            this.ucLabel3.AutoSize = true;
            this.ucLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ucLabel3.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel3.ForeColor = System.Drawing.Color.Black;
            this.ucLabel3.Location = new System.Drawing.Point(30, 76);
            this.ucLabel3.Name = "ucLabel3";
            this.ucLabel3.Size = new System.Drawing.Size(41, 12);
            this.ucLabel3.TabIndex = 3;
            this.ucLabel3.Text = "新密码";
            // 
            // ucLabel4
            // 
            this.ucLabel4.AutoSize = true;
            this.ucLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ucLabel4.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel4.ForeColor = System.Drawing.Color.Black;
            this.ucLabel4.Location = new System.Drawing.Point(30, 102);
            this.ucLabel4.Name = "ucLabel4";
            this.ucLabel4.Size = new System.Drawing.Size(65, 12);
            this.ucLabel4.TabIndex = 4;
            this.ucLabel4.Text = "确认新密码";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel2;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "账号设置";
            // 
            // panUserCoInfo
            // 
            this.panUserCoInfo.Controls.Add(this.btnSave);
            this.panUserCoInfo.Controls.Add(this.txtBriefIntroduction);
            this.panUserCoInfo.Controls.Add(this.ucLabel20);
            this.panUserCoInfo.Controls.Add(this.txtRemark);
            this.panUserCoInfo.Controls.Add(this.ucLabel19);
            this.panUserCoInfo.Controls.Add(this.txtContact);
            this.panUserCoInfo.Controls.Add(this.ucLabel17);
            this.panUserCoInfo.Controls.Add(this.txtAddress);
            this.panUserCoInfo.Controls.Add(this.ucLabel16);
            this.panUserCoInfo.Controls.Add(this.txtQQ);
            this.panUserCoInfo.Controls.Add(this.ucLabel15);
            this.panUserCoInfo.Controls.Add(this.txtWebSite);
            this.panUserCoInfo.Controls.Add(this.ucLabel14);
            this.panUserCoInfo.Controls.Add(this.txtEmail);
            this.panUserCoInfo.Controls.Add(this.ucLabel13);
            this.panUserCoInfo.Controls.Add(this.ucLabel12);
            this.panUserCoInfo.Controls.Add(this.txtFax);
            this.panUserCoInfo.Controls.Add(this.txtMobile);
            this.panUserCoInfo.Controls.Add(this.ucLabel11);
            this.panUserCoInfo.Controls.Add(this.txtTelephone);
            this.panUserCoInfo.Controls.Add(this.ucLabel10);
            this.panUserCoInfo.Controls.Add(this.txtCompanyCode);
            this.panUserCoInfo.Controls.Add(this.ucLabel9);
            this.panUserCoInfo.Controls.Add(this.txtShortName);
            this.panUserCoInfo.Controls.Add(this.ucLabel8);
            this.panUserCoInfo.Controls.Add(this.txtCompanyName);
            this.panUserCoInfo.Controls.Add(this.ucLabel7);
            this.panUserCoInfo.Controls.Add(this.ucLabel6);
            this.panUserCoInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUserCoInfo.Location = new System.Drawing.Point(0, 25);
            this.panUserCoInfo.Name = "panUserCoInfo";
            this.panUserCoInfo.Padding = new System.Windows.Forms.Padding(1);
            this.panUserCoInfo.Size = new System.Drawing.Size(835, 505);
            this.panUserCoInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panUserCoInfo.Style.BackColor2.Color = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panUserCoInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panUserCoInfo.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.panUserCoInfo.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panUserCoInfo.Style.GradientAngle = 90;
            this.panUserCoInfo.TabIndex = 0;
            this.panUserCoInfo.TabItem = this.yong;
            this.panUserCoInfo.Text = "用户信息编辑";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_094;
            this.btnSave.Location = new System.Drawing.Point(72, 435);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtBriefIntroduction
            // 
            this.txtBriefIntroduction.Border.Class = "TextBoxBorder";
            this.txtBriefIntroduction.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBriefIntroduction.EnterToNextControl = false;
            this.txtBriefIntroduction.Location = new System.Drawing.Point(72, 374);
            this.txtBriefIntroduction.MaxLength = 8000;
            this.txtBriefIntroduction.Multiline = true;
            this.txtBriefIntroduction.Name = "txtBriefIntroduction";
            this.txtBriefIntroduction.Size = new System.Drawing.Size(703, 49);
            this.txtBriefIntroduction.TabIndex = 12;
            // 
            // ucLabel20
            // 
            this.ucLabel20.AutoSize = true;
            this.ucLabel20.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel20.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel20.Location = new System.Drawing.Point(13, 376);
            this.ucLabel20.Name = "ucLabel20";
            this.ucLabel20.Size = new System.Drawing.Size(29, 12);
            this.ucLabel20.TabIndex = 1;
            this.ucLabel20.Text = "简介";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.EnterToNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(72, 347);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(536, 21);
            this.txtRemark.TabIndex = 11;
            // 
            // ucLabel19
            // 
            this.ucLabel19.AutoSize = true;
            this.ucLabel19.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel19.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel19.Location = new System.Drawing.Point(13, 351);
            this.ucLabel19.Name = "ucLabel19";
            this.ucLabel19.Size = new System.Drawing.Size(29, 12);
            this.ucLabel19.TabIndex = 1;
            this.ucLabel19.Text = "备注";
            // 
            // txtContact
            // 
            this.txtContact.Border.Class = "TextBoxBorder";
            this.txtContact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtContact.EnterToNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(72, 292);
            this.txtContact.MaxLength = 60;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(235, 21);
            this.txtContact.TabIndex = 9;
            // 
            // ucLabel17
            // 
            this.ucLabel17.AutoSize = true;
            this.ucLabel17.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel17.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel17.Location = new System.Drawing.Point(13, 296);
            this.ucLabel17.Name = "ucLabel17";
            this.ucLabel17.Size = new System.Drawing.Size(41, 12);
            this.ucLabel17.TabIndex = 1;
            this.ucLabel17.Text = "联系人";
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.EnterToNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(72, 319);
            this.txtAddress.MaxLength = 120;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(536, 21);
            this.txtAddress.TabIndex = 10;
            // 
            // ucLabel16
            // 
            this.ucLabel16.AutoSize = true;
            this.ucLabel16.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel16.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel16.Location = new System.Drawing.Point(13, 323);
            this.ucLabel16.Name = "ucLabel16";
            this.ucLabel16.Size = new System.Drawing.Size(29, 12);
            this.ucLabel16.TabIndex = 1;
            this.ucLabel16.Text = "地址";
            // 
            // txtQQ
            // 
            this.txtQQ.Border.Class = "TextBoxBorder";
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.EnterToNextControl = true;
            this.txtQQ.Location = new System.Drawing.Point(72, 265);
            this.txtQQ.MaxLength = 30;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(235, 21);
            this.txtQQ.TabIndex = 8;
            // 
            // ucLabel15
            // 
            this.ucLabel15.AutoSize = true;
            this.ucLabel15.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel15.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel15.Location = new System.Drawing.Point(13, 269);
            this.ucLabel15.Name = "ucLabel15";
            this.ucLabel15.Size = new System.Drawing.Size(17, 12);
            this.ucLabel15.TabIndex = 1;
            this.ucLabel15.Text = "QQ";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Border.Class = "TextBoxBorder";
            this.txtWebSite.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWebSite.EnterToNextControl = true;
            this.txtWebSite.Location = new System.Drawing.Point(72, 238);
            this.txtWebSite.MaxLength = 100;
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Size = new System.Drawing.Size(235, 21);
            this.txtWebSite.TabIndex = 7;
            // 
            // ucLabel14
            // 
            this.ucLabel14.AutoSize = true;
            this.ucLabel14.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel14.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel14.Location = new System.Drawing.Point(13, 242);
            this.ucLabel14.Name = "ucLabel14";
            this.ucLabel14.Size = new System.Drawing.Size(53, 12);
            this.ucLabel14.TabIndex = 1;
            this.ucLabel14.Text = "公司网址";
            // 
            // txtEmail
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.EnterToNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(72, 211);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(235, 21);
            this.txtEmail.TabIndex = 6;
            // 
            // ucLabel13
            // 
            this.ucLabel13.AutoSize = true;
            this.ucLabel13.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel13.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel13.Location = new System.Drawing.Point(13, 215);
            this.ucLabel13.Name = "ucLabel13";
            this.ucLabel13.Size = new System.Drawing.Size(29, 12);
            this.ucLabel13.TabIndex = 1;
            this.ucLabel13.Text = "邮箱";
            // 
            // ucLabel12
            // 
            this.ucLabel12.AutoSize = true;
            this.ucLabel12.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel12.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel12.Location = new System.Drawing.Point(13, 188);
            this.ucLabel12.Name = "ucLabel12";
            this.ucLabel12.Size = new System.Drawing.Size(29, 12);
            this.ucLabel12.TabIndex = 1;
            this.ucLabel12.Text = "传真";
            // 
            // txtFax
            // 
            this.txtFax.Border.Class = "TextBoxBorder";
            this.txtFax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFax.EnterToNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(72, 184);
            this.txtFax.MaxLength = 30;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(235, 21);
            this.txtFax.TabIndex = 5;
            // 
            // txtMobile
            // 
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobile.EnterToNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(72, 157);
            this.txtMobile.MaxLength = 30;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(235, 21);
            this.txtMobile.TabIndex = 4;
            // 
            // ucLabel11
            // 
            this.ucLabel11.AutoSize = true;
            this.ucLabel11.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel11.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel11.Location = new System.Drawing.Point(13, 161);
            this.ucLabel11.Name = "ucLabel11";
            this.ucLabel11.Size = new System.Drawing.Size(29, 12);
            this.ucLabel11.TabIndex = 1;
            this.ucLabel11.Text = "手机";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Border.Class = "TextBoxBorder";
            this.txtTelephone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTelephone.EnterToNextControl = true;
            this.txtTelephone.Location = new System.Drawing.Point(72, 130);
            this.txtTelephone.MaxLength = 30;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(235, 21);
            this.txtTelephone.TabIndex = 3;
            // 
            // ucLabel10
            // 
            this.ucLabel10.AutoSize = true;
            this.ucLabel10.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel10.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel10.Location = new System.Drawing.Point(13, 134);
            this.ucLabel10.Name = "ucLabel10";
            this.ucLabel10.Size = new System.Drawing.Size(53, 12);
            this.ucLabel10.TabIndex = 1;
            this.ucLabel10.Text = "联系电话";
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.Border.Class = "TextBoxBorder";
            this.txtCompanyCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyCode.EnterToNextControl = true;
            this.txtCompanyCode.Location = new System.Drawing.Point(72, 103);
            this.txtCompanyCode.MaxLength = 2;
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Size = new System.Drawing.Size(235, 21);
            this.txtCompanyCode.TabIndex = 2;
            // 
            // ucLabel9
            // 
            this.ucLabel9.AutoSize = true;
            this.ucLabel9.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel9.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel9.Location = new System.Drawing.Point(13, 107);
            this.ucLabel9.Name = "ucLabel9";
            this.ucLabel9.Size = new System.Drawing.Size(53, 12);
            this.ucLabel9.TabIndex = 1;
            this.ucLabel9.Text = "公司编号";
            // 
            // txtShortName
            // 
            this.txtShortName.Border.Class = "TextBoxBorder";
            this.txtShortName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShortName.EnterToNextControl = true;
            this.txtShortName.Location = new System.Drawing.Point(72, 76);
            this.txtShortName.MaxLength = 60;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(235, 21);
            this.txtShortName.TabIndex = 1;
            // 
            // ucLabel8
            // 
            this.ucLabel8.AutoSize = true;
            this.ucLabel8.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel8.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel8.Location = new System.Drawing.Point(13, 80);
            this.ucLabel8.Name = "ucLabel8";
            this.ucLabel8.Size = new System.Drawing.Size(53, 12);
            this.ucLabel8.TabIndex = 1;
            this.ucLabel8.Text = "公司简称";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Border.Class = "TextBoxBorder";
            this.txtCompanyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyName.EnterToNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(72, 48);
            this.txtCompanyName.MaxLength = 60;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(235, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // ucLabel7
            // 
            this.ucLabel7.AutoSize = true;
            this.ucLabel7.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabel7.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel7.Location = new System.Drawing.Point(13, 52);
            this.ucLabel7.Name = "ucLabel7";
            this.ucLabel7.Size = new System.Drawing.Size(53, 12);
            this.ucLabel7.TabIndex = 1;
            this.ucLabel7.Text = "公司名称";
            // 
            // ucLabel6
            // 
            this.ucLabel6.AutoSize = true;
            this.ucLabel6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.ucLabel6.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel6.Location = new System.Drawing.Point(6, 8);
            this.ucLabel6.Name = "ucLabel6";
            this.ucLabel6.Size = new System.Drawing.Size(110, 16);
            this.ucLabel6.TabIndex = 0;
            this.ucLabel6.Text = "公司信息设置";
            // 
            // yong
            // 
            this.yong.AttachedControl = this.panUserCoInfo;
            this.yong.Name = "yong";
            this.yong.Text = "公司信息";
            // 
            // frmAccountConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 530);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmAccountConfig";
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.frmAccountConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.ucPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildAccount)).EndInit();
            this.ucPanel3.ResumeLayout(false);
            this.ucPanel2.ResumeLayout(false);
            this.ucPanel2.PerformLayout();
            this.ucPanel1.ResumeLayout(false);
            this.ucPanel1.PerformLayout();
            this.panUserCoInfo.ResumeLayout(false);
            this.panUserCoInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel panUserCoInfo;
        private DevComponents.DotNetBar.TabItem yong;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private BRALELIX.Mini.Controls.UcTextBox txtRNewPass;
        private BRALELIX.Mini.Controls.UcTextBox txtNewPass;
        private BRALELIX.Mini.Controls.UcLabel ucLabel4;
        private BRALELIX.Mini.Controls.UcLabel ucLabel3;
        private BRALELIX.Mini.Controls.UcLabel ucLabel2;
        private BRALELIX.Mini.Controls.UcTextBox txtOldPass;
        private BRALELIX.Mini.Controls.UcLabel ucLabel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel panQuestion;
        private DevComponents.DotNetBar.TabItem tabQuestion;
        private BRALELIX.Mini.Controls.UcButton btDelChildAcc;
        private BRALELIX.Mini.Controls.UcButton btnSaveChildAcc;
        private BRALELIX.Mini.Controls.UcButton btAddRow;
        private BRALELIX.Mini.Controls.UcLabel ucLabel5;
        private BRALELIX.Mini.Controls.UcDataGridView dgvChildAccount;
        private BRALELIX.Mini.Controls.UcButton btnSavePass;
        private BRALELIX.Mini.Controls.UcPanel ucPanel4;
        private BRALELIX.Mini.Controls.UcPanel ucPanel3;
        private BRALELIX.Mini.Controls.UcPanel ucPanel2;
        private BRALELIX.Mini.Controls.UcPanel ucPanel1;
        private BRALELIX.Mini.Controls.UcLabel ucLabel6;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyName;
        private BRALELIX.Mini.Controls.UcLabel ucLabel7;
        private BRALELIX.Mini.Controls.UcTextBox txtEmail;
        private BRALELIX.Mini.Controls.UcLabel ucLabel13;
        private BRALELIX.Mini.Controls.UcLabel ucLabel12;
        private BRALELIX.Mini.Controls.UcTextBox txtMobile;
        private BRALELIX.Mini.Controls.UcLabel ucLabel11;
        private BRALELIX.Mini.Controls.UcTextBox txtTelephone;
        private BRALELIX.Mini.Controls.UcLabel ucLabel10;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyCode;
        private BRALELIX.Mini.Controls.UcLabel ucLabel9;
        private BRALELIX.Mini.Controls.UcTextBox txtShortName;
        private BRALELIX.Mini.Controls.UcLabel ucLabel8;
        private BRALELIX.Mini.Controls.UcTextBox txtContact;
        private BRALELIX.Mini.Controls.UcLabel ucLabel17;
        private BRALELIX.Mini.Controls.UcTextBox txtAddress;
        private BRALELIX.Mini.Controls.UcLabel ucLabel16;
        private BRALELIX.Mini.Controls.UcTextBox txtQQ;
        private BRALELIX.Mini.Controls.UcLabel ucLabel15;
        private BRALELIX.Mini.Controls.UcTextBox txtWebSite;
        private BRALELIX.Mini.Controls.UcLabel ucLabel14;
        private BRALELIX.Mini.Controls.UcTextBox txtBriefIntroduction;
        private BRALELIX.Mini.Controls.UcLabel ucLabel20;
        private BRALELIX.Mini.Controls.UcTextBox txtRemark;
        private BRALELIX.Mini.Controls.UcLabel ucLabel19;
        private BRALELIX.Mini.Controls.UcButton btnSave;
        private BRALELIX.Mini.Controls.UcTextBox txtFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeptName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colBirthday;
        private System.Windows.Forms.DataGridViewComboBoxColumn colUserStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
    }
}
