namespace BRALELIX.Mini.Client.RFQ
{
    partial class frmSingleInquire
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
            this.labCompanyName = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.label2 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.labICount = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.label4 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.label7 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtTelphone = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtContact = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.label9 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.label11 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtAddress = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labelX2 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.labelX8 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.labelX7 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.labelX1 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtBrand = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtMakeYear = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtModel_IsMust = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtPackaging = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtDelivery = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labelX6 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtPrice_IsMust = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labelX4 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtQty_IsMust = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labelX3 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtInvQty_IsMust = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtMPQ = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labelX5 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtFromWhere = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labelX9 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtRemark = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.labelX10 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtMarkingCode = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnShowDetail = new System.Windows.Forms.LinkLabel();
            this.btnSaveAndContinue = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.cmbCallNumber = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.btnCallOne = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.txtEmail = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtCompanyName_IsMust = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.label5 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.btnSaveThis = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.pLine = new System.Windows.Forms.Panel();
            this.txtMobile = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.label3 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.label1 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.txtQQ = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.label14 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabelX1 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX2 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX3 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX4 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX5 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX6 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX7 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX8 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX9 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX10 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX11 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX12 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX13 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX14 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labCompanyName
            // 
            this.labCompanyName.AutoSize = true;
            this.labCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labCompanyName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCompanyName.ForeColor = System.Drawing.Color.Black;
            this.labCompanyName.Location = new System.Drawing.Point(6, 3);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(274, 45);
            this.labCompanyName.TabIndex = 0;
            this.labCompanyName.Text = "深圳XX公司";
            this.labCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(286, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 45);
            this.label2.TabIndex = 1;
            this.label2.Text = "（询价";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labICount
            // 
            this.labICount.AutoSize = true;
            this.labICount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labICount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labICount.ForeColor = System.Drawing.Color.Red;
            this.labICount.Location = new System.Drawing.Point(333, 3);
            this.labICount.Name = "labICount";
            this.labICount.Size = new System.Drawing.Size(17, 45);
            this.labICount.TabIndex = 2;
            this.labICount.Text = "0";
            this.labICount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("宋体", 9F);
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(356, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 45);
            this.label4.TabIndex = 3;
            this.label4.Text = "次)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F);
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(13, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "网上电话：";
            // 
            // txtTelphone
            // 
            this.txtTelphone.Border.Class = "TextBoxBorder";
            this.txtTelphone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTelphone.EnterToNextControl = false;
            this.txtTelphone.Location = new System.Drawing.Point(76, 102);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new System.Drawing.Size(339, 21);
            this.txtTelphone.TabIndex = 3;
            // 
            // txtContact
            // 
            this.txtContact.Border.Class = "TextBoxBorder";
            this.txtContact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtContact.EnterToNextControl = false;
            this.txtContact.Location = new System.Drawing.Point(490, 76);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(136, 21);
            this.txtContact.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F);
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(440, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "联系人：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F);
            this.label11.ForeColor = System.Drawing.Color.Gray;
            this.label11.Location = new System.Drawing.Point(37, 135);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.EnterToNextControl = false;
            this.txtAddress.Location = new System.Drawing.Point(76, 129);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(339, 21);
            this.txtAddress.TabIndex = 7;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX2.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderRightWidth = 1;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderTopWidth = 1;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX2.ForeColor = System.Drawing.Color.Gray;
            this.labelX2.Location = new System.Drawing.Point(323, 162);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 21);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "年份";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX8.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderRightWidth = 1;
            this.labelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderTopWidth = 1;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX8.ForeColor = System.Drawing.Color.Gray;
            this.labelX8.Location = new System.Drawing.Point(248, 162);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(76, 21);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "封装";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX7.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderRightWidth = 1;
            this.labelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderTopWidth = 1;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX7.ForeColor = System.Drawing.Color.Gray;
            this.labelX7.Location = new System.Drawing.Point(172, 162);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(77, 21);
            this.labelX7.TabIndex = 6;
            this.labelX7.Text = "品牌";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX1.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderRightWidth = 1;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX1.BackgroundStyle.BorderTopWidth = 1;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX1.ForeColor = System.Drawing.Color.Gray;
            this.labelX1.Location = new System.Drawing.Point(24, 162);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(149, 21);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "型号";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtBrand
            // 
            this.txtBrand.Border.Class = "TextBoxBorder";
            this.txtBrand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBrand.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBrand.EnterToNextControl = false;
            this.txtBrand.Location = new System.Drawing.Point(177, 186);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(67, 21);
            this.txtBrand.TabIndex = 11;
            // 
            // txtMakeYear
            // 
            this.txtMakeYear.Border.Class = "TextBoxBorder";
            this.txtMakeYear.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMakeYear.EnterToNextControl = false;
            this.txtMakeYear.Location = new System.Drawing.Point(328, 186);
            this.txtMakeYear.Name = "txtMakeYear";
            this.txtMakeYear.Size = new System.Drawing.Size(56, 21);
            this.txtMakeYear.TabIndex = 13;
            // 
            // txtModel_IsMust
            // 
            this.txtModel_IsMust.Border.Class = "TextBoxBorder";
            this.txtModel_IsMust.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModel_IsMust.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModel_IsMust.EnterToNextControl = false;
            this.txtModel_IsMust.Location = new System.Drawing.Point(28, 186);
            this.txtModel_IsMust.Name = "txtModel_IsMust";
            this.txtModel_IsMust.Size = new System.Drawing.Size(141, 21);
            this.txtModel_IsMust.TabIndex = 10;
            this.txtModel_IsMust.Tag = "型号";
            this.txtModel_IsMust.WatermarkColor = System.Drawing.Color.Silver;
            this.txtModel_IsMust.WatermarkText = "（必填）";
            // 
            // txtPackaging
            // 
            this.txtPackaging.Border.Class = "TextBoxBorder";
            this.txtPackaging.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPackaging.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackaging.EnterToNextControl = false;
            this.txtPackaging.Location = new System.Drawing.Point(252, 186);
            this.txtPackaging.Name = "txtPackaging";
            this.txtPackaging.Size = new System.Drawing.Size(67, 21);
            this.txtPackaging.TabIndex = 12;
            this.txtPackaging.WatermarkColor = System.Drawing.Color.Silver;
            // 
            // txtDelivery
            // 
            this.txtDelivery.Border.Class = "TextBoxBorder";
            this.txtDelivery.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDelivery.EnterToNextControl = false;
            this.txtDelivery.Location = new System.Drawing.Point(608, 186);
            this.txtDelivery.Name = "txtDelivery";
            this.txtDelivery.Size = new System.Drawing.Size(63, 21);
            this.txtDelivery.TabIndex = 17;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX6.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderRightWidth = 1;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderTopWidth = 1;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX6.ForeColor = System.Drawing.Color.Gray;
            this.labelX6.Location = new System.Drawing.Point(605, 162);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "货期";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtPrice_IsMust
            // 
            this.txtPrice_IsMust.Border.Class = "TextBoxBorder";
            this.txtPrice_IsMust.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice_IsMust.EnterToNextControl = false;
            this.txtPrice_IsMust.Location = new System.Drawing.Point(536, 186);
            this.txtPrice_IsMust.Name = "txtPrice_IsMust";
            this.txtPrice_IsMust.Size = new System.Drawing.Size(65, 21);
            this.txtPrice_IsMust.TabIndex = 16;
            this.txtPrice_IsMust.Tag = "报价";
            this.txtPrice_IsMust.WatermarkColor = System.Drawing.Color.Silver;
            this.txtPrice_IsMust.WatermarkText = "（必填）";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX4.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderRightWidth = 1;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderTopWidth = 1;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX4.ForeColor = System.Drawing.Color.Gray;
            this.labelX4.Location = new System.Drawing.Point(532, 162);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 21);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "报价";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtQty_IsMust
            // 
            this.txtQty_IsMust.Border.Class = "TextBoxBorder";
            this.txtQty_IsMust.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQty_IsMust.EnterToNextControl = false;
            this.txtQty_IsMust.Location = new System.Drawing.Point(461, 186);
            this.txtQty_IsMust.Name = "txtQty_IsMust";
            this.txtQty_IsMust.Size = new System.Drawing.Size(68, 21);
            this.txtQty_IsMust.TabIndex = 15;
            this.txtQty_IsMust.Tag = "数量";
            this.txtQty_IsMust.WatermarkColor = System.Drawing.Color.Silver;
            this.txtQty_IsMust.WatermarkText = "（必填）";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX3.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderRightWidth = 1;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderTopWidth = 1;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX3.ForeColor = System.Drawing.Color.Gray;
            this.labelX3.Location = new System.Drawing.Point(457, 162);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(76, 21);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "询价数量";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtInvQty_IsMust
            // 
            this.txtInvQty_IsMust.Border.Class = "TextBoxBorder";
            this.txtInvQty_IsMust.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvQty_IsMust.EnterToNextControl = false;
            this.txtInvQty_IsMust.Location = new System.Drawing.Point(390, 186);
            this.txtInvQty_IsMust.Name = "txtInvQty_IsMust";
            this.txtInvQty_IsMust.Size = new System.Drawing.Size(64, 21);
            this.txtInvQty_IsMust.TabIndex = 14;
            this.txtInvQty_IsMust.Tag = "库存量";
            this.txtInvQty_IsMust.WatermarkColor = System.Drawing.Color.Silver;
            this.txtInvQty_IsMust.WatermarkText = "(必填)";
            // 
            // txtMPQ
            // 
            this.txtMPQ.Border.Class = "TextBoxBorder";
            this.txtMPQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMPQ.EnterToNextControl = false;
            this.txtMPQ.Location = new System.Drawing.Point(678, 186);
            this.txtMPQ.Name = "txtMPQ";
            this.txtMPQ.Size = new System.Drawing.Size(68, 21);
            this.txtMPQ.TabIndex = 18;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX5.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderRightWidth = 1;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderTopWidth = 1;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX5.ForeColor = System.Drawing.Color.Gray;
            this.labelX5.Location = new System.Drawing.Point(674, 162);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(76, 21);
            this.labelX5.TabIndex = 38;
            this.labelX5.Text = "包装";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtFromWhere
            // 
            this.txtFromWhere.Border.Class = "TextBoxBorder";
            this.txtFromWhere.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFromWhere.EnterToNextControl = false;
            this.txtFromWhere.Location = new System.Drawing.Point(950, 186);
            this.txtFromWhere.Name = "txtFromWhere";
            this.txtFromWhere.Size = new System.Drawing.Size(64, 21);
            this.txtFromWhere.TabIndex = 21;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX9.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderRightWidth = 1;
            this.labelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderTopWidth = 1;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX9.ForeColor = System.Drawing.Color.Gray;
            this.labelX9.Location = new System.Drawing.Point(825, 162);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(122, 21);
            this.labelX9.TabIndex = 31;
            this.labelX9.Text = "备注";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.EnterToNextControl = false;
            this.txtRemark.Location = new System.Drawing.Point(829, 186);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(114, 21);
            this.txtRemark.TabIndex = 20;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX10.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.labelX10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderRightWidth = 1;
            this.labelX10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderTopWidth = 1;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 9F);
            this.labelX10.ForeColor = System.Drawing.Color.Gray;
            this.labelX10.Location = new System.Drawing.Point(749, 162);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(77, 21);
            this.labelX10.TabIndex = 39;
            this.labelX10.Text = "Marking";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtMarkingCode
            // 
            this.txtMarkingCode.Border.Class = "TextBoxBorder";
            this.txtMarkingCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMarkingCode.EnterToNextControl = false;
            this.txtMarkingCode.Location = new System.Drawing.Point(753, 186);
            this.txtMarkingCode.Name = "txtMarkingCode";
            this.txtMarkingCode.Size = new System.Drawing.Size(69, 21);
            this.txtMarkingCode.TabIndex = 19;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labCompanyName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labICount, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label4, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnShowDetail, 6, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(253, 7);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(548, 51);
            this.tableLayoutPanel2.TabIndex = 30;
            // 
            // btnShowDetail
            // 
            this.btnShowDetail.AutoSize = true;
            this.btnShowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowDetail.Location = new System.Drawing.Point(385, 3);
            this.btnShowDetail.Name = "btnShowDetail";
            this.btnShowDetail.Size = new System.Drawing.Size(157, 45);
            this.btnShowDetail.TabIndex = 27;
            this.btnShowDetail.TabStop = true;
            this.btnShowDetail.Text = "公司详情>>";
            this.btnShowDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnShowDetail_LinkClicked);
            // 
            // btnSaveAndContinue
            // 
            this.btnSaveAndContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAndContinue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAndContinue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveAndContinue.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_094;
            this.btnSaveAndContinue.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveAndContinue.Location = new System.Drawing.Point(884, 11);
            this.btnSaveAndContinue.Name = "btnSaveAndContinue";
            this.btnSaveAndContinue.Size = new System.Drawing.Size(83, 41);
            this.btnSaveAndContinue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveAndContinue.TabIndex = 56;
            this.btnSaveAndContinue.Text = "保存并继续";
            this.btnSaveAndContinue.Click += new System.EventHandler(this.btnSaveAndContinue_Click);
            // 
            // cmbCallNumber
            // 
            this.cmbCallNumber.DisplayMember = "Text";
            this.cmbCallNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCallNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCallNumber.ForeColor = System.Drawing.Color.Green;
            this.cmbCallNumber.FormattingEnabled = true;
            this.cmbCallNumber.ItemHeight = 20;
            this.cmbCallNumber.Location = new System.Drawing.Point(24, 20);
            this.cmbCallNumber.Name = "cmbCallNumber";
            this.cmbCallNumber.Size = new System.Drawing.Size(146, 26);
            this.cmbCallNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCallNumber.TabIndex = 54;
            this.cmbCallNumber.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cmbCallNumber.WatermarkText = "（查价电话号码）";
            // 
            // btnCallOne
            // 
            this.btnCallOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCallOne.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCallOne.Image = global::BRALELIX.Mini.Client.Properties.Resources.phone_bk;
            this.btnCallOne.ImageFixedSize = new System.Drawing.Size(23, 23);
            this.btnCallOne.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCallOne.Location = new System.Drawing.Point(176, 6);
            this.btnCallOne.Name = "btnCallOne";
            this.btnCallOne.Size = new System.Drawing.Size(71, 52);
            this.btnCallOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCallOne.TabIndex = 33;
            this.btnCallOne.Text = "拔打电话";
            this.btnCallOne.Click += new System.EventHandler(this.btnCallPhone_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.EnterToNextControl = false;
            this.txtEmail.Location = new System.Drawing.Point(701, 74);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(178, 21);
            this.txtEmail.TabIndex = 6;
            // 
            // txtCompanyName_IsMust
            // 
            this.txtCompanyName_IsMust.Border.Class = "TextBoxBorder";
            this.txtCompanyName_IsMust.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyName_IsMust.ButtonCustom.Visible = true;
            this.txtCompanyName_IsMust.EnterToNextControl = false;
            this.txtCompanyName_IsMust.Location = new System.Drawing.Point(76, 76);
            this.txtCompanyName_IsMust.Name = "txtCompanyName_IsMust";
            this.txtCompanyName_IsMust.Size = new System.Drawing.Size(339, 21);
            this.txtCompanyName_IsMust.TabIndex = 1;
            this.txtCompanyName_IsMust.Tag = "供应商名称";
            this.txtCompanyName_IsMust.WatermarkColor = System.Drawing.Color.Silver;
            this.txtCompanyName_IsMust.WatermarkText = "（必填）";
            this.txtCompanyName_IsMust.ButtonCustomClick += new System.EventHandler(this.txtCompanyName_IsMust_ButtonCustomClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(25, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 48;
            this.label5.Text = "供应商：";
            // 
            // btnSaveThis
            // 
            this.btnSaveThis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveThis.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveThis.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveThis.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.btnSaveThis.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveThis.Location = new System.Drawing.Point(817, 11);
            this.btnSaveThis.Name = "btnSaveThis";
            this.btnSaveThis.Size = new System.Drawing.Size(55, 41);
            this.btnSaveThis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveThis.TabIndex = 43;
            this.btnSaveThis.Text = "保存";
            this.btnSaveThis.Click += new System.EventHandler(this.btnSaveThis_Click);
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.Silver;
            this.pLine.ForeColor = System.Drawing.Color.Gray;
            this.pLine.Location = new System.Drawing.Point(24, 65);
            this.pLine.Name = "pLine";
            this.pLine.Size = new System.Drawing.Size(997, 1);
            this.pLine.TabIndex = 47;
            // 
            // txtMobile
            // 
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobile.EnterToNextControl = false;
            this.txtMobile.Location = new System.Drawing.Point(490, 102);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(136, 21);
            this.txtMobile.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(440, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "手机：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(654, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 36;
            this.label1.Text = "Email：";
            // 
            // txtQQ
            // 
            this.txtQQ.Border.Class = "TextBoxBorder";
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.EnterToNextControl = false;
            this.txtQQ.Location = new System.Drawing.Point(701, 102);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(178, 21);
            this.txtQQ.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F);
            this.label14.ForeColor = System.Drawing.Color.Gray;
            this.label14.Location = new System.Drawing.Point(654, 108);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "QQ号：";
            // 
            // ucLabelX1
            // 
            this.ucLabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX1.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX1.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX1.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX1.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX1.BackgroundStyle.Class = "";
            this.ucLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX1.Location = new System.Drawing.Point(387, 162);
            this.ucLabelX1.Name = "ucLabelX1";
            this.ucLabelX1.Size = new System.Drawing.Size(71, 21);
            this.ucLabelX1.TabIndex = 57;
            this.ucLabelX1.Text = "库存";
            this.ucLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX2
            // 
            this.ucLabelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX2.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX2.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX2.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX2.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX2.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX2.BackgroundStyle.Class = "";
            this.ucLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX2.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX2.Location = new System.Drawing.Point(946, 162);
            this.ucLabelX2.Name = "ucLabelX2";
            this.ucLabelX2.Size = new System.Drawing.Size(72, 21);
            this.ucLabelX2.TabIndex = 58;
            this.ucLabelX2.Text = "来源";
            this.ucLabelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX3
            // 
            this.ucLabelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX3.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX3.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX3.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX3.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX3.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX3.BackgroundStyle.Class = "";
            this.ucLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX3.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX3.Location = new System.Drawing.Point(946, 182);
            this.ucLabelX3.Name = "ucLabelX3";
            this.ucLabelX3.Size = new System.Drawing.Size(72, 29);
            this.ucLabelX3.TabIndex = 70;
            this.ucLabelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX4
            // 
            this.ucLabelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX4.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX4.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX4.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX4.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX4.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX4.BackgroundStyle.Class = "";
            this.ucLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX4.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX4.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX4.Location = new System.Drawing.Point(387, 182);
            this.ucLabelX4.Name = "ucLabelX4";
            this.ucLabelX4.Size = new System.Drawing.Size(71, 29);
            this.ucLabelX4.TabIndex = 69;
            this.ucLabelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX5
            // 
            this.ucLabelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX5.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX5.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX5.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX5.BackgroundStyle.Class = "";
            this.ucLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX5.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX5.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX5.Location = new System.Drawing.Point(323, 182);
            this.ucLabelX5.Name = "ucLabelX5";
            this.ucLabelX5.Size = new System.Drawing.Size(65, 29);
            this.ucLabelX5.TabIndex = 60;
            this.ucLabelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX6
            // 
            this.ucLabelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX6.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX6.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX6.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX6.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX6.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX6.BackgroundStyle.Class = "";
            this.ucLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX6.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX6.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX6.Location = new System.Drawing.Point(248, 182);
            this.ucLabelX6.Name = "ucLabelX6";
            this.ucLabelX6.Size = new System.Drawing.Size(76, 29);
            this.ucLabelX6.TabIndex = 65;
            this.ucLabelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX7
            // 
            this.ucLabelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX7.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX7.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX7.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX7.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX7.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX7.BackgroundStyle.Class = "";
            this.ucLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX7.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX7.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX7.Location = new System.Drawing.Point(172, 182);
            this.ucLabelX7.Name = "ucLabelX7";
            this.ucLabelX7.Size = new System.Drawing.Size(77, 29);
            this.ucLabelX7.TabIndex = 64;
            this.ucLabelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX8
            // 
            this.ucLabelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX8.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX8.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX8.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX8.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX8.BackgroundStyle.Class = "";
            this.ucLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX8.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX8.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX8.Location = new System.Drawing.Point(24, 182);
            this.ucLabelX8.Name = "ucLabelX8";
            this.ucLabelX8.Size = new System.Drawing.Size(149, 29);
            this.ucLabelX8.TabIndex = 59;
            this.ucLabelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX9
            // 
            this.ucLabelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX9.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX9.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX9.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX9.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX9.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX9.BackgroundStyle.Class = "";
            this.ucLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX9.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX9.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX9.Location = new System.Drawing.Point(605, 182);
            this.ucLabelX9.Name = "ucLabelX9";
            this.ucLabelX9.Size = new System.Drawing.Size(70, 29);
            this.ucLabelX9.TabIndex = 63;
            this.ucLabelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX10
            // 
            this.ucLabelX10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX10.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX10.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX10.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX10.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX10.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX10.BackgroundStyle.Class = "";
            this.ucLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX10.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX10.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX10.Location = new System.Drawing.Point(532, 182);
            this.ucLabelX10.Name = "ucLabelX10";
            this.ucLabelX10.Size = new System.Drawing.Size(74, 29);
            this.ucLabelX10.TabIndex = 62;
            this.ucLabelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX11
            // 
            this.ucLabelX11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX11.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX11.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX11.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX11.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX11.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX11.BackgroundStyle.Class = "";
            this.ucLabelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX11.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX11.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX11.Location = new System.Drawing.Point(457, 182);
            this.ucLabelX11.Name = "ucLabelX11";
            this.ucLabelX11.Size = new System.Drawing.Size(76, 29);
            this.ucLabelX11.TabIndex = 61;
            this.ucLabelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX12
            // 
            this.ucLabelX12.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX12.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX12.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX12.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX12.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX12.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX12.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX12.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX12.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX12.BackgroundStyle.Class = "";
            this.ucLabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX12.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX12.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX12.Location = new System.Drawing.Point(674, 182);
            this.ucLabelX12.Name = "ucLabelX12";
            this.ucLabelX12.Size = new System.Drawing.Size(76, 29);
            this.ucLabelX12.TabIndex = 67;
            this.ucLabelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX13
            // 
            this.ucLabelX13.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX13.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX13.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX13.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX13.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX13.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX13.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX13.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX13.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX13.BackgroundStyle.Class = "";
            this.ucLabelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX13.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX13.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX13.Location = new System.Drawing.Point(825, 182);
            this.ucLabelX13.Name = "ucLabelX13";
            this.ucLabelX13.Size = new System.Drawing.Size(122, 29);
            this.ucLabelX13.TabIndex = 66;
            this.ucLabelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucLabelX14
            // 
            this.ucLabelX14.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX14.BackgroundStyle.BorderBottomWidth = 1;
            this.ucLabelX14.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.ucLabelX14.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX14.BackgroundStyle.BorderLeftWidth = 1;
            this.ucLabelX14.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX14.BackgroundStyle.BorderRightWidth = 1;
            this.ucLabelX14.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucLabelX14.BackgroundStyle.BorderTopWidth = 1;
            this.ucLabelX14.BackgroundStyle.Class = "";
            this.ucLabelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX14.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX14.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX14.Location = new System.Drawing.Point(749, 182);
            this.ucLabelX14.Name = "ucLabelX14";
            this.ucLabelX14.Size = new System.Drawing.Size(77, 29);
            this.ucLabelX14.TabIndex = 68;
            this.ucLabelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // frmSingleInquire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 216);
            this.Controls.Add(this.ucLabelX2);
            this.Controls.Add(this.ucLabelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnSaveAndContinue);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.cmbCallNumber);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.btnCallOne);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtBrand);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtMakeYear);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.txtPackaging);
            this.Controls.Add(this.txtQQ);
            this.Controls.Add(this.txtDelivery);
            this.Controls.Add(this.txtTelphone);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.txtPrice_IsMust);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtQty_IsMust);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtInvQty_IsMust);
            this.Controls.Add(this.txtCompanyName_IsMust);
            this.Controls.Add(this.txtMPQ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtFromWhere);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.pLine);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.btnSaveThis);
            this.Controls.Add(this.txtMarkingCode);
            this.Controls.Add(this.txtModel_IsMust);
            this.Controls.Add(this.ucLabelX3);
            this.Controls.Add(this.ucLabelX4);
            this.Controls.Add(this.ucLabelX5);
            this.Controls.Add(this.ucLabelX6);
            this.Controls.Add(this.ucLabelX7);
            this.Controls.Add(this.ucLabelX8);
            this.Controls.Add(this.ucLabelX9);
            this.Controls.Add(this.ucLabelX10);
            this.Controls.Add(this.ucLabelX11);
            this.Controls.Add(this.ucLabelX12);
            this.Controls.Add(this.ucLabelX13);
            this.Controls.Add(this.ucLabelX14);
            this.Name = "frmSingleInquire";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Text = "记录供应商报价";
            this.Load += new System.EventHandler(this.frmSingleInquire_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRALELIX.Mini.Controls.UcLabel labCompanyName;
        private BRALELIX.Mini.Controls.UcLabel label2;
        private BRALELIX.Mini.Controls.UcLabel labICount;
        private BRALELIX.Mini.Controls.UcLabel label4;
        private BRALELIX.Mini.Controls.UcLabel label7;
        private BRALELIX.Mini.Controls.UcTextBox txtTelphone;
        private BRALELIX.Mini.Controls.UcTextBox txtContact;
        private BRALELIX.Mini.Controls.UcLabel label9;
        private BRALELIX.Mini.Controls.UcLabel label11;
        private BRALELIX.Mini.Controls.UcTextBox txtAddress;
        private BRALELIX.Mini.Controls.UcLabelX labelX4;
        private BRALELIX.Mini.Controls.UcLabelX labelX3;
        private BRALELIX.Mini.Controls.UcLabelX labelX2;
        private BRALELIX.Mini.Controls.UcLabelX labelX8;
        private BRALELIX.Mini.Controls.UcLabelX labelX7;
        private BRALELIX.Mini.Controls.UcLabelX labelX1;
        private BRALELIX.Mini.Controls.UcTextBox txtModel_IsMust;
        private BRALELIX.Mini.Controls.UcTextBox txtBrand;
        private BRALELIX.Mini.Controls.UcTextBox txtMakeYear;
        private BRALELIX.Mini.Controls.UcTextBox txtQty_IsMust;
        private BRALELIX.Mini.Controls.UcTextBox txtPrice_IsMust;
        private BRALELIX.Mini.Controls.UcTextBox txtDelivery;
        private BRALELIX.Mini.Controls.UcTextBox txtRemark;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BRALELIX.Mini.Controls.UcLabelX labelX9;
        private BRALELIX.Mini.Controls.UcTextBox txtPackaging;
        private BRALELIX.Mini.Controls.UcTextBox txtQQ;
        private BRALELIX.Mini.Controls.UcLabel label14;
        private BRALELIX.Mini.Controls.UcButton btnCallOne;
        private BRALELIX.Mini.Controls.UcLabel label1;
        private BRALELIX.Mini.Controls.UcTextBox txtMobile;
        private BRALELIX.Mini.Controls.UcLabel label3;
        private BRALELIX.Mini.Controls.UcLabelX labelX6;
        private BRALELIX.Mini.Controls.UcButton btnSaveThis;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyName_IsMust;
        private BRALELIX.Mini.Controls.UcLabel label5;
        private System.Windows.Forms.Panel pLine;
        private BRALELIX.Mini.Controls.UcTextBox txtEmail;
        private System.Windows.Forms.LinkLabel btnShowDetail;
        private BRALELIX.Mini.Controls.UcTextBox txtFromWhere;
        private BRALELIX.Mini.Controls.UcTextBox txtInvQty_IsMust;
        private BRALELIX.Mini.Controls.UcComboBox cmbCallNumber;
        private BRALELIX.Mini.Controls.UcTextBox txtMPQ;
        private BRALELIX.Mini.Controls.UcLabelX labelX5;
        private BRALELIX.Mini.Controls.UcLabelX labelX10;
        private BRALELIX.Mini.Controls.UcTextBox txtMarkingCode;
        private BRALELIX.Mini.Controls.UcButton btnSaveAndContinue;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX1;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX2;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX3;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX4;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX5;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX6;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX7;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX8;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX9;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX10;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX11;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX12;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX13;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX14;
    }
}
