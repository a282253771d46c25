namespace BRALELIX.Mini.Client.CRM
{
    partial class frmEditSupplier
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbIndustry = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.cmbDataSource = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.cmbGoodsSource = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.cmbCompanyType = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.txtRemark = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtDeliveryAddress = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtBankAccount = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucExpandableSplitter1 = new BRALELIX.Mini.Controls.UcExpandableSplitter(this.components);
            this.txtMainProducts = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtCompanyCode = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtAddress3 = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtAddress = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtCCompanyID = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtCAutoID = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.panTop = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.btnCancel = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.btnSave = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.txtTargetMarket = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtShortName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtAddress2 = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX15 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtBankName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX12 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX9 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX14 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX11 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucCompanyDetail1 = new BRALELIX.Mini.Client.CRM.UcCompanyDetail();
            this.ucLabelX6 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX16 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.panDtl = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.panMain = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucLabelX8 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX13 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtCompanyName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX10 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX5 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX7 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX3 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX4 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX2 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX1 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.panTop.SuspendLayout();
            this.panDtl.SuspendLayout();
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbIndustry
            // 
            this.cmbIndustry.DisplayMember = "Text";
            this.cmbIndustry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIndustry.FormattingEnabled = true;
            this.cmbIndustry.ItemHeight = 15;
            this.cmbIndustry.Location = new System.Drawing.Point(303, 40);
            this.cmbIndustry.Name = "cmbIndustry";
            this.cmbIndustry.Size = new System.Drawing.Size(155, 21);
            this.cmbIndustry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbIndustry.TabIndex = 4;
            // 
            // cmbDataSource
            // 
            this.cmbDataSource.DisplayMember = "Text";
            this.cmbDataSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSource.FormattingEnabled = true;
            this.cmbDataSource.ItemHeight = 15;
            this.cmbDataSource.Location = new System.Drawing.Point(764, 40);
            this.cmbDataSource.Name = "cmbDataSource";
            this.cmbDataSource.Size = new System.Drawing.Size(155, 21);
            this.cmbDataSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDataSource.TabIndex = 6;
            // 
            // cmbGoodsSource
            // 
            this.cmbGoodsSource.DisplayMember = "Text";
            this.cmbGoodsSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGoodsSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsSource.FormattingEnabled = true;
            this.cmbGoodsSource.ItemHeight = 15;
            this.cmbGoodsSource.Location = new System.Drawing.Point(529, 40);
            this.cmbGoodsSource.Name = "cmbGoodsSource";
            this.cmbGoodsSource.Size = new System.Drawing.Size(155, 21);
            this.cmbGoodsSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGoodsSource.TabIndex = 5;
            // 
            // cmbCompanyType
            // 
            this.cmbCompanyType.DisplayMember = "Text";
            this.cmbCompanyType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCompanyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompanyType.Enabled = false;
            this.cmbCompanyType.FormattingEnabled = true;
            this.cmbCompanyType.ItemHeight = 15;
            this.cmbCompanyType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmbCompanyType.Location = new System.Drawing.Point(71, 40);
            this.cmbCompanyType.Name = "cmbCompanyType";
            this.cmbCompanyType.Size = new System.Drawing.Size(155, 21);
            this.cmbCompanyType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCompanyType.TabIndex = 3;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "客户";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "供应商";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "客户和供应商";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.EnterToNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(71, 156);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(387, 21);
            this.txtRemark.TabIndex = 15;
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.Border.Class = "TextBoxBorder";
            this.txtDeliveryAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDeliveryAddress.EnterToNextControl = true;
            this.txtDeliveryAddress.Location = new System.Drawing.Point(529, 98);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Size = new System.Drawing.Size(390, 21);
            this.txtDeliveryAddress.TabIndex = 12;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.Border.Class = "TextBoxBorder";
            this.txtBankAccount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankAccount.EnterToNextControl = true;
            this.txtBankAccount.Location = new System.Drawing.Point(303, 69);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Size = new System.Drawing.Size(155, 21);
            this.txtBankAccount.TabIndex = 8;
            // 
            // ucExpandableSplitter1
            // 
            this.ucExpandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucExpandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucExpandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ucExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ucExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ucExpandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ucExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ucExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ucExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucExpandableSplitter1.Location = new System.Drawing.Point(0, 220);
            this.ucExpandableSplitter1.Name = "ucExpandableSplitter1";
            this.ucExpandableSplitter1.Size = new System.Drawing.Size(946, 3);
            this.ucExpandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.ucExpandableSplitter1.TabIndex = 7;
            this.ucExpandableSplitter1.TabStop = false;
            // 
            // txtMainProducts
            // 
            this.txtMainProducts.Border.Class = "TextBoxBorder";
            this.txtMainProducts.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMainProducts.EnterToNextControl = true;
            this.txtMainProducts.Location = new System.Drawing.Point(764, 69);
            this.txtMainProducts.Name = "txtMainProducts";
            this.txtMainProducts.Size = new System.Drawing.Size(155, 21);
            this.txtMainProducts.TabIndex = 10;
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.Border.Class = "TextBoxBorder";
            this.txtCompanyCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyCode.Enabled = false;
            this.txtCompanyCode.EnterToNextControl = true;
            this.txtCompanyCode.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtCompanyCode.Location = new System.Drawing.Point(764, 11);
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Size = new System.Drawing.Size(155, 21);
            this.txtCompanyCode.TabIndex = 2;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Border.Class = "TextBoxBorder";
            this.txtAddress3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress3.EnterToNextControl = true;
            this.txtAddress3.Location = new System.Drawing.Point(529, 127);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(390, 21);
            this.txtAddress3.TabIndex = 14;
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.EnterToNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(71, 98);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(387, 21);
            this.txtAddress.TabIndex = 11;
            // 
            // txtCCompanyID
            // 
            this.txtCCompanyID.Border.Class = "TextBoxBorder";
            this.txtCCompanyID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCCompanyID.EnterToNextControl = false;
            this.txtCCompanyID.Location = new System.Drawing.Point(516, 159);
            this.txtCCompanyID.Name = "txtCCompanyID";
            this.txtCCompanyID.Size = new System.Drawing.Size(27, 21);
            this.txtCCompanyID.TabIndex = 7;
            this.txtCCompanyID.Visible = false;
            // 
            // txtCAutoID
            // 
            this.txtCAutoID.Border.Class = "TextBoxBorder";
            this.txtCAutoID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCAutoID.EnterToNextControl = false;
            this.txtCAutoID.Location = new System.Drawing.Point(483, 159);
            this.txtCAutoID.Name = "txtCAutoID";
            this.txtCAutoID.Size = new System.Drawing.Size(27, 21);
            this.txtCAutoID.TabIndex = 7;
            this.txtCAutoID.Visible = false;
            // 
            // panTop
            // 
            this.panTop.AutoScroll = true;
            this.panTop.BackColor = System.Drawing.Color.Transparent;
            this.panTop.Controls.Add(this.btnCancel);
            this.panTop.Controls.Add(this.btnSave);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(946, 35);
            this.panTop.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Image = global::BRALELIX.Mini.Client.Properties.Resources.exit;
            this.btnCancel.Location = new System.Drawing.Point(128, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.btnSave.Location = new System.Drawing.Point(12, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "保存并关闭";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTargetMarket
            // 
            this.txtTargetMarket.Border.Class = "TextBoxBorder";
            this.txtTargetMarket.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTargetMarket.EnterToNextControl = true;
            this.txtTargetMarket.Location = new System.Drawing.Point(71, 69);
            this.txtTargetMarket.Name = "txtTargetMarket";
            this.txtTargetMarket.Size = new System.Drawing.Size(155, 21);
            this.txtTargetMarket.TabIndex = 7;
            // 
            // txtShortName
            // 
            this.txtShortName.Border.Class = "TextBoxBorder";
            this.txtShortName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShortName.EnterToNextControl = true;
            this.txtShortName.Location = new System.Drawing.Point(529, 11);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(155, 21);
            this.txtShortName.TabIndex = 1;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Border.Class = "TextBoxBorder";
            this.txtAddress2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress2.EnterToNextControl = true;
            this.txtAddress2.Location = new System.Drawing.Point(71, 127);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(387, 21);
            this.txtAddress2.TabIndex = 13;
            // 
            // ucLabelX15
            // 
            this.ucLabelX15.BackgroundStyle.Class = "";
            this.ucLabelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX15.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX15.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX15.Location = new System.Drawing.Point(12, 155);
            this.ucLabelX15.Name = "ucLabelX15";
            this.ucLabelX15.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX15.TabIndex = 0;
            this.ucLabelX15.Text = "备注";
            // 
            // txtBankName
            // 
            this.txtBankName.Border.Class = "TextBoxBorder";
            this.txtBankName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankName.EnterToNextControl = true;
            this.txtBankName.Location = new System.Drawing.Point(529, 69);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(155, 21);
            this.txtBankName.TabIndex = 9;
            // 
            // ucLabelX12
            // 
            this.ucLabelX12.BackgroundStyle.Class = "";
            this.ucLabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX12.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX12.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX12.Location = new System.Drawing.Point(470, 97);
            this.ucLabelX12.Name = "ucLabelX12";
            this.ucLabelX12.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX12.TabIndex = 0;
            this.ucLabelX12.Text = "货运地址";
            // 
            // ucLabelX9
            // 
            this.ucLabelX9.BackgroundStyle.Class = "";
            this.ucLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX9.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX9.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX9.Location = new System.Drawing.Point(244, 68);
            this.ucLabelX9.Name = "ucLabelX9";
            this.ucLabelX9.Size = new System.Drawing.Size(155, 23);
            this.ucLabelX9.TabIndex = 0;
            this.ucLabelX9.Text = "银行帐号";
            // 
            // ucLabelX14
            // 
            this.ucLabelX14.BackgroundStyle.Class = "";
            this.ucLabelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX14.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX14.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX14.Location = new System.Drawing.Point(470, 126);
            this.ucLabelX14.Name = "ucLabelX14";
            this.ucLabelX14.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX14.TabIndex = 0;
            this.ucLabelX14.Text = "地址3";
            // 
            // ucLabelX11
            // 
            this.ucLabelX11.BackgroundStyle.Class = "";
            this.ucLabelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX11.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX11.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX11.Location = new System.Drawing.Point(12, 97);
            this.ucLabelX11.Name = "ucLabelX11";
            this.ucLabelX11.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX11.TabIndex = 0;
            this.ucLabelX11.Text = "公司地址";
            // 
            // ucCompanyDetail1
            // 
            this.ucCompanyDetail1._endDate = null;
            this.ucCompanyDetail1._model = null;
            this.ucCompanyDetail1._startDate = null;
            this.ucCompanyDetail1.CCompanyID = null;
            this.ucCompanyDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCompanyDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucCompanyDetail1.Name = "ucCompanyDetail1";
            this.ucCompanyDetail1.Size = new System.Drawing.Size(946, 256);
            this.ucCompanyDetail1.TabIndex = 0;
            // 
            // ucLabelX6
            // 
            this.ucLabelX6.BackgroundStyle.Class = "";
            this.ucLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX6.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX6.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX6.Location = new System.Drawing.Point(703, 68);
            this.ucLabelX6.Name = "ucLabelX6";
            this.ucLabelX6.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX6.TabIndex = 0;
            this.ucLabelX6.Text = "主营产品";
            // 
            // ucLabelX16
            // 
            this.ucLabelX16.BackgroundStyle.Class = "";
            this.ucLabelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX16.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX16.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX16.Location = new System.Drawing.Point(703, 39);
            this.ucLabelX16.Name = "ucLabelX16";
            this.ucLabelX16.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX16.TabIndex = 0;
            this.ucLabelX16.Text = "数据来源";
            // 
            // panDtl
            // 
            this.panDtl.BackColor = System.Drawing.Color.Transparent;
            this.panDtl.Controls.Add(this.ucCompanyDetail1);
            this.panDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDtl.Location = new System.Drawing.Point(0, 220);
            this.panDtl.Name = "panDtl";
            this.panDtl.Size = new System.Drawing.Size(946, 256);
            this.panDtl.TabIndex = 6;
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.Transparent;
            this.panMain.Controls.Add(this.cmbIndustry);
            this.panMain.Controls.Add(this.cmbDataSource);
            this.panMain.Controls.Add(this.cmbGoodsSource);
            this.panMain.Controls.Add(this.cmbCompanyType);
            this.panMain.Controls.Add(this.txtRemark);
            this.panMain.Controls.Add(this.txtDeliveryAddress);
            this.panMain.Controls.Add(this.txtBankAccount);
            this.panMain.Controls.Add(this.txtMainProducts);
            this.panMain.Controls.Add(this.txtCompanyCode);
            this.panMain.Controls.Add(this.txtAddress3);
            this.panMain.Controls.Add(this.txtAddress);
            this.panMain.Controls.Add(this.txtCCompanyID);
            this.panMain.Controls.Add(this.txtCAutoID);
            this.panMain.Controls.Add(this.txtTargetMarket);
            this.panMain.Controls.Add(this.txtShortName);
            this.panMain.Controls.Add(this.txtAddress2);
            this.panMain.Controls.Add(this.ucLabelX15);
            this.panMain.Controls.Add(this.txtBankName);
            this.panMain.Controls.Add(this.ucLabelX12);
            this.panMain.Controls.Add(this.ucLabelX9);
            this.panMain.Controls.Add(this.ucLabelX14);
            this.panMain.Controls.Add(this.ucLabelX11);
            this.panMain.Controls.Add(this.ucLabelX6);
            this.panMain.Controls.Add(this.ucLabelX16);
            this.panMain.Controls.Add(this.ucLabelX8);
            this.panMain.Controls.Add(this.ucLabelX13);
            this.panMain.Controls.Add(this.txtCompanyName);
            this.panMain.Controls.Add(this.ucLabelX10);
            this.panMain.Controls.Add(this.ucLabelX5);
            this.panMain.Controls.Add(this.ucLabelX7);
            this.panMain.Controls.Add(this.ucLabelX3);
            this.panMain.Controls.Add(this.ucLabelX4);
            this.panMain.Controls.Add(this.ucLabelX2);
            this.panMain.Controls.Add(this.ucLabelX1);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMain.Location = new System.Drawing.Point(0, 35);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(946, 185);
            this.panMain.TabIndex = 5;
            // 
            // ucLabelX8
            // 
            this.ucLabelX8.BackgroundStyle.Class = "";
            this.ucLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX8.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX8.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX8.Location = new System.Drawing.Point(12, 68);
            this.ucLabelX8.Name = "ucLabelX8";
            this.ucLabelX8.Size = new System.Drawing.Size(155, 23);
            this.ucLabelX8.TabIndex = 0;
            this.ucLabelX8.Text = "目标市场";
            // 
            // ucLabelX13
            // 
            this.ucLabelX13.BackgroundStyle.Class = "";
            this.ucLabelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX13.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX13.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX13.Location = new System.Drawing.Point(12, 126);
            this.ucLabelX13.Name = "ucLabelX13";
            this.ucLabelX13.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX13.TabIndex = 0;
            this.ucLabelX13.Text = "地址2";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Border.Class = "TextBoxBorder";
            this.txtCompanyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyName.EnterToNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(71, 11);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(385, 21);
            this.txtCompanyName.TabIndex = 0;
            this.txtCompanyName.Leave += new System.EventHandler(this.txtCompanyName_Leave);
            // 
            // ucLabelX10
            // 
            this.ucLabelX10.BackgroundStyle.Class = "";
            this.ucLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX10.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX10.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX10.Location = new System.Drawing.Point(470, 70);
            this.ucLabelX10.Name = "ucLabelX10";
            this.ucLabelX10.Size = new System.Drawing.Size(155, 23);
            this.ucLabelX10.TabIndex = 0;
            this.ucLabelX10.Text = "银行名称";
            // 
            // ucLabelX5
            // 
            this.ucLabelX5.BackgroundStyle.Class = "";
            this.ucLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX5.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX5.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX5.Location = new System.Drawing.Point(244, 39);
            this.ucLabelX5.Name = "ucLabelX5";
            this.ucLabelX5.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX5.TabIndex = 0;
            this.ucLabelX5.Text = "所属行业";
            // 
            // ucLabelX7
            // 
            this.ucLabelX7.BackgroundStyle.Class = "";
            this.ucLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX7.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX7.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX7.Location = new System.Drawing.Point(470, 39);
            this.ucLabelX7.Name = "ucLabelX7";
            this.ucLabelX7.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX7.TabIndex = 0;
            this.ucLabelX7.Text = "货源渠道";
            // 
            // ucLabelX3
            // 
            this.ucLabelX3.BackgroundStyle.Class = "";
            this.ucLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX3.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX3.Location = new System.Drawing.Point(703, 10);
            this.ucLabelX3.Name = "ucLabelX3";
            this.ucLabelX3.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX3.TabIndex = 0;
            this.ucLabelX3.Text = "公司编号";
            // 
            // ucLabelX4
            // 
            this.ucLabelX4.BackgroundStyle.Class = "";
            this.ucLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX4.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX4.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX4.Location = new System.Drawing.Point(12, 39);
            this.ucLabelX4.Name = "ucLabelX4";
            this.ucLabelX4.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX4.TabIndex = 0;
            this.ucLabelX4.Text = "公司分类";
            // 
            // ucLabelX2
            // 
            this.ucLabelX2.BackgroundStyle.Class = "";
            this.ucLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX2.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX2.Location = new System.Drawing.Point(470, 10);
            this.ucLabelX2.Name = "ucLabelX2";
            this.ucLabelX2.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX2.TabIndex = 0;
            this.ucLabelX2.Text = "公司简称";
            // 
            // ucLabelX1
            // 
            this.ucLabelX1.BackgroundStyle.Class = "";
            this.ucLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX1.Location = new System.Drawing.Point(12, 10);
            this.ucLabelX1.Name = "ucLabelX1";
            this.ucLabelX1.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX1.TabIndex = 0;
            this.ucLabelX1.Text = "公司名称";
            // 
            // frmEditSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 476);
            this.Controls.Add(this.ucExpandableSplitter1);
            this.Controls.Add(this.panDtl);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panTop);
            this.Name = "frmEditSupplier";
            this.Text = "供应商资料编辑";
            this.Load += new System.EventHandler(this.frmEditSupplier_Load);
            this.panTop.ResumeLayout(false);
            this.panDtl.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRALELIX.Mini.Controls.UcComboBox cmbIndustry;
        private BRALELIX.Mini.Controls.UcComboBox cmbDataSource;
        private BRALELIX.Mini.Controls.UcComboBox cmbGoodsSource;
        private BRALELIX.Mini.Controls.UcComboBox cmbCompanyType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private BRALELIX.Mini.Controls.UcTextBox txtRemark;
        private BRALELIX.Mini.Controls.UcTextBox txtDeliveryAddress;
        private BRALELIX.Mini.Controls.UcTextBox txtBankAccount;
        private BRALELIX.Mini.Controls.UcExpandableSplitter ucExpandableSplitter1;
        private BRALELIX.Mini.Controls.UcTextBox txtMainProducts;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyCode;
        private BRALELIX.Mini.Controls.UcTextBox txtAddress3;
        private BRALELIX.Mini.Controls.UcTextBox txtAddress;
        private BRALELIX.Mini.Controls.UcTextBox txtCCompanyID;
        private BRALELIX.Mini.Controls.UcTextBox txtCAutoID;
        private BRALELIX.Mini.Controls.UcPanel panTop;
        private BRALELIX.Mini.Controls.UcButton btnCancel;
        private BRALELIX.Mini.Controls.UcButton btnSave;
        private BRALELIX.Mini.Controls.UcTextBox txtTargetMarket;
        private BRALELIX.Mini.Controls.UcTextBox txtShortName;
        private BRALELIX.Mini.Controls.UcTextBox txtAddress2;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX15;
        private BRALELIX.Mini.Controls.UcTextBox txtBankName;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX12;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX9;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX14;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX11;
        private UcCompanyDetail ucCompanyDetail1;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX6;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX16;
        private BRALELIX.Mini.Controls.UcPanel panDtl;
        private BRALELIX.Mini.Controls.UcPanel panMain;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX8;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX13;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyName;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX10;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX5;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX7;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX3;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX4;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX2;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX1;
    }
}
