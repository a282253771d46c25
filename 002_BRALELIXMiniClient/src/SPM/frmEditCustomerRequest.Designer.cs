namespace BRALELIX.Mini.Client.SPM
{
    partial class frmEditCustomerRequest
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucPanel1 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucBtnExit = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucBtnSaveAndExit = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucLabelX1 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucTBTelephone = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX2 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucTBQQ = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX3 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucTBCustomerName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucBtnCompanyByBaidu = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucLabelX4 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucTBEmail = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX5 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucTBContact = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX6 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucTBAddress = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX7 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucCbxCurrency = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.ucLabelX8 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucCbxTaxRate = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.ucLabelX9 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucCbxRequestSource = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.ucPanel2 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucBtnLoadList = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucBtnDel = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucBtnAdd = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucPanelEx1 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.dgvLine = new BRALELIX.Mini.Controls.UcDataGridViewSummary();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackaging = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMakeYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuotePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcceptPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucExpandableSplitter1 = new BRALELIX.Mini.Controls.UcExpandableSplitter(this.components);
            this.ucSearchPricePicPDF1 = new UcSearchPricePicPDF();
            this.ucPanel1.SuspendLayout();
            this.ucPanel2.SuspendLayout();
            this.ucPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLine)).BeginInit();
            this.SuspendLayout();
            // 
            // ucPanel1
            // 
            this.ucPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel1.Controls.Add(this.ucBtnExit);
            this.ucPanel1.Controls.Add(this.ucBtnSaveAndExit);
            this.ucPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel1.Location = new System.Drawing.Point(10, 5);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(922, 31);
            this.ucPanel1.TabIndex = 0;
            // 
            // ucBtnExit
            // 
            this.ucBtnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnExit.Image = BRALELIX.Mini.Client.Properties.Resources.exit;
            this.ucBtnExit.Location = new System.Drawing.Point(119, 4);
            this.ucBtnExit.Name = "ucBtnExit";
            this.ucBtnExit.Size = new System.Drawing.Size(86, 23);
            this.ucBtnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnExit.TabIndex = 1;
            this.ucBtnExit.Text = "取消";
            this.ucBtnExit.Click += new System.EventHandler(this.ucBtnExit_Click);
            // 
            // ucBtnSaveAndExit
            // 
            this.ucBtnSaveAndExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnSaveAndExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnSaveAndExit.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.ucBtnSaveAndExit.Location = new System.Drawing.Point(5, 4);
            this.ucBtnSaveAndExit.Name = "ucBtnSaveAndExit";
            this.ucBtnSaveAndExit.Size = new System.Drawing.Size(105, 23);
            this.ucBtnSaveAndExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnSaveAndExit.TabIndex = 0;
            this.ucBtnSaveAndExit.Text = "保存并关闭";
            this.ucBtnSaveAndExit.Click += new System.EventHandler(this.ucBtnSaveAndExit_Click);
            // 
            // ucLabelX1
            // 
            this.ucLabelX1.BackgroundStyle.Class = "";
            this.ucLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX1.Location = new System.Drawing.Point(3, 3);
            this.ucLabelX1.Name = "ucLabelX1";
            this.ucLabelX1.Size = new System.Drawing.Size(41, 23);
            this.ucLabelX1.TabIndex = 1;
            this.ucLabelX1.Text = "电话：";
            // 
            // ucTBTelephone
            // 
            this.ucTBTelephone.Border.Class = "TextBoxBorder";
            this.ucTBTelephone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBTelephone.ButtonCustom.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.ucTBTelephone.ButtonCustom.Visible = true;
            this.ucTBTelephone.ButtonCustom2.Image = BRALELIX.Mini.Client.Properties.Resources.internet;
            this.ucTBTelephone.ButtonCustom2.Visible = true;
            this.ucTBTelephone.EnterToNextControl = false;
            this.ucTBTelephone.Location = new System.Drawing.Point(42, 5);
            this.ucTBTelephone.Name = "ucTBTelephone";
            this.ucTBTelephone.Size = new System.Drawing.Size(208, 22);
            this.ucTBTelephone.TabIndex = 2;
            this.ucTBTelephone.ButtonCustomClick += new System.EventHandler(this.ucTBTelephone_ButtonCustomClick);
            this.ucTBTelephone.ButtonCustom2Click += new System.EventHandler(this.ucTBTelephone_ButtonCustom2Click);
            // 
            // ucLabelX2
            // 
            this.ucLabelX2.BackgroundStyle.Class = "";
            this.ucLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX2.Location = new System.Drawing.Point(268, 3);
            this.ucLabelX2.Name = "ucLabelX2";
            this.ucLabelX2.Size = new System.Drawing.Size(48, 23);
            this.ucLabelX2.TabIndex = 3;
            this.ucLabelX2.Text = "QQ号：";
            // 
            // ucTBQQ
            // 
            this.ucTBQQ.Border.Class = "TextBoxBorder";
            this.ucTBQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBQQ.ButtonCustom.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.ucTBQQ.ButtonCustom.Visible = true;
            this.ucTBQQ.ButtonCustom2.Image = BRALELIX.Mini.Client.Properties.Resources.internet;
            this.ucTBQQ.ButtonCustom2.Visible = true;
            this.ucTBQQ.EnterToNextControl = false;
            this.ucTBQQ.Location = new System.Drawing.Point(315, 5);
            this.ucTBQQ.Name = "ucTBQQ";
            this.ucTBQQ.Size = new System.Drawing.Size(173, 22);
            this.ucTBQQ.TabIndex = 4;
            this.ucTBQQ.ButtonCustomClick += new System.EventHandler(this.ucTBQQ_ButtonCustomClick);
            this.ucTBQQ.ButtonCustom2Click += new System.EventHandler(this.ucTBQQ_ButtonCustom2Click);
            // 
            // ucLabelX3
            // 
            this.ucLabelX3.BackgroundStyle.Class = "";
            this.ucLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX3.Location = new System.Drawing.Point(3, 31);
            this.ucLabelX3.Name = "ucLabelX3";
            this.ucLabelX3.Size = new System.Drawing.Size(41, 23);
            this.ucLabelX3.TabIndex = 5;
            this.ucLabelX3.Text = "客户：";
            // 
            // ucTBCustomerName
            // 
            this.ucTBCustomerName.Border.Class = "TextBoxBorder";
            this.ucTBCustomerName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBCustomerName.ButtonCustom.Visible = true;
            this.ucTBCustomerName.EnterToNextControl = false;
            this.ucTBCustomerName.Location = new System.Drawing.Point(42, 33);
            this.ucTBCustomerName.Name = "ucTBCustomerName";
            this.ucTBCustomerName.Size = new System.Drawing.Size(420, 21);
            this.ucTBCustomerName.TabIndex = 6;
            this.ucTBCustomerName.ButtonCustomClick += new System.EventHandler(this.ucTBCustomerName_ButtonCustomClick);
            // 
            // ucBtnCompanyByBaidu
            // 
            this.ucBtnCompanyByBaidu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnCompanyByBaidu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnCompanyByBaidu.Image = BRALELIX.Mini.Client.Properties.Resources.internet;
            this.ucBtnCompanyByBaidu.Location = new System.Drawing.Point(465, 33);
            this.ucBtnCompanyByBaidu.Name = "ucBtnCompanyByBaidu";
            this.ucBtnCompanyByBaidu.Size = new System.Drawing.Size(21, 21);
            this.ucBtnCompanyByBaidu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnCompanyByBaidu.TabIndex = 8;
            this.ucBtnCompanyByBaidu.Click += new System.EventHandler(this.ucBtnCompanyByBaidu_Click);
            // 
            // ucLabelX4
            // 
            this.ucLabelX4.BackgroundStyle.Class = "";
            this.ucLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX4.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX4.Location = new System.Drawing.Point(500, 3);
            this.ucLabelX4.Name = "ucLabelX4";
            this.ucLabelX4.Size = new System.Drawing.Size(44, 23);
            this.ucLabelX4.TabIndex = 9;
            this.ucLabelX4.Text = "Email：";
            // 
            // ucTBEmail
            // 
            this.ucTBEmail.Border.Class = "TextBoxBorder";
            this.ucTBEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBEmail.ButtonCustom.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.ucTBEmail.ButtonCustom.Visible = true;
            this.ucTBEmail.ButtonCustom2.Image = BRALELIX.Mini.Client.Properties.Resources.internet;
            this.ucTBEmail.ButtonCustom2.Visible = true;
            this.ucTBEmail.EnterToNextControl = false;
            this.ucTBEmail.Location = new System.Drawing.Point(543, 5);
            this.ucTBEmail.Name = "ucTBEmail";
            this.ucTBEmail.Size = new System.Drawing.Size(184, 22);
            this.ucTBEmail.TabIndex = 10;
            this.ucTBEmail.ButtonCustomClick += new System.EventHandler(this.ucTBEmail_ButtonCustomClick);
            this.ucTBEmail.ButtonCustom2Click += new System.EventHandler(this.ucTBEmail_ButtonCustom2Click);
            // 
            // ucLabelX5
            // 
            this.ucLabelX5.BackgroundStyle.Class = "";
            this.ucLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX5.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX5.Location = new System.Drawing.Point(742, 3);
            this.ucLabelX5.Name = "ucLabelX5";
            this.ucLabelX5.Size = new System.Drawing.Size(49, 23);
            this.ucLabelX5.TabIndex = 11;
            this.ucLabelX5.Text = "联系人：";
            // 
            // ucTBContact
            // 
            this.ucTBContact.Border.Class = "TextBoxBorder";
            this.ucTBContact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBContact.ButtonCustom.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.ucTBContact.ButtonCustom.Visible = true;
            this.ucTBContact.ButtonCustom2.Enabled = false;
            this.ucTBContact.EnterToNextControl = false;
            this.ucTBContact.Location = new System.Drawing.Point(792, 5);
            this.ucTBContact.Name = "ucTBContact";
            this.ucTBContact.Size = new System.Drawing.Size(125, 22);
            this.ucTBContact.TabIndex = 12;
            this.ucTBContact.ButtonCustomClick += new System.EventHandler(this.ucTBContact_ButtonCustomClick);
            // 
            // ucLabelX6
            // 
            this.ucLabelX6.BackgroundStyle.Class = "";
            this.ucLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX6.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX6.Location = new System.Drawing.Point(505, 31);
            this.ucLabelX6.Name = "ucLabelX6";
            this.ucLabelX6.Size = new System.Drawing.Size(38, 23);
            this.ucLabelX6.TabIndex = 13;
            this.ucLabelX6.Text = "地址：";
            // 
            // ucTBAddress
            // 
            this.ucTBAddress.Border.Class = "TextBoxBorder";
            this.ucTBAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBAddress.EnterToNextControl = false;
            this.ucTBAddress.Location = new System.Drawing.Point(543, 33);
            this.ucTBAddress.Name = "ucTBAddress";
            this.ucTBAddress.Size = new System.Drawing.Size(373, 21);
            this.ucTBAddress.TabIndex = 14;
            // 
            // ucLabelX7
            // 
            this.ucLabelX7.BackgroundStyle.Class = "";
            this.ucLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX7.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX7.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX7.Location = new System.Drawing.Point(2, 58);
            this.ucLabelX7.Name = "ucLabelX7";
            this.ucLabelX7.Size = new System.Drawing.Size(37, 23);
            this.ucLabelX7.TabIndex = 15;
            this.ucLabelX7.Text = "币种：";
            // 
            // ucCbxCurrency
            // 
            this.ucCbxCurrency.DisplayMember = "Text";
            this.ucCbxCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucCbxCurrency.FormattingEnabled = true;
            this.ucCbxCurrency.ItemHeight = 15;
            this.ucCbxCurrency.Location = new System.Drawing.Point(42, 60);
            this.ucCbxCurrency.Name = "ucCbxCurrency";
            this.ucCbxCurrency.Size = new System.Drawing.Size(89, 21);
            this.ucCbxCurrency.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucCbxCurrency.TabIndex = 16;
            // 
            // ucLabelX8
            // 
            this.ucLabelX8.BackgroundStyle.Class = "";
            this.ucLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX8.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX8.Location = new System.Drawing.Point(156, 58);
            this.ucLabelX8.Name = "ucLabelX8";
            this.ucLabelX8.Size = new System.Drawing.Size(37, 23);
            this.ucLabelX8.TabIndex = 17;
            this.ucLabelX8.Text = "税率：";
            // 
            // ucCbxTaxRate
            // 
            this.ucCbxTaxRate.DisplayMember = "Text";
            this.ucCbxTaxRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucCbxTaxRate.FormattingEnabled = true;
            this.ucCbxTaxRate.ItemHeight = 15;
            this.ucCbxTaxRate.Location = new System.Drawing.Point(197, 60);
            this.ucCbxTaxRate.Name = "ucCbxTaxRate";
            this.ucCbxTaxRate.Size = new System.Drawing.Size(89, 21);
            this.ucCbxTaxRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucCbxTaxRate.TabIndex = 18;
            // 
            // ucLabelX9
            // 
            this.ucLabelX9.BackgroundStyle.Class = "";
            this.ucLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX9.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabelX9.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX9.Location = new System.Drawing.Point(311, 58);
            this.ucLabelX9.Name = "ucLabelX9";
            this.ucLabelX9.Size = new System.Drawing.Size(62, 23);
            this.ucLabelX9.TabIndex = 19;
            this.ucLabelX9.Text = "需求来源：";
            // 
            // ucCbxRequestSource
            // 
            this.ucCbxRequestSource.DisplayMember = "Text";
            this.ucCbxRequestSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucCbxRequestSource.FormattingEnabled = true;
            this.ucCbxRequestSource.ItemHeight = 15;
            this.ucCbxRequestSource.Location = new System.Drawing.Point(373, 60);
            this.ucCbxRequestSource.Name = "ucCbxRequestSource";
            this.ucCbxRequestSource.Size = new System.Drawing.Size(89, 21);
            this.ucCbxRequestSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucCbxRequestSource.TabIndex = 20;
            // 
            // ucPanel2
            // 
            this.ucPanel2.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel2.Controls.Add(this.ucBtnLoadList);
            this.ucPanel2.Controls.Add(this.ucBtnDel);
            this.ucPanel2.Controls.Add(this.ucBtnAdd);
            this.ucPanel2.Controls.Add(this.ucTBCustomerName);
            this.ucPanel2.Controls.Add(this.ucTBTelephone);
            this.ucPanel2.Controls.Add(this.ucTBQQ);
            this.ucPanel2.Controls.Add(this.ucTBEmail);
            this.ucPanel2.Controls.Add(this.ucLabelX1);
            this.ucPanel2.Controls.Add(this.ucCbxRequestSource);
            this.ucPanel2.Controls.Add(this.ucLabelX9);
            this.ucPanel2.Controls.Add(this.ucLabelX2);
            this.ucPanel2.Controls.Add(this.ucCbxTaxRate);
            this.ucPanel2.Controls.Add(this.ucLabelX8);
            this.ucPanel2.Controls.Add(this.ucLabelX3);
            this.ucPanel2.Controls.Add(this.ucCbxCurrency);
            this.ucPanel2.Controls.Add(this.ucLabelX7);
            this.ucPanel2.Controls.Add(this.ucBtnCompanyByBaidu);
            this.ucPanel2.Controls.Add(this.ucTBAddress);
            this.ucPanel2.Controls.Add(this.ucLabelX4);
            this.ucPanel2.Controls.Add(this.ucLabelX6);
            this.ucPanel2.Controls.Add(this.ucTBContact);
            this.ucPanel2.Controls.Add(this.ucLabelX5);
            this.ucPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel2.Location = new System.Drawing.Point(10, 36);
            this.ucPanel2.Name = "ucPanel2";
            this.ucPanel2.Size = new System.Drawing.Size(922, 87);
            this.ucPanel2.TabIndex = 21;
            // 
            // ucBtnLoadList
            // 
            this.ucBtnLoadList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnLoadList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnLoadList.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_101;
            this.ucBtnLoadList.Location = new System.Drawing.Point(787, 59);
            this.ucBtnLoadList.Name = "ucBtnLoadList";
            this.ucBtnLoadList.Size = new System.Drawing.Size(129, 23);
            this.ucBtnLoadList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnLoadList.TabIndex = 23;
            this.ucBtnLoadList.Text = "导入需求清单";
            this.ucBtnLoadList.Click += new System.EventHandler(this.ucBtnLoadList_Click);
            // 
            // ucBtnDel
            // 
            this.ucBtnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnDel.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_091;
            this.ucBtnDel.Location = new System.Drawing.Point(636, 59);
            this.ucBtnDel.Name = "ucBtnDel";
            this.ucBtnDel.Size = new System.Drawing.Size(69, 23);
            this.ucBtnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnDel.TabIndex = 22;
            this.ucBtnDel.Text = "删除";
            this.ucBtnDel.Click += new System.EventHandler(this.ucBtnDel_Click);
            // 
            // ucBtnAdd
            // 
            this.ucBtnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnAdd.Image = BRALELIX.Mini.Client.Properties.Resources.gif_47_002;
            this.ucBtnAdd.Location = new System.Drawing.Point(559, 59);
            this.ucBtnAdd.Name = "ucBtnAdd";
            this.ucBtnAdd.Size = new System.Drawing.Size(69, 23);
            this.ucBtnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnAdd.TabIndex = 21;
            this.ucBtnAdd.Text = "增加";
            this.ucBtnAdd.Click += new System.EventHandler(this.ucBtnAdd_Click);
            // 
            // ucPanelEx1
            // 
            this.ucPanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx1.Controls.Add(this.dgvLine);
            this.ucPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanelEx1.Location = new System.Drawing.Point(10, 123);
            this.ucPanelEx1.Name = "ucPanelEx1";
            this.ucPanelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx1.Size = new System.Drawing.Size(922, 235);
            this.ucPanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx1.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.ucPanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.ucPanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx1.Style.GradientAngle = 90;
            this.ucPanelEx1.TabIndex = 22;
            this.ucPanelEx1.Text = "ucPanelEx1";
            // 
            // dgvLine
            // 
            this.dgvLine.AllowUserToAddRows = false;
            this.dgvLine.AllowUserToDeleteRows = false;
            this.dgvLine.AllowUserToOrderColumns = true;
            this.dgvLine.BackgroundColor = System.Drawing.Color.White;
            this.dgvLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLine.ColumnHeadersHeight = 30;
            this.dgvLine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colModel,
            this.colBrand,
            this.colPackaging,
            this.colMakeYear,
            this.colQty,
            this.colQuotePrice,
            this.colAcceptPrice,
            this.colBuyPrice,
            this.colRemark});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLine.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLine.DisplaySumRowHeader = false;
            this.dgvLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLine.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvLine.HighlightSelectedColumnHeaders = false;
            this.dgvLine.Location = new System.Drawing.Point(1, 1);
            this.dgvLine.Name = "dgvLine";
            this.dgvLine.PaintEnhancedSelection = false;
            this.dgvLine.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLine.RowHeadersVisible = false;
            this.dgvLine.RowTemplate.Height = 23;
            this.dgvLine.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLine.Size = new System.Drawing.Size(920, 233);
            this.dgvLine.SummaryColumns = null;
            this.dgvLine.SummaryRowBackColor = System.Drawing.Color.Empty;
            this.dgvLine.SummaryRowSpace = 0;
            this.dgvLine.SummaryRowVisible = false;
            this.dgvLine.SumRowHeaderText = null;
            this.dgvLine.SumRowHeaderTextBold = false;
            this.dgvLine.TabIndex = 0;
            this.dgvLine.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvLine_EditingControlShowing);
            // 
            // colModel
            // 
            this.colModel.DataPropertyName = "Model";
            this.colModel.HeaderText = "型号";
            this.colModel.Name = "colModel";
            this.colModel.Width = 200;
            // 
            // colBrand
            // 
            this.colBrand.DataPropertyName = "Brand";
            this.colBrand.HeaderText = "品牌";
            this.colBrand.Name = "colBrand";
            this.colBrand.Width = 80;
            // 
            // colPackaging
            // 
            this.colPackaging.DataPropertyName = "Packaging";
            this.colPackaging.HeaderText = "封装";
            this.colPackaging.Name = "colPackaging";
            this.colPackaging.Width = 80;
            // 
            // colMakeYear
            // 
            this.colMakeYear.DataPropertyName = "MakeYear";
            this.colMakeYear.HeaderText = "年份";
            this.colMakeYear.Name = "colMakeYear";
            this.colMakeYear.Width = 80;
            // 
            // colQty
            // 
            this.colQty.DataPropertyName = "Qty";
            this.colQty.HeaderText = "需求数量";
            this.colQty.Name = "colQty";
            this.colQty.Width = 80;
            // 
            // colQuotePrice
            // 
            this.colQuotePrice.DataPropertyName = "QuotePrice";
            this.colQuotePrice.HeaderText = "报价";
            this.colQuotePrice.Name = "colQuotePrice";
            this.colQuotePrice.Width = 80;
            // 
            // colAcceptPrice
            // 
            this.colAcceptPrice.DataPropertyName = "AcceptPrice";
            this.colAcceptPrice.HeaderText = "客户接受价";
            this.colAcceptPrice.Name = "colAcceptPrice";
            this.colAcceptPrice.Width = 90;
            // 
            // colBuyPrice
            // 
            this.colBuyPrice.DataPropertyName = "BuyPrice";
            this.colBuyPrice.HeaderText = "采购价";
            this.colBuyPrice.Name = "colBuyPrice";
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            // 
            // ucExpandableSplitter1
            // 
            this.ucExpandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.ucExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.ucExpandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.ucExpandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ucExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.ucExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ucExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.ucExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ucExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ucExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ucExpandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ucExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ucExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ucExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucExpandableSplitter1.Location = new System.Drawing.Point(10, 358);
            this.ucExpandableSplitter1.Name = "ucExpandableSplitter1";
            this.ucExpandableSplitter1.Size = new System.Drawing.Size(922, 3);
            this.ucExpandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.ucExpandableSplitter1.TabIndex = 23;
            this.ucExpandableSplitter1.TabStop = false;
            // 
            // ucSearchPricePicPDF1
            // 
            this.ucSearchPricePicPDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchPricePicPDF1.Location = new System.Drawing.Point(10, 361);
            this.ucSearchPricePicPDF1.Name = "ucSearchPricePicPDF1";
            this.ucSearchPricePicPDF1.Size = new System.Drawing.Size(922, 259);
            this.ucSearchPricePicPDF1.TabIndex = 24;
            // 
            // frmEditCustomerRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 625);
            this.Controls.Add(this.ucSearchPricePicPDF1);
            this.Controls.Add(this.ucExpandableSplitter1);
            this.Controls.Add(this.ucPanelEx1);
            this.Controls.Add(this.ucPanel2);
            this.Controls.Add(this.ucPanel1);
            this.Name = "frmEditCustomerRequest";
            this.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑客户需求";
            this.ucPanel1.ResumeLayout(false);
            this.ucPanel2.ResumeLayout(false);
            this.ucPanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLine)).EndInit();
            this.ResumeLayout(false);

        }

        private BRALELIX.Mini.Controls.UcPanel ucPanel1;
        private BRALELIX.Mini.Controls.UcButton ucBtnExit;
        private BRALELIX.Mini.Controls.UcButton ucBtnSaveAndExit;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX1;
        private BRALELIX.Mini.Controls.UcTextBox ucTBTelephone;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX2;
        private BRALELIX.Mini.Controls.UcTextBox ucTBQQ;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX3;
        private BRALELIX.Mini.Controls.UcTextBox ucTBCustomerName;
        private BRALELIX.Mini.Controls.UcButton ucBtnCompanyByBaidu;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX4;
        private BRALELIX.Mini.Controls.UcTextBox ucTBEmail;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX5;
        private BRALELIX.Mini.Controls.UcTextBox ucTBContact;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX6;
        private BRALELIX.Mini.Controls.UcTextBox ucTBAddress;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX7;
        private BRALELIX.Mini.Controls.UcComboBox ucCbxCurrency;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX8;
        private BRALELIX.Mini.Controls.UcComboBox ucCbxTaxRate;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX9;
        private BRALELIX.Mini.Controls.UcComboBox ucCbxRequestSource;
        private BRALELIX.Mini.Controls.UcPanel ucPanel2;
        private BRALELIX.Mini.Controls.UcButton ucBtnLoadList;
        private BRALELIX.Mini.Controls.UcButton ucBtnDel;
        private BRALELIX.Mini.Controls.UcButton ucBtnAdd;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx1;
        private BRALELIX.Mini.Controls.UcDataGridViewSummary dgvLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackaging;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMakeYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuotePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcceptPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private BRALELIX.Mini.Controls.UcExpandableSplitter ucExpandableSplitter1;
        private UcSearchPricePicPDF ucSearchPricePicPDF1;
    }
}
