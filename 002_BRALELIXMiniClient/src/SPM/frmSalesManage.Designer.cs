namespace BRALELIX.Mini.Client.SPM
{
    //销售
    public partial class frmSalesManage : BRALELIX.Mini.Controls.frmBaseForm
    {
        /// <summary>
        /// 设计器
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucPanel1 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucChkLock = new BRALELIX.Mini.Controls.UcCheckBox(this.components);
            this.ucChkPayment = new BRALELIX.Mini.Controls.UcCheckBox(this.components);
            this.ucChkReceived = new BRALELIX.Mini.Controls.UcCheckBox(this.components);
            this.ucChkTransport = new BRALELIX.Mini.Controls.UcCheckBox(this.components);
            this.ucChkInquired = new BRALELIX.Mini.Controls.UcCheckBox(this.components);
            this.ucLabel2 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucDtpEnd = new BRALELIX.Mini.Controls.UcDateTimeInput(this.components);
            this.ucLabel1 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucDtpStart = new BRALELIX.Mini.Controls.UcDateTimeInput(this.components);
            this.ucBtnSearch = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucTBKey = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucPanelEx1 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.tcSales = new DevComponents.DotNetBar.TabControl();
            this.tiAll = new DevComponents.DotNetBar.TabItem(this.components);
            this.tiCustomerRequest = new DevComponents.DotNetBar.TabItem(this.components);
            this.tiQuotePrice = new DevComponents.DotNetBar.TabItem(this.components);
            this.tiTransports = new DevComponents.DotNetBar.TabItem(this.components);
            this.tiFinance = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpAll = new DevComponents.DotNetBar.TabControlPanel();
            this.ucPanelEx3 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.dgvAll = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colAllSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllPackaging = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllMakeYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllIsInquiry = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllInquiryTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllInquiryByName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllAcceptPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllQuotePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllProfitMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllQuotedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllQuotedByName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllTransportCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAllShippingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllIsShip = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllDeliveryTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllShipper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllReceivableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllReceivedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllIsReceived = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllReceivedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllPayee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllPayableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllPaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllIsPayment = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllPaymentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllPayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllCreatedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllCreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllBOMGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllBDLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpCustomerRequest = new DevComponents.DotNetBar.TabControlPanel();
            this.ucPanelEx2 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.dgvCustomerRequest = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colRQSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRQBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQPackaging = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQMakeYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQCreatedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQCreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQBOMGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQBDLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRQIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpQuotePrice = new DevComponents.DotNetBar.TabControlPanel();
            this.ucPanelEx4 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.dgvQuotedPrice = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colQPSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colQPBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPAcceptPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPQuotePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPProfitMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPQuotedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPQuotedByName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPBOMGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPBDLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQPIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpTransports = new DevComponents.DotNetBar.TabControlPanel();
            this.ucPanelEx5 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.dgvTransports = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colTPSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTPBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPTransportCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTPShippingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPIsShip = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTPDeliveryTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPShipper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPBOMGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPBDLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTPIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpFinance = new DevComponents.DotNetBar.TabControlPanel();
            this.ucPanelEx6 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.dgvFinance = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colFNSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFNBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNReceivableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNReceivedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNIsReceived = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFNReceivedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNPayee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNPayableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNPaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNIsPayment = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFNPaymentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNPayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNBOMGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNBDLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNIsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFNSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucSPrice = new BRALELIX.Mini.Client.SPM.UcSearchPricePicPDF();
            this.ucExpandableSplitter1 = new BRALELIX.Mini.Controls.UcExpandableSplitter(this.components);
            this.ucPanel2 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucBtnSetStatus = new DevComponents.DotNetBar.ButtonX();
            this.biSetInquiry = new DevComponents.DotNetBar.ButtonItem();
            this.biSetIsShip = new DevComponents.DotNetBar.ButtonItem();
            this.biSetIsReceived = new DevComponents.DotNetBar.ButtonItem();
            this.biSetIsPayment = new DevComponents.DotNetBar.ButtonItem();
            this.biIsLocked = new DevComponents.DotNetBar.ButtonItem();
            this.ucBtnDel = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucLabel3 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucBtnSave = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucBtnFindByMarket = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucBtnLoadRequest = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucBtnAddRequest = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucPanel8 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucpCustomerRequest = new BRALELIX.Mini.Controls.UcPager();
            this.ucPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDtpEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDtpStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSales)).BeginInit();
            this.tcSales.SuspendLayout();
            this.tcpAll.SuspendLayout();
            this.ucPanelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAll)).BeginInit();
            this.tcpCustomerRequest.SuspendLayout();
            this.ucPanelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerRequest)).BeginInit();
            this.tcpQuotePrice.SuspendLayout();
            this.ucPanelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuotedPrice)).BeginInit();
            this.tcpTransports.SuspendLayout();
            this.ucPanelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransports)).BeginInit();
            this.tcpFinance.SuspendLayout();
            this.ucPanelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinance)).BeginInit();
            this.ucPanel2.SuspendLayout();
            this.ucPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucPanel1
            // 
            this.ucPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel1.Controls.Add(this.ucChkLock);
            this.ucPanel1.Controls.Add(this.ucChkPayment);
            this.ucPanel1.Controls.Add(this.ucChkReceived);
            this.ucPanel1.Controls.Add(this.ucChkTransport);
            this.ucPanel1.Controls.Add(this.ucChkInquired);
            this.ucPanel1.Controls.Add(this.ucLabel2);
            this.ucPanel1.Controls.Add(this.ucDtpEnd);
            this.ucPanel1.Controls.Add(this.ucLabel1);
            this.ucPanel1.Controls.Add(this.ucDtpStart);
            this.ucPanel1.Controls.Add(this.ucBtnSearch);
            this.ucPanel1.Controls.Add(this.ucTBKey);
            this.ucPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel1.Location = new System.Drawing.Point(5, 5);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(944, 30);
            this.ucPanel1.TabIndex = 9;
            // 
            // ucChkLock
            // 
            this.ucChkLock.BackgroundStyle.Class = "";
            this.ucChkLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucChkLock.Location = new System.Drawing.Point(874, 3);
            this.ucChkLock.Name = "ucChkLock";
            this.ucChkLock.Size = new System.Drawing.Size(61, 23);
            this.ucChkLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucChkLock.TabIndex = 10;
            this.ucChkLock.Text = "已锁定";
            this.ucChkLock.TextColor = System.Drawing.Color.Goldenrod;
            // 
            // ucChkPayment
            // 
            this.ucChkPayment.BackgroundStyle.Class = "";
            this.ucChkPayment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucChkPayment.Location = new System.Drawing.Point(817, 3);
            this.ucChkPayment.Name = "ucChkPayment";
            this.ucChkPayment.Size = new System.Drawing.Size(61, 23);
            this.ucChkPayment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucChkPayment.TabIndex = 9;
            this.ucChkPayment.Text = "已付款";
            // 
            // ucChkReceived
            // 
            this.ucChkReceived.BackgroundStyle.Class = "";
            this.ucChkReceived.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucChkReceived.Location = new System.Drawing.Point(758, 3);
            this.ucChkReceived.Name = "ucChkReceived";
            this.ucChkReceived.Size = new System.Drawing.Size(61, 23);
            this.ucChkReceived.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucChkReceived.TabIndex = 8;
            this.ucChkReceived.Text = "已收款";
            this.ucChkReceived.TextColor = System.Drawing.Color.Blue;
            // 
            // ucChkTransport
            // 
            this.ucChkTransport.BackgroundStyle.Class = "";
            this.ucChkTransport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucChkTransport.Location = new System.Drawing.Point(695, 3);
            this.ucChkTransport.Name = "ucChkTransport";
            this.ucChkTransport.Size = new System.Drawing.Size(61, 23);
            this.ucChkTransport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucChkTransport.TabIndex = 7;
            this.ucChkTransport.Text = "已发货";
            this.ucChkTransport.TextColor = System.Drawing.Color.Green;
            // 
            // ucChkInquired
            // 
            this.ucChkInquired.BackgroundStyle.Class = "";
            this.ucChkInquired.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucChkInquired.Location = new System.Drawing.Point(634, 3);
            this.ucChkInquired.Name = "ucChkInquired";
            this.ucChkInquired.Size = new System.Drawing.Size(61, 23);
            this.ucChkInquired.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucChkInquired.TabIndex = 6;
            this.ucChkInquired.Text = "已查价";
            this.ucChkInquired.TextColor = System.Drawing.Color.Purple;
            // 
            // ucLabel2
            // 
            this.ucLabel2.AutoSize = true;
            this.ucLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLabel2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel2.Location = new System.Drawing.Point(596, 9);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(41, 12);
            this.ucLabel2.TabIndex = 5;
            this.ucLabel2.Text = "状态：";
            // 
            // ucDtpEnd
            // 
            this.ucDtpEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ucDtpEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.ucDtpEnd.ButtonDropDown.Visible = true;
            this.ucDtpEnd.IsPopupCalendarOpen = false;
            this.ucDtpEnd.Location = new System.Drawing.Point(465, 5);
            this.ucDtpEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.ucDtpEnd.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ucDtpEnd.MonthCalendar.BackgroundStyle.Class = "";
            this.ucDtpEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpEnd.MonthCalendar.ClearButtonVisible = true;
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.ucDtpEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpEnd.MonthCalendar.DisplayMonth = new System.DateTime(2013, 7, 1, 0, 0, 0, 0);
            this.ucDtpEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.ucDtpEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.ucDtpEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucDtpEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ucDtpEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucDtpEnd.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.ucDtpEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpEnd.MonthCalendar.TodayButtonVisible = true;
            this.ucDtpEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ucDtpEnd.Name = "ucDtpEnd";
            this.ucDtpEnd.Size = new System.Drawing.Size(121, 21);
            this.ucDtpEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucDtpEnd.TabIndex = 4;
            this.ucDtpEnd.WatermarkText = "（结束时间）";
            this.ucDtpEnd.Enter += new System.EventHandler(this.ucDtpEnd_Enter);
            // 
            // ucLabel1
            // 
            this.ucLabel1.AutoSize = true;
            this.ucLabel1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabel1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel1.Location = new System.Drawing.Point(445, 8);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(19, 16);
            this.ucLabel1.TabIndex = 3;
            this.ucLabel1.Text = "至";
            // 
            // ucDtpStart
            // 
            this.ucDtpStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ucDtpStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.ucDtpStart.ButtonDropDown.Visible = true;
            this.ucDtpStart.IsPopupCalendarOpen = false;
            this.ucDtpStart.Location = new System.Drawing.Point(321, 5);
            this.ucDtpStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.ucDtpStart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ucDtpStart.MonthCalendar.BackgroundStyle.Class = "";
            this.ucDtpStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpStart.MonthCalendar.ClearButtonVisible = true;
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.ucDtpStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpStart.MonthCalendar.DisplayMonth = new System.DateTime(2013, 7, 1, 0, 0, 0, 0);
            this.ucDtpStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.ucDtpStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.ucDtpStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucDtpStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ucDtpStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucDtpStart.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.ucDtpStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucDtpStart.MonthCalendar.TodayButtonVisible = true;
            this.ucDtpStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ucDtpStart.Name = "ucDtpStart";
            this.ucDtpStart.Size = new System.Drawing.Size(121, 21);
            this.ucDtpStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucDtpStart.TabIndex = 2;
            this.ucDtpStart.WatermarkText = "（开始时间）";
            this.ucDtpStart.Enter += new System.EventHandler(this.ucDtpStart_Enter);
            // 
            // ucBtnSearch
            // 
            this.ucBtnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ucBtnSearch.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.ucBtnSearch.Location = new System.Drawing.Point(226, 4);
            this.ucBtnSearch.Name = "ucBtnSearch";
            this.ucBtnSearch.Size = new System.Drawing.Size(80, 23);
            this.ucBtnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnSearch.TabIndex = 1;
            this.ucBtnSearch.Text = "查询";
            this.ucBtnSearch.Click += new System.EventHandler(this.ucBtnSearch_Click);
            // 
            // ucTBKey
            // 
            this.ucTBKey.Border.Class = "TextBoxBorder";
            this.ucTBKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBKey.EnterToNextControl = false;
            this.ucTBKey.Location = new System.Drawing.Point(5, 5);
            this.ucTBKey.Name = "ucTBKey";
            this.ucTBKey.Size = new System.Drawing.Size(216, 21);
            this.ucTBKey.TabIndex = 0;
            this.ucTBKey.WatermarkText = "（型号、公司名称、电话）";
            this.ucTBKey.EnterToDo += new System.EventHandler(this.ucTBKey_EnterToDo);
            // 
            // ucPanelEx1
            // 
            this.ucPanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanelEx1.Location = new System.Drawing.Point(5, 35);
            this.ucPanelEx1.Name = "ucPanelEx1";
            this.ucPanelEx1.Size = new System.Drawing.Size(944, 2);
            this.ucPanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.ucPanelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.ucPanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx1.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.ucPanelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.ucPanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx1.Style.GradientAngle = 90;
            this.ucPanelEx1.TabIndex = 10;
            this.ucPanelEx1.Text = "ucPanelEx1";
            // 
            // tcSales
            // 
            this.tcSales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.CanReorderTabs = true;
            this.tcSales.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabItemBackground = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabItemBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabItemBorder = System.Drawing.Color.Silver;
            this.tcSales.ColorScheme.TabItemBorderDark = System.Drawing.Color.Empty;
            this.tcSales.ColorScheme.TabItemBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabItemHotBackground = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabItemHotBorder = System.Drawing.Color.Gray;
            this.tcSales.ColorScheme.TabItemHotBorderDark = System.Drawing.Color.Empty;
            this.tcSales.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tcSales.ColorScheme.TabItemHotText = System.Drawing.Color.Black;
            this.tcSales.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tcSales.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tcSales.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.Empty;
            this.tcSales.ColorScheme.TabItemSelectedBorderDark = System.Drawing.Color.Empty;
            this.tcSales.ColorScheme.TabItemSelectedBorderLight = System.Drawing.Color.Empty;
            this.tcSales.ColorScheme.TabItemSelectedText = System.Drawing.Color.Black;
            this.tcSales.ColorScheme.TabItemText = System.Drawing.Color.Gray;
            this.tcSales.ColorScheme.TabPanelBackground = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabPanelBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcSales.ColorScheme.TabPanelBorder = System.Drawing.Color.Empty;
            this.tcSales.Controls.Add(this.tcpAll);
            this.tcSales.Controls.Add(this.tcpFinance);
            this.tcSales.Controls.Add(this.tcpTransports);
            this.tcSales.Controls.Add(this.tcpQuotePrice);
            this.tcSales.Controls.Add(this.tcpCustomerRequest);
            this.tcSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSales.FixedTabSize = new System.Drawing.Size(80, 23);
            this.tcSales.Location = new System.Drawing.Point(0, 0);
            this.tcSales.Name = "tcSales";
            this.tcSales.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcSales.SelectedTabIndex = 0;
            this.tcSales.Size = new System.Drawing.Size(944, 317);
            this.tcSales.TabIndex = 11;
            this.tcSales.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tcSales.Tabs.Add(this.tiAll);
            this.tcSales.Tabs.Add(this.tiCustomerRequest);
            this.tcSales.Tabs.Add(this.tiQuotePrice);
            this.tcSales.Tabs.Add(this.tiTransports);
            this.tcSales.Tabs.Add(this.tiFinance);
            this.tcSales.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tcSales_SelectedTabChanged);
            // 
            // tiAll
            // 
            this.tiAll.AttachedControl = this.tcpAll;
            this.tiAll.Name = "tiAll";
            this.tiAll.Text = "全部信息";
            // 
            // tiCustomerRequest
            // 
            this.tiCustomerRequest.AttachedControl = this.tcpCustomerRequest;
            this.tiCustomerRequest.Name = "tiCustomerRequest";
            this.tiCustomerRequest.Text = "客户需求";
            // 
            // tiQuotePrice
            // 
            this.tiQuotePrice.AttachedControl = this.tcpQuotePrice;
            this.tiQuotePrice.Name = "tiQuotePrice";
            this.tiQuotePrice.Text = "报价";
            // 
            // tiTransports
            // 
            this.tiTransports.AttachedControl = this.tcpTransports;
            this.tiTransports.Name = "tiTransports";
            this.tiTransports.Text = "物流";
            // 
            // tiFinance
            // 
            this.tiFinance.AttachedControl = this.tcpFinance;
            this.tiFinance.Name = "tiFinance";
            this.tiFinance.Text = "收款付款";
            // 
            // tcpAll
            // 
            this.tcpAll.Controls.Add(this.ucPanelEx3);
            this.tcpAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpAll.Location = new System.Drawing.Point(0, 29);
            this.tcpAll.Name = "tcpAll";
            this.tcpAll.Padding = new System.Windows.Forms.Padding(1);
            this.tcpAll.Size = new System.Drawing.Size(944, 288);
            this.tcpAll.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpAll.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpAll.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpAll.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpAll.Style.GradientAngle = 90;
            this.tcpAll.TabIndex = 6;
            this.tcpAll.TabItem = this.tiAll;
            // 
            // ucPanelEx3
            // 
            this.ucPanelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx3.Controls.Add(this.dgvAll);
            this.ucPanelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanelEx3.Location = new System.Drawing.Point(1, 1);
            this.ucPanelEx3.Name = "ucPanelEx3";
            this.ucPanelEx3.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx3.Size = new System.Drawing.Size(942, 286);
            this.ucPanelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucPanelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx3.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.ucPanelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx3.Style.GradientAngle = 90;
            this.ucPanelEx3.TabIndex = 5;
            this.ucPanelEx3.Text = "ucPanelEx3";
            // 
            // dgvAll
            // 
            this.dgvAll.AllowUserToAddRows = false;
            this.dgvAll.AllowUserToDeleteRows = false;
            this.dgvAll.AllowUserToOrderColumns = true;
            this.dgvAll.BackgroundColor = System.Drawing.Color.White;
            this.dgvAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvAll.ColumnHeadersHeight = 25;
            this.dgvAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAllSelect,
            this.colAllBillNo,
            this.colAllCustomerName,
            this.colAllModel,
            this.colAllQty,
            this.colAllUnit,
            this.colAllPackaging,
            this.colAllBrand,
            this.colAllMakeYear,
            this.colAllRemark,
            this.colAllIsInquiry,
            this.colAllInquiryTime,
            this.colAllInquiryByName,
            this.colAllAcceptPrice,
            this.colAllBuyPrice,
            this.colAllQuotePrice,
            this.colAllSalesPrice,
            this.colAllProfitMargin,
            this.colAllProfit,
            this.colAllQuotedTime,
            this.colAllQuotedByName,
            this.colAllTransportCompany,
            this.colAllShippingNo,
            this.colAllIsShip,
            this.colAllDeliveryTime,
            this.colAllShipper,
            this.colAllReceivableAmount,
            this.colAllReceivedAmount,
            this.colAllIsReceived,
            this.colAllReceivedTime,
            this.colAllPayee,
            this.colAllPayableAmount,
            this.colAllPaymentAmount,
            this.colAllIsPayment,
            this.colAllPaymentTime,
            this.colAllPayer,
            this.colAllCreatedName,
            this.colAllCreatedTime,
            this.colAllBOMGUID,
            this.colAllBDLineID,
            this.colAllIsActive});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAll.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAll.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvAll.HighlightSelectedColumnHeaders = false;
            this.dgvAll.Location = new System.Drawing.Point(1, 1);
            this.dgvAll.Name = "dgvAll";
            this.dgvAll.PaintEnhancedSelection = false;
            this.dgvAll.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvAll.RowHeadersWidth = 40;
            this.dgvAll.RowTemplate.Height = 23;
            this.dgvAll.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAll.SelectAllSignVisible = false;
            this.dgvAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAll.ShowRowNo = true;
            this.dgvAll.Size = new System.Drawing.Size(940, 284);
            this.dgvAll.TabIndex = 3;
            this.dgvAll.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAll_CellValueChanged);
            this.dgvAll.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvAll_DataBindingComplete);
            // 
            // colAllSelect
            // 
            this.colAllSelect.HeaderText = "选";
            this.colAllSelect.Name = "colAllSelect";
            this.colAllSelect.Width = 40;
            // 
            // colAllBillNo
            // 
            this.colAllBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllBillNo.DefaultCellStyle = dataGridViewCellStyle16;
            this.colAllBillNo.HeaderText = "单号";
            this.colAllBillNo.Name = "colAllBillNo";
            this.colAllBillNo.ReadOnly = true;
            this.colAllBillNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAllBillNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAllBillNo.Width = 90;
            // 
            // colAllCustomerName
            // 
            this.colAllCustomerName.DataPropertyName = "CustomerName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllCustomerName.DefaultCellStyle = dataGridViewCellStyle17;
            this.colAllCustomerName.HeaderText = "公司";
            this.colAllCustomerName.Name = "colAllCustomerName";
            this.colAllCustomerName.ReadOnly = true;
            this.colAllCustomerName.Width = 250;
            // 
            // colAllModel
            // 
            this.colAllModel.DataPropertyName = "Model";
            this.colAllModel.HeaderText = "型号";
            this.colAllModel.Name = "colAllModel";
            // 
            // colAllQty
            // 
            this.colAllQty.DataPropertyName = "Qty";
            this.colAllQty.HeaderText = "数量";
            this.colAllQty.Name = "colAllQty";
            this.colAllQty.Width = 60;
            // 
            // colAllUnit
            // 
            this.colAllUnit.DataPropertyName = "Unit";
            this.colAllUnit.HeaderText = "单位";
            this.colAllUnit.Name = "colAllUnit";
            this.colAllUnit.Width = 60;
            // 
            // colAllPackaging
            // 
            this.colAllPackaging.DataPropertyName = "Packaging";
            this.colAllPackaging.HeaderText = "封装";
            this.colAllPackaging.Name = "colAllPackaging";
            this.colAllPackaging.Width = 80;
            // 
            // colAllBrand
            // 
            this.colAllBrand.DataPropertyName = "Brand";
            this.colAllBrand.HeaderText = "品牌";
            this.colAllBrand.Name = "colAllBrand";
            this.colAllBrand.Width = 80;
            // 
            // colAllMakeYear
            // 
            this.colAllMakeYear.DataPropertyName = "MakeYear";
            this.colAllMakeYear.HeaderText = "年份";
            this.colAllMakeYear.Name = "colAllMakeYear";
            this.colAllMakeYear.Width = 80;
            // 
            // colAllRemark
            // 
            this.colAllRemark.DataPropertyName = "Remark";
            this.colAllRemark.HeaderText = "客户备注";
            this.colAllRemark.Name = "colAllRemark";
            // 
            // colAllIsInquiry
            // 
            this.colAllIsInquiry.DataPropertyName = "IsInquiry";
            this.colAllIsInquiry.HeaderText = "已查价";
            this.colAllIsInquiry.Name = "colAllIsInquiry";
            // 
            // colAllInquiryTime
            // 
            this.colAllInquiryTime.DataPropertyName = "InquiryTime";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllInquiryTime.DefaultCellStyle = dataGridViewCellStyle18;
            this.colAllInquiryTime.HeaderText = "查价时间";
            this.colAllInquiryTime.Name = "colAllInquiryTime";
            this.colAllInquiryTime.ReadOnly = true;
            // 
            // colAllInquiryByName
            // 
            this.colAllInquiryByName.DataPropertyName = "InquiryByName";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllInquiryByName.DefaultCellStyle = dataGridViewCellStyle19;
            this.colAllInquiryByName.HeaderText = "查价人";
            this.colAllInquiryByName.Name = "colAllInquiryByName";
            this.colAllInquiryByName.Width = 80;
            // 
            // colAllAcceptPrice
            // 
            this.colAllAcceptPrice.DataPropertyName = "AcceptPrice";
            this.colAllAcceptPrice.HeaderText = "接受价";
            this.colAllAcceptPrice.Name = "colAllAcceptPrice";
            this.colAllAcceptPrice.Width = 80;
            // 
            // colAllBuyPrice
            // 
            this.colAllBuyPrice.DataPropertyName = "BuyPrice";
            this.colAllBuyPrice.HeaderText = "采购价";
            this.colAllBuyPrice.Name = "colAllBuyPrice";
            this.colAllBuyPrice.Width = 80;
            // 
            // colAllQuotePrice
            // 
            this.colAllQuotePrice.DataPropertyName = "QuotePrice";
            this.colAllQuotePrice.HeaderText = "报价";
            this.colAllQuotePrice.Name = "colAllQuotePrice";
            this.colAllQuotePrice.Width = 80;
            // 
            // colAllSalesPrice
            // 
            this.colAllSalesPrice.DataPropertyName = "SalesPrice";
            this.colAllSalesPrice.HeaderText = "成交价";
            this.colAllSalesPrice.Name = "colAllSalesPrice";
            this.colAllSalesPrice.Width = 80;
            // 
            // colAllProfitMargin
            // 
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllProfitMargin.DefaultCellStyle = dataGridViewCellStyle20;
            this.colAllProfitMargin.HeaderText = "毛利率";
            this.colAllProfitMargin.Name = "colAllProfitMargin";
            this.colAllProfitMargin.ReadOnly = true;
            this.colAllProfitMargin.Width = 80;
            // 
            // colAllProfit
            // 
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllProfit.DefaultCellStyle = dataGridViewCellStyle21;
            this.colAllProfit.HeaderText = "毛利额";
            this.colAllProfit.Name = "colAllProfit";
            this.colAllProfit.ReadOnly = true;
            this.colAllProfit.Width = 80;
            // 
            // colAllQuotedTime
            // 
            this.colAllQuotedTime.DataPropertyName = "QuotedTime";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllQuotedTime.DefaultCellStyle = dataGridViewCellStyle22;
            this.colAllQuotedTime.HeaderText = "报价时间";
            this.colAllQuotedTime.Name = "colAllQuotedTime";
            this.colAllQuotedTime.ReadOnly = true;
            // 
            // colAllQuotedByName
            // 
            this.colAllQuotedByName.DataPropertyName = "QuotedByName";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllQuotedByName.DefaultCellStyle = dataGridViewCellStyle23;
            this.colAllQuotedByName.HeaderText = "报价人";
            this.colAllQuotedByName.Name = "colAllQuotedByName";
            this.colAllQuotedByName.Width = 80;
            // 
            // colAllTransportCompany
            // 
            this.colAllTransportCompany.DataPropertyName = "TransportCompany";
            this.colAllTransportCompany.HeaderText = "快递公司";
            this.colAllTransportCompany.Name = "colAllTransportCompany";
            this.colAllTransportCompany.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAllTransportCompany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colAllShippingNo
            // 
            this.colAllShippingNo.DataPropertyName = "ShippingNo";
            this.colAllShippingNo.HeaderText = "快递单号";
            this.colAllShippingNo.Name = "colAllShippingNo";
            this.colAllShippingNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAllShippingNo.Width = 150;
            // 
            // colAllIsShip
            // 
            this.colAllIsShip.DataPropertyName = "IsShip";
            this.colAllIsShip.HeaderText = "已发货";
            this.colAllIsShip.Name = "colAllIsShip";
            this.colAllIsShip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAllIsShip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAllIsShip.Width = 60;
            // 
            // colAllDeliveryTime
            // 
            this.colAllDeliveryTime.DataPropertyName = "DeliveryTime";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllDeliveryTime.DefaultCellStyle = dataGridViewCellStyle24;
            this.colAllDeliveryTime.HeaderText = "发货时间";
            this.colAllDeliveryTime.Name = "colAllDeliveryTime";
            this.colAllDeliveryTime.ReadOnly = true;
            // 
            // colAllShipper
            // 
            this.colAllShipper.DataPropertyName = "Shipper";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllShipper.DefaultCellStyle = dataGridViewCellStyle25;
            this.colAllShipper.HeaderText = "发货人";
            this.colAllShipper.Name = "colAllShipper";
            this.colAllShipper.ReadOnly = true;
            this.colAllShipper.Width = 70;
            // 
            // colAllReceivableAmount
            // 
            this.colAllReceivableAmount.DataPropertyName = "ReceivableAmount";
            this.colAllReceivableAmount.HeaderText = "应收额";
            this.colAllReceivableAmount.Name = "colAllReceivableAmount";
            this.colAllReceivableAmount.Width = 80;
            // 
            // colAllReceivedAmount
            // 
            this.colAllReceivedAmount.DataPropertyName = "ReceivedAmount";
            this.colAllReceivedAmount.HeaderText = "实收额";
            this.colAllReceivedAmount.Name = "colAllReceivedAmount";
            this.colAllReceivedAmount.Width = 80;
            // 
            // colAllIsReceived
            // 
            this.colAllIsReceived.DataPropertyName = "IsReceived";
            this.colAllIsReceived.HeaderText = "已收款";
            this.colAllIsReceived.Name = "colAllIsReceived";
            this.colAllIsReceived.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAllIsReceived.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAllIsReceived.Width = 60;
            // 
            // colAllReceivedTime
            // 
            this.colAllReceivedTime.DataPropertyName = "ReceivedTime";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllReceivedTime.DefaultCellStyle = dataGridViewCellStyle26;
            this.colAllReceivedTime.HeaderText = "收款时间";
            this.colAllReceivedTime.Name = "colAllReceivedTime";
            this.colAllReceivedTime.ReadOnly = true;
            // 
            // colAllPayee
            // 
            this.colAllPayee.DataPropertyName = "Payee";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllPayee.DefaultCellStyle = dataGridViewCellStyle27;
            this.colAllPayee.HeaderText = "收款人";
            this.colAllPayee.Name = "colAllPayee";
            this.colAllPayee.ReadOnly = true;
            this.colAllPayee.Width = 70;
            // 
            // colAllPayableAmount
            // 
            this.colAllPayableAmount.DataPropertyName = "PayableAmount";
            this.colAllPayableAmount.HeaderText = "应付额";
            this.colAllPayableAmount.Name = "colAllPayableAmount";
            this.colAllPayableAmount.Width = 80;
            // 
            // colAllPaymentAmount
            // 
            this.colAllPaymentAmount.DataPropertyName = "PaymentAmount";
            this.colAllPaymentAmount.HeaderText = "实付额";
            this.colAllPaymentAmount.Name = "colAllPaymentAmount";
            this.colAllPaymentAmount.Width = 80;
            // 
            // colAllIsPayment
            // 
            this.colAllIsPayment.DataPropertyName = "IsPayment";
            this.colAllIsPayment.HeaderText = "已付款";
            this.colAllIsPayment.Name = "colAllIsPayment";
            this.colAllIsPayment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAllIsPayment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAllIsPayment.Width = 60;
            // 
            // colAllPaymentTime
            // 
            this.colAllPaymentTime.DataPropertyName = "PaymentTime";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllPaymentTime.DefaultCellStyle = dataGridViewCellStyle28;
            this.colAllPaymentTime.HeaderText = "付款时间";
            this.colAllPaymentTime.Name = "colAllPaymentTime";
            this.colAllPaymentTime.ReadOnly = true;
            // 
            // colAllPayer
            // 
            this.colAllPayer.DataPropertyName = "Payer";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllPayer.DefaultCellStyle = dataGridViewCellStyle29;
            this.colAllPayer.HeaderText = "付款人";
            this.colAllPayer.Name = "colAllPayer";
            this.colAllPayer.ReadOnly = true;
            // 
            // colAllCreatedName
            // 
            this.colAllCreatedName.DataPropertyName = "CreatedName";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllCreatedName.DefaultCellStyle = dataGridViewCellStyle30;
            this.colAllCreatedName.HeaderText = "录入人";
            this.colAllCreatedName.Name = "colAllCreatedName";
            this.colAllCreatedName.ReadOnly = true;
            this.colAllCreatedName.Width = 80;
            // 
            // colAllCreatedTime
            // 
            this.colAllCreatedTime.DataPropertyName = "CreatedTime";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colAllCreatedTime.DefaultCellStyle = dataGridViewCellStyle31;
            this.colAllCreatedTime.HeaderText = "录入时间";
            this.colAllCreatedTime.Name = "colAllCreatedTime";
            this.colAllCreatedTime.ReadOnly = true;
            // 
            // colAllBOMGUID
            // 
            this.colAllBOMGUID.DataPropertyName = "BOMGUID";
            this.colAllBOMGUID.HeaderText = "需求主表GUID";
            this.colAllBOMGUID.Name = "colAllBOMGUID";
            this.colAllBOMGUID.Visible = false;
            // 
            // colAllBDLineID
            // 
            this.colAllBDLineID.DataPropertyName = "BDLineID";
            this.colAllBDLineID.HeaderText = "需求明细ID";
            this.colAllBDLineID.Name = "colAllBDLineID";
            this.colAllBDLineID.Visible = false;
            // 
            // colAllIsActive
            // 
            this.colAllIsActive.DataPropertyName = "IsActive";
            this.colAllIsActive.HeaderText = "数据状态";
            this.colAllIsActive.Name = "colAllIsActive";
            this.colAllIsActive.Visible = false;
            // 
            // tcpCustomerRequest
            // 
            this.tcpCustomerRequest.Controls.Add(this.ucPanelEx2);
            this.tcpCustomerRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpCustomerRequest.Location = new System.Drawing.Point(0, 29);
            this.tcpCustomerRequest.Name = "tcpCustomerRequest";
            this.tcpCustomerRequest.Padding = new System.Windows.Forms.Padding(1);
            this.tcpCustomerRequest.Size = new System.Drawing.Size(944, 288);
            this.tcpCustomerRequest.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpCustomerRequest.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpCustomerRequest.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpCustomerRequest.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpCustomerRequest.Style.GradientAngle = 90;
            this.tcpCustomerRequest.TabIndex = 7;
            this.tcpCustomerRequest.TabItem = this.tiCustomerRequest;
            // 
            // ucPanelEx2
            // 
            this.ucPanelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx2.Controls.Add(this.dgvCustomerRequest);
            this.ucPanelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanelEx2.Location = new System.Drawing.Point(1, 1);
            this.ucPanelEx2.Name = "ucPanelEx2";
            this.ucPanelEx2.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx2.Size = new System.Drawing.Size(942, 286);
            this.ucPanelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucPanelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.ucPanelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx2.Style.GradientAngle = 90;
            this.ucPanelEx2.TabIndex = 3;
            this.ucPanelEx2.Text = "ucPanelEx2";
            // 
            // dgvCustomerRequest
            // 
            this.dgvCustomerRequest.AllowUserToAddRows = false;
            this.dgvCustomerRequest.AllowUserToDeleteRows = false;
            this.dgvCustomerRequest.AllowUserToOrderColumns = true;
            this.dgvCustomerRequest.BackgroundColor = System.Drawing.Color.White;
            this.dgvCustomerRequest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCustomerRequest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvCustomerRequest.ColumnHeadersHeight = 25;
            this.dgvCustomerRequest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCustomerRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRQSelect,
            this.colRQBillNo,
            this.colRQCompanyName,
            this.colRQModel,
            this.colRQQty,
            this.colRQPackaging,
            this.colRQBrand,
            this.colRQMakeYear,
            this.colRQRemark,
            this.colRQCreatedName,
            this.colRQCreatedTime,
            this.colRQBOMGUID,
            this.colRQBDLineID,
            this.colRQIsActive});
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomerRequest.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvCustomerRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomerRequest.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvCustomerRequest.HighlightSelectedColumnHeaders = false;
            this.dgvCustomerRequest.Location = new System.Drawing.Point(1, 1);
            this.dgvCustomerRequest.Name = "dgvCustomerRequest";
            this.dgvCustomerRequest.PaintEnhancedSelection = false;
            this.dgvCustomerRequest.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvCustomerRequest.RowHeadersWidth = 40;
            this.dgvCustomerRequest.RowTemplate.Height = 23;
            this.dgvCustomerRequest.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomerRequest.SelectAllSignVisible = false;
            this.dgvCustomerRequest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCustomerRequest.ShowRowNo = true;
            this.dgvCustomerRequest.Size = new System.Drawing.Size(940, 284);
            this.dgvCustomerRequest.TabIndex = 1;
            this.dgvCustomerRequest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCustomerRequest_CellDoubleClick);
            this.dgvCustomerRequest.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvCustomerRequest_DataBindingComplete);
            this.dgvCustomerRequest.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCustomerRequest_EditingControlShowing);
            // 
            // colRQSelect
            // 
            this.colRQSelect.HeaderText = "选";
            this.colRQSelect.Name = "colRQSelect";
            this.colRQSelect.Width = 40;
            // 
            // colRQBillNo
            // 
            this.colRQBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colRQBillNo.DefaultCellStyle = dataGridViewCellStyle34;
            this.colRQBillNo.HeaderText = "单号";
            this.colRQBillNo.Name = "colRQBillNo";
            this.colRQBillNo.ReadOnly = true;
            this.colRQBillNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRQBillNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRQBillNo.Width = 90;
            // 
            // colRQCompanyName
            // 
            this.colRQCompanyName.DataPropertyName = "CustomerName";
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colRQCompanyName.DefaultCellStyle = dataGridViewCellStyle35;
            this.colRQCompanyName.HeaderText = "公司";
            this.colRQCompanyName.Name = "colRQCompanyName";
            this.colRQCompanyName.ReadOnly = true;
            this.colRQCompanyName.Width = 250;
            // 
            // colRQModel
            // 
            this.colRQModel.DataPropertyName = "Model";
            this.colRQModel.HeaderText = "型号";
            this.colRQModel.Name = "colRQModel";
            // 
            // colRQQty
            // 
            this.colRQQty.DataPropertyName = "Qty";
            this.colRQQty.HeaderText = "数量";
            this.colRQQty.Name = "colRQQty";
            this.colRQQty.Width = 60;
            // 
            // colRQPackaging
            // 
            this.colRQPackaging.DataPropertyName = "Packaging";
            this.colRQPackaging.HeaderText = "封装";
            this.colRQPackaging.Name = "colRQPackaging";
            this.colRQPackaging.Width = 80;
            // 
            // colRQBrand
            // 
            this.colRQBrand.DataPropertyName = "Brand";
            this.colRQBrand.HeaderText = "品牌";
            this.colRQBrand.Name = "colRQBrand";
            this.colRQBrand.Width = 80;
            // 
            // colRQMakeYear
            // 
            this.colRQMakeYear.DataPropertyName = "MakeYear";
            this.colRQMakeYear.HeaderText = "年份";
            this.colRQMakeYear.Name = "colRQMakeYear";
            this.colRQMakeYear.Width = 80;
            // 
            // colRQRemark
            // 
            this.colRQRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRQRemark.DataPropertyName = "Remark";
            this.colRQRemark.HeaderText = "客户备注";
            this.colRQRemark.Name = "colRQRemark";
            // 
            // colRQCreatedName
            // 
            this.colRQCreatedName.DataPropertyName = "CreatedName";
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colRQCreatedName.DefaultCellStyle = dataGridViewCellStyle36;
            this.colRQCreatedName.HeaderText = "录入人";
            this.colRQCreatedName.Name = "colRQCreatedName";
            this.colRQCreatedName.ReadOnly = true;
            this.colRQCreatedName.Width = 80;
            // 
            // colRQCreatedTime
            // 
            this.colRQCreatedTime.DataPropertyName = "CreatedTime";
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colRQCreatedTime.DefaultCellStyle = dataGridViewCellStyle37;
            this.colRQCreatedTime.HeaderText = "录入时间";
            this.colRQCreatedTime.Name = "colRQCreatedTime";
            this.colRQCreatedTime.ReadOnly = true;
            // 
            // colRQBOMGUID
            // 
            this.colRQBOMGUID.DataPropertyName = "BOMGUID";
            this.colRQBOMGUID.HeaderText = "需求主表GUID";
            this.colRQBOMGUID.Name = "colRQBOMGUID";
            this.colRQBOMGUID.Visible = false;
            // 
            // colRQBDLineID
            // 
            this.colRQBDLineID.DataPropertyName = "BDLineID";
            this.colRQBDLineID.HeaderText = "需求明细ID";
            this.colRQBDLineID.Name = "colRQBDLineID";
            this.colRQBDLineID.Visible = false;
            // 
            // colRQIsActive
            // 
            this.colRQIsActive.DataPropertyName = "IsActive";
            this.colRQIsActive.HeaderText = "数据状态";
            this.colRQIsActive.Name = "colRQIsActive";
            this.colRQIsActive.Visible = false;
            // 
            // tcpQuotePrice
            // 
            this.tcpQuotePrice.Controls.Add(this.ucPanelEx4);
            this.tcpQuotePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpQuotePrice.Location = new System.Drawing.Point(0, 29);
            this.tcpQuotePrice.Name = "tcpQuotePrice";
            this.tcpQuotePrice.Padding = new System.Windows.Forms.Padding(1);
            this.tcpQuotePrice.Size = new System.Drawing.Size(944, 288);
            this.tcpQuotePrice.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpQuotePrice.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpQuotePrice.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpQuotePrice.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpQuotePrice.Style.GradientAngle = 90;
            this.tcpQuotePrice.TabIndex = 8;
            this.tcpQuotePrice.TabItem = this.tiQuotePrice;
            // 
            // ucPanelEx4
            // 
            this.ucPanelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx4.Controls.Add(this.dgvQuotedPrice);
            this.ucPanelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanelEx4.Location = new System.Drawing.Point(1, 1);
            this.ucPanelEx4.Name = "ucPanelEx4";
            this.ucPanelEx4.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx4.Size = new System.Drawing.Size(942, 286);
            this.ucPanelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucPanelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx4.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.ucPanelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx4.Style.GradientAngle = 90;
            this.ucPanelEx4.TabIndex = 5;
            this.ucPanelEx4.Text = "ucPanelEx4";
            // 
            // dgvQuotedPrice
            // 
            this.dgvQuotedPrice.AllowUserToAddRows = false;
            this.dgvQuotedPrice.AllowUserToDeleteRows = false;
            this.dgvQuotedPrice.AllowUserToOrderColumns = true;
            this.dgvQuotedPrice.BackgroundColor = System.Drawing.Color.White;
            this.dgvQuotedPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuotedPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.dgvQuotedPrice.ColumnHeadersHeight = 25;
            this.dgvQuotedPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvQuotedPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQPSelect,
            this.colQPBillNo,
            this.colQPCustomerName,
            this.colQPModel,
            this.colQPQty,
            this.colQPAcceptPrice,
            this.colQPBuyPrice,
            this.colQPQuotePrice,
            this.colQPSalesPrice,
            this.colQPProfitMargin,
            this.colQPProfit,
            this.colQPQuotedTime,
            this.colQPQuotedByName,
            this.colQPBOMGUID,
            this.colQPBDLineID,
            this.colQPIsActive});
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuotedPrice.DefaultCellStyle = dataGridViewCellStyle47;
            this.dgvQuotedPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuotedPrice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvQuotedPrice.HighlightSelectedColumnHeaders = false;
            this.dgvQuotedPrice.Location = new System.Drawing.Point(1, 1);
            this.dgvQuotedPrice.Name = "dgvQuotedPrice";
            this.dgvQuotedPrice.PaintEnhancedSelection = false;
            this.dgvQuotedPrice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvQuotedPrice.RowHeadersWidth = 40;
            this.dgvQuotedPrice.RowTemplate.Height = 23;
            this.dgvQuotedPrice.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuotedPrice.SelectAllSignVisible = false;
            this.dgvQuotedPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvQuotedPrice.ShowRowNo = true;
            this.dgvQuotedPrice.Size = new System.Drawing.Size(940, 284);
            this.dgvQuotedPrice.TabIndex = 3;
            this.dgvQuotedPrice.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuotedPrice_CellValueChanged);
            this.dgvQuotedPrice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvQuotedPrice_DataBindingComplete);
            // 
            // colQPSelect
            // 
            this.colQPSelect.HeaderText = "选";
            this.colQPSelect.Name = "colQPSelect";
            this.colQPSelect.Width = 40;
            // 
            // colQPBillNo
            // 
            this.colQPBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPBillNo.DefaultCellStyle = dataGridViewCellStyle38;
            this.colQPBillNo.HeaderText = "单号";
            this.colQPBillNo.Name = "colQPBillNo";
            this.colQPBillNo.ReadOnly = true;
            this.colQPBillNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colQPBillNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQPBillNo.Width = 90;
            // 
            // colQPCustomerName
            // 
            this.colQPCustomerName.DataPropertyName = "CustomerName";
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPCustomerName.DefaultCellStyle = dataGridViewCellStyle39;
            this.colQPCustomerName.HeaderText = "公司";
            this.colQPCustomerName.Name = "colQPCustomerName";
            this.colQPCustomerName.ReadOnly = true;
            this.colQPCustomerName.Width = 250;
            // 
            // colQPModel
            // 
            this.colQPModel.DataPropertyName = "Model";
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPModel.DefaultCellStyle = dataGridViewCellStyle40;
            this.colQPModel.HeaderText = "型号";
            this.colQPModel.Name = "colQPModel";
            this.colQPModel.ReadOnly = true;
            // 
            // colQPQty
            // 
            this.colQPQty.DataPropertyName = "Qty";
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPQty.DefaultCellStyle = dataGridViewCellStyle41;
            this.colQPQty.HeaderText = "数量";
            this.colQPQty.Name = "colQPQty";
            this.colQPQty.ReadOnly = true;
            this.colQPQty.Width = 60;
            // 
            // colQPAcceptPrice
            // 
            this.colQPAcceptPrice.DataPropertyName = "AcceptPrice";
            this.colQPAcceptPrice.HeaderText = "接受价";
            this.colQPAcceptPrice.Name = "colQPAcceptPrice";
            this.colQPAcceptPrice.Width = 80;
            // 
            // colQPBuyPrice
            // 
            this.colQPBuyPrice.DataPropertyName = "BuyPrice";
            this.colQPBuyPrice.HeaderText = "采购价";
            this.colQPBuyPrice.Name = "colQPBuyPrice";
            this.colQPBuyPrice.Width = 80;
            // 
            // colQPQuotePrice
            // 
            this.colQPQuotePrice.DataPropertyName = "QuotePrice";
            this.colQPQuotePrice.HeaderText = "报价";
            this.colQPQuotePrice.Name = "colQPQuotePrice";
            this.colQPQuotePrice.Width = 80;
            // 
            // colQPSalesPrice
            // 
            this.colQPSalesPrice.DataPropertyName = "SalesPrice";
            this.colQPSalesPrice.HeaderText = "成交价";
            this.colQPSalesPrice.Name = "colQPSalesPrice";
            this.colQPSalesPrice.Width = 80;
            // 
            // colQPProfitMargin
            // 
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPProfitMargin.DefaultCellStyle = dataGridViewCellStyle42;
            this.colQPProfitMargin.HeaderText = "毛利率";
            this.colQPProfitMargin.Name = "colQPProfitMargin";
            this.colQPProfitMargin.ReadOnly = true;
            this.colQPProfitMargin.Width = 80;
            // 
            // colQPProfit
            // 
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPProfit.DefaultCellStyle = dataGridViewCellStyle43;
            this.colQPProfit.HeaderText = "毛利额";
            this.colQPProfit.Name = "colQPProfit";
            this.colQPProfit.ReadOnly = true;
            // 
            // colQPQuotedTime
            // 
            this.colQPQuotedTime.DataPropertyName = "QuotedTime";
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPQuotedTime.DefaultCellStyle = dataGridViewCellStyle44;
            this.colQPQuotedTime.HeaderText = "报价时间";
            this.colQPQuotedTime.Name = "colQPQuotedTime";
            this.colQPQuotedTime.ReadOnly = true;
            // 
            // colQPQuotedByName
            // 
            this.colQPQuotedByName.DataPropertyName = "QuotedByName";
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colQPQuotedByName.DefaultCellStyle = dataGridViewCellStyle45;
            this.colQPQuotedByName.HeaderText = "报价人";
            this.colQPQuotedByName.Name = "colQPQuotedByName";
            this.colQPQuotedByName.ReadOnly = true;
            this.colQPQuotedByName.Width = 80;
            // 
            // colQPBOMGUID
            // 
            this.colQPBOMGUID.DataPropertyName = "BOMGUID";
            this.colQPBOMGUID.HeaderText = "需求主表GUID";
            this.colQPBOMGUID.Name = "colQPBOMGUID";
            this.colQPBOMGUID.Visible = false;
            // 
            // colQPBDLineID
            // 
            this.colQPBDLineID.DataPropertyName = "BDLineID";
            this.colQPBDLineID.HeaderText = "需求明细ID";
            this.colQPBDLineID.Name = "colQPBDLineID";
            this.colQPBDLineID.Visible = false;
            // 
            // colQPIsActive
            // 
            this.colQPIsActive.DataPropertyName = "IsActive";
            this.colQPIsActive.HeaderText = "数据状态";
            this.colQPIsActive.Name = "colQPIsActive";
            this.colQPIsActive.Visible = false;
            // 
            // tcpTransports
            // 
            this.tcpTransports.Controls.Add(this.ucPanelEx5);
            this.tcpTransports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpTransports.Location = new System.Drawing.Point(0, 29);
            this.tcpTransports.Name = "tcpTransports";
            this.tcpTransports.Padding = new System.Windows.Forms.Padding(1);
            this.tcpTransports.Size = new System.Drawing.Size(944, 288);
            this.tcpTransports.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpTransports.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpTransports.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpTransports.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpTransports.Style.GradientAngle = 90;
            this.tcpTransports.TabIndex = 9;
            this.tcpTransports.TabItem = this.tiTransports;
            // 
            // ucPanelEx5
            // 
            this.ucPanelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx5.Controls.Add(this.dgvTransports);
            this.ucPanelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanelEx5.Location = new System.Drawing.Point(1, 1);
            this.ucPanelEx5.Name = "ucPanelEx5";
            this.ucPanelEx5.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx5.Size = new System.Drawing.Size(942, 286);
            this.ucPanelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucPanelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx5.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.ucPanelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx5.Style.GradientAngle = 90;
            this.ucPanelEx5.TabIndex = 5;
            this.ucPanelEx5.Text = "ucPanelEx5";
            // 
            // dgvTransports
            // 
            this.dgvTransports.AllowUserToAddRows = false;
            this.dgvTransports.AllowUserToDeleteRows = false;
            this.dgvTransports.AllowUserToOrderColumns = true;
            this.dgvTransports.BackgroundColor = System.Drawing.Color.White;
            this.dgvTransports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.dgvTransports.ColumnHeadersHeight = 25;
            this.dgvTransports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTransports.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTPSelect,
            this.colTPBillNo,
            this.colTPCustomerName,
            this.colTPModel,
            this.colTPQty,
            this.colTPTransportCompany,
            this.colTPShippingNo,
            this.colTPIsShip,
            this.colTPDeliveryTime,
            this.colTPShipper,
            this.colTPBOMGUID,
            this.colTPBDLineID,
            this.colTPIsActive});
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransports.DefaultCellStyle = dataGridViewCellStyle49;
            this.dgvTransports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransports.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTransports.HighlightSelectedColumnHeaders = false;
            this.dgvTransports.Location = new System.Drawing.Point(1, 1);
            this.dgvTransports.Name = "dgvTransports";
            this.dgvTransports.PaintEnhancedSelection = false;
            this.dgvTransports.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvTransports.RowHeadersWidth = 40;
            this.dgvTransports.RowTemplate.Height = 23;
            this.dgvTransports.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransports.SelectAllSignVisible = false;
            this.dgvTransports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTransports.ShowRowNo = true;
            this.dgvTransports.Size = new System.Drawing.Size(940, 284);
            this.dgvTransports.TabIndex = 3;
            this.dgvTransports.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTransports_DataBindingComplete);
            // 
            // colTPSelect
            // 
            this.colTPSelect.HeaderText = "选";
            this.colTPSelect.Name = "colTPSelect";
            this.colTPSelect.Width = 40;
            // 
            // colTPBillNo
            // 
            this.colTPBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colTPBillNo.DefaultCellStyle = dataGridViewCellStyle50;
            this.colTPBillNo.HeaderText = "单号";
            this.colTPBillNo.Name = "colTPBillNo";
            this.colTPBillNo.ReadOnly = true;
            this.colTPBillNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTPBillNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTPBillNo.Width = 90;
            // 
            // colTPCustomerName
            // 
            this.colTPCustomerName.DataPropertyName = "CustomerName";
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colTPCustomerName.DefaultCellStyle = dataGridViewCellStyle51;
            this.colTPCustomerName.HeaderText = "公司";
            this.colTPCustomerName.Name = "colTPCustomerName";
            this.colTPCustomerName.ReadOnly = true;
            this.colTPCustomerName.Width = 250;
            // 
            // colTPModel
            // 
            this.colTPModel.DataPropertyName = "Model";
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colTPModel.DefaultCellStyle = dataGridViewCellStyle52;
            this.colTPModel.HeaderText = "型号";
            this.colTPModel.Name = "colTPModel";
            this.colTPModel.ReadOnly = true;
            // 
            // colTPQty
            // 
            this.colTPQty.DataPropertyName = "Qty";
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colTPQty.DefaultCellStyle = dataGridViewCellStyle53;
            this.colTPQty.HeaderText = "数量";
            this.colTPQty.Name = "colTPQty";
            this.colTPQty.ReadOnly = true;
            this.colTPQty.Width = 60;
            // 
            // colTPTransportCompany
            // 
            this.colTPTransportCompany.DataPropertyName = "TransportCompany";
            this.colTPTransportCompany.HeaderText = "快递公司";
            this.colTPTransportCompany.Name = "colTPTransportCompany";
            this.colTPTransportCompany.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTPTransportCompany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTPTransportCompany.Width = 120;
            // 
            // colTPShippingNo
            // 
            this.colTPShippingNo.DataPropertyName = "ShippingNo";
            this.colTPShippingNo.HeaderText = "快递单号";
            this.colTPShippingNo.Name = "colTPShippingNo";
            this.colTPShippingNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTPShippingNo.Width = 150;
            // 
            // colTPIsShip
            // 
            this.colTPIsShip.DataPropertyName = "IsShip";
            this.colTPIsShip.HeaderText = "已发货";
            this.colTPIsShip.Name = "colTPIsShip";
            this.colTPIsShip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTPIsShip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTPIsShip.Width = 80;
            // 
            // colTPDeliveryTime
            // 
            this.colTPDeliveryTime.DataPropertyName = "DeliveryTime";
            dataGridViewCellStyle54.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colTPDeliveryTime.DefaultCellStyle = dataGridViewCellStyle54;
            this.colTPDeliveryTime.HeaderText = "发货时间";
            this.colTPDeliveryTime.Name = "colTPDeliveryTime";
            this.colTPDeliveryTime.ReadOnly = true;
            this.colTPDeliveryTime.Width = 110;
            // 
            // colTPShipper
            // 
            this.colTPShipper.DataPropertyName = "Shipper";
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colTPShipper.DefaultCellStyle = dataGridViewCellStyle55;
            this.colTPShipper.HeaderText = "发货人";
            this.colTPShipper.Name = "colTPShipper";
            this.colTPShipper.ReadOnly = true;
            this.colTPShipper.Width = 80;
            // 
            // colTPBOMGUID
            // 
            this.colTPBOMGUID.DataPropertyName = "BOMGUID";
            this.colTPBOMGUID.HeaderText = "需求主表GUID";
            this.colTPBOMGUID.Name = "colTPBOMGUID";
            this.colTPBOMGUID.Visible = false;
            // 
            // colTPBDLineID
            // 
            this.colTPBDLineID.DataPropertyName = "BDLineID";
            this.colTPBDLineID.HeaderText = "需求明细ID";
            this.colTPBDLineID.Name = "colTPBDLineID";
            this.colTPBDLineID.Visible = false;
            // 
            // colTPIsActive
            // 
            this.colTPIsActive.DataPropertyName = "IsActive";
            this.colTPIsActive.HeaderText = "数据状态";
            this.colTPIsActive.Name = "colTPIsActive";
            this.colTPIsActive.Visible = false;
            // 
            // tcpFinance
            // 
            this.tcpFinance.Controls.Add(this.ucPanelEx6);
            this.tcpFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpFinance.Location = new System.Drawing.Point(0, 29);
            this.tcpFinance.Name = "tcpFinance";
            this.tcpFinance.Padding = new System.Windows.Forms.Padding(1);
            this.tcpFinance.Size = new System.Drawing.Size(944, 288);
            this.tcpFinance.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpFinance.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tcpFinance.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpFinance.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpFinance.Style.GradientAngle = 90;
            this.tcpFinance.TabIndex = 10;
            this.tcpFinance.TabItem = this.tiFinance;
            // 
            // ucPanelEx6
            // 
            this.ucPanelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx6.Controls.Add(this.dgvFinance);
            this.ucPanelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanelEx6.Location = new System.Drawing.Point(1, 1);
            this.ucPanelEx6.Name = "ucPanelEx6";
            this.ucPanelEx6.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx6.Size = new System.Drawing.Size(942, 286);
            this.ucPanelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucPanelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx6.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.ucPanelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx6.Style.GradientAngle = 90;
            this.ucPanelEx6.TabIndex = 5;
            this.ucPanelEx6.Text = "ucPanelEx6";
            // 
            // dgvFinance
            // 
            this.dgvFinance.AllowUserToAddRows = false;
            this.dgvFinance.AllowUserToDeleteRows = false;
            this.dgvFinance.AllowUserToOrderColumns = true;
            this.dgvFinance.BackgroundColor = System.Drawing.Color.White;
            this.dgvFinance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFinance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle56;
            this.dgvFinance.ColumnHeadersHeight = 25;
            this.dgvFinance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFinance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFNSelect,
            this.colFNBillNo,
            this.colFNCustomerName,
            this.colFNModel,
            this.colFNQty,
            this.colFNReceivableAmount,
            this.colFNReceivedAmount,
            this.colFNIsReceived,
            this.colFNReceivedTime,
            this.colFNPayee,
            this.colFNPayableAmount,
            this.colFNPaymentAmount,
            this.colFNIsPayment,
            this.colFNPaymentTime,
            this.colFNPayer,
            this.colFNBOMGUID,
            this.colFNBDLineID,
            this.colFNIsActive,
            this.colFNBuyPrice,
            this.colFNSalesPrice});
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFinance.DefaultCellStyle = dataGridViewCellStyle57;
            this.dgvFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFinance.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvFinance.HighlightSelectedColumnHeaders = false;
            this.dgvFinance.Location = new System.Drawing.Point(1, 1);
            this.dgvFinance.Name = "dgvFinance";
            this.dgvFinance.PaintEnhancedSelection = false;
            this.dgvFinance.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvFinance.RowHeadersWidth = 40;
            this.dgvFinance.RowTemplate.Height = 23;
            this.dgvFinance.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFinance.SelectAllSignVisible = false;
            this.dgvFinance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFinance.ShowRowNo = true;
            this.dgvFinance.Size = new System.Drawing.Size(940, 284);
            this.dgvFinance.TabIndex = 3;
            this.dgvFinance.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFinance_CellValueChanged);
            this.dgvFinance.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvFinance_DataBindingComplete);
            // 
            // colFNSelect
            // 
            this.colFNSelect.HeaderText = "选";
            this.colFNSelect.Name = "colFNSelect";
            this.colFNSelect.Width = 40;
            // 
            // colFNBillNo
            // 
            this.colFNBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle58.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colFNBillNo.DefaultCellStyle = dataGridViewCellStyle58;
            this.colFNBillNo.HeaderText = "单号";
            this.colFNBillNo.Name = "colFNBillNo";
            this.colFNBillNo.ReadOnly = true;
            this.colFNBillNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFNBillNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFNBillNo.Width = 90;
            // 
            // colFNCustomerName
            // 
            this.colFNCustomerName.DataPropertyName = "CustomerName";
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle59.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colFNCustomerName.DefaultCellStyle = dataGridViewCellStyle59;
            this.colFNCustomerName.HeaderText = "公司";
            this.colFNCustomerName.Name = "colFNCustomerName";
            this.colFNCustomerName.ReadOnly = true;
            this.colFNCustomerName.Width = 250;
            // 
            // colFNModel
            // 
            this.colFNModel.DataPropertyName = "Model";
            this.colFNModel.HeaderText = "型号";
            this.colFNModel.Name = "colFNModel";
            this.colFNModel.ReadOnly = true;
            // 
            // colFNQty
            // 
            this.colFNQty.DataPropertyName = "Qty";
            this.colFNQty.HeaderText = "数量";
            this.colFNQty.Name = "colFNQty";
            this.colFNQty.Width = 60;
            // 
            // colFNReceivableAmount
            // 
            this.colFNReceivableAmount.DataPropertyName = "ReceivableAmount";
            this.colFNReceivableAmount.HeaderText = "应收额";
            this.colFNReceivableAmount.Name = "colFNReceivableAmount";
            this.colFNReceivableAmount.Width = 80;
            // 
            // colFNReceivedAmount
            // 
            this.colFNReceivedAmount.DataPropertyName = "ReceivedAmount";
            this.colFNReceivedAmount.HeaderText = "实收额";
            this.colFNReceivedAmount.Name = "colFNReceivedAmount";
            this.colFNReceivedAmount.Width = 80;
            // 
            // colFNIsReceived
            // 
            this.colFNIsReceived.DataPropertyName = "IsReceived";
            this.colFNIsReceived.HeaderText = "已收款";
            this.colFNIsReceived.Name = "colFNIsReceived";
            this.colFNIsReceived.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFNIsReceived.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colFNIsReceived.Width = 60;
            // 
            // colFNReceivedTime
            // 
            this.colFNReceivedTime.DataPropertyName = "ReceivedTime";
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colFNReceivedTime.DefaultCellStyle = dataGridViewCellStyle60;
            this.colFNReceivedTime.HeaderText = "收款时间";
            this.colFNReceivedTime.Name = "colFNReceivedTime";
            this.colFNReceivedTime.ReadOnly = true;
            this.colFNReceivedTime.Width = 110;
            // 
            // colFNPayee
            // 
            this.colFNPayee.DataPropertyName = "Payee";
            dataGridViewCellStyle61.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colFNPayee.DefaultCellStyle = dataGridViewCellStyle61;
            this.colFNPayee.HeaderText = "收款人";
            this.colFNPayee.Name = "colFNPayee";
            this.colFNPayee.ReadOnly = true;
            this.colFNPayee.Width = 80;
            // 
            // colFNPayableAmount
            // 
            this.colFNPayableAmount.DataPropertyName = "PayableAmount";
            this.colFNPayableAmount.HeaderText = "应付额";
            this.colFNPayableAmount.Name = "colFNPayableAmount";
            this.colFNPayableAmount.Width = 80;
            // 
            // colFNPaymentAmount
            // 
            this.colFNPaymentAmount.DataPropertyName = "PaymentAmount";
            this.colFNPaymentAmount.HeaderText = "实付额";
            this.colFNPaymentAmount.Name = "colFNPaymentAmount";
            this.colFNPaymentAmount.Width = 80;
            // 
            // colFNIsPayment
            // 
            this.colFNIsPayment.DataPropertyName = "IsPayment";
            this.colFNIsPayment.HeaderText = "已付款";
            this.colFNIsPayment.Name = "colFNIsPayment";
            this.colFNIsPayment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFNIsPayment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colFNIsPayment.Width = 60;
            // 
            // colFNPaymentTime
            // 
            this.colFNPaymentTime.DataPropertyName = "PaymentTime";
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colFNPaymentTime.DefaultCellStyle = dataGridViewCellStyle62;
            this.colFNPaymentTime.HeaderText = "付款时间";
            this.colFNPaymentTime.Name = "colFNPaymentTime";
            // 
            // colFNPayer
            // 
            this.colFNPayer.DataPropertyName = "Payer";
            dataGridViewCellStyle63.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.colFNPayer.DefaultCellStyle = dataGridViewCellStyle63;
            this.colFNPayer.HeaderText = "付款人";
            this.colFNPayer.Name = "colFNPayer";
            // 
            // colFNBOMGUID
            // 
            this.colFNBOMGUID.DataPropertyName = "BOMGUID";
            this.colFNBOMGUID.HeaderText = "需求主表GUID";
            this.colFNBOMGUID.Name = "colFNBOMGUID";
            this.colFNBOMGUID.Visible = false;
            // 
            // colFNBDLineID
            // 
            this.colFNBDLineID.DataPropertyName = "BDLineID";
            this.colFNBDLineID.HeaderText = "需求明细ID";
            this.colFNBDLineID.Name = "colFNBDLineID";
            this.colFNBDLineID.Visible = false;
            // 
            // colFNIsActive
            // 
            this.colFNIsActive.DataPropertyName = "IsActive";
            this.colFNIsActive.HeaderText = "数据状态";
            this.colFNIsActive.Name = "colFNIsActive";
            this.colFNIsActive.Visible = false;
            // 
            // colFNBuyPrice
            // 
            this.colFNBuyPrice.DataPropertyName = "BuyPrice";
            this.colFNBuyPrice.HeaderText = "采购价";
            this.colFNBuyPrice.Name = "colFNBuyPrice";
            this.colFNBuyPrice.Visible = false;
            // 
            // colFNSalesPrice
            // 
            this.colFNSalesPrice.DataPropertyName = "SalesPrice";
            this.colFNSalesPrice.HeaderText = "成交价";
            this.colFNSalesPrice.Name = "colFNSalesPrice";
            this.colFNSalesPrice.Visible = false;
            // 
            // ucSPrice
            // 
            this.ucSPrice._model = null;
            this.ucSPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSPrice.Location = new System.Drawing.Point(5, 389);
            this.ucSPrice.Name = "ucSPrice";
            this.ucSPrice.Size = new System.Drawing.Size(944, 155);
            this.ucSPrice.TabIndex = 12;
            this.ucSPrice.CellTakeClick += new BRALELIX.Mini.Client.SPM.UcSearchPricePicPDF.MsgTakeOnClick(this.ucSPrice_CellTakeClick);
            // 
            // ucExpandableSplitter1
            // 
            this.ucExpandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ucExpandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ucExpandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ucExpandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ucExpandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucExpandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ucExpandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ucExpandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ucExpandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucExpandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.ucExpandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ucExpandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ucExpandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ucExpandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ucExpandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ucExpandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucExpandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucExpandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ucExpandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ucExpandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ucExpandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ucExpandableSplitter1.Location = new System.Drawing.Point(5, 386);
            this.ucExpandableSplitter1.Name = "ucExpandableSplitter1";
            this.ucExpandableSplitter1.Size = new System.Drawing.Size(944, 3);
            this.ucExpandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.ucExpandableSplitter1.TabIndex = 13;
            this.ucExpandableSplitter1.TabStop = false;
            // 
            // ucPanel2
            // 
            this.ucPanel2.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel2.Controls.Add(this.ucBtnSetStatus);
            this.ucPanel2.Controls.Add(this.ucBtnDel);
            this.ucPanel2.Controls.Add(this.ucLabel3);
            this.ucPanel2.Controls.Add(this.ucBtnSave);
            this.ucPanel2.Controls.Add(this.ucBtnFindByMarket);
            this.ucPanel2.Controls.Add(this.ucBtnLoadRequest);
            this.ucPanel2.Controls.Add(this.ucBtnAddRequest);
            this.ucPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel2.Location = new System.Drawing.Point(5, 37);
            this.ucPanel2.Name = "ucPanel2";
            this.ucPanel2.Padding = new System.Windows.Forms.Padding(0, 4, 10, 4);
            this.ucPanel2.Size = new System.Drawing.Size(944, 32);
            this.ucPanel2.TabIndex = 14;
            // 
            // ucBtnSetStatus
            // 
            this.ucBtnSetStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnSetStatus.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ucBtnSetStatus.Enabled = false;
            this.ucBtnSetStatus.Location = new System.Drawing.Point(247, 4);
            this.ucBtnSetStatus.Name = "ucBtnSetStatus";
            this.ucBtnSetStatus.Size = new System.Drawing.Size(96, 23);
            this.ucBtnSetStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnSetStatus.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biSetInquiry,
            this.biSetIsShip,
            this.biSetIsReceived,
            this.biSetIsPayment,
            this.biIsLocked});
            this.ucBtnSetStatus.TabIndex = 7;
            this.ucBtnSetStatus.Text = "无需设置状态";
            this.ucBtnSetStatus.Click += new System.EventHandler(this.ucBtnSetStatus_Click);
            // 
            // biSetInquiry
            // 
            this.biSetInquiry.GlobalItem = false;
            this.biSetInquiry.Name = "biSetInquiry";
            this.biSetInquiry.Text = "设置已查价";
            this.biSetInquiry.Click += new System.EventHandler(this.biSetInquiry_Click);
            // 
            // biSetIsShip
            // 
            this.biSetIsShip.GlobalItem = false;
            this.biSetIsShip.Name = "biSetIsShip";
            this.biSetIsShip.Text = "设置已发货";
            this.biSetIsShip.Click += new System.EventHandler(this.biSetIsShip_Click);
            // 
            // biSetIsReceived
            // 
            this.biSetIsReceived.GlobalItem = false;
            this.biSetIsReceived.Name = "biSetIsReceived";
            this.biSetIsReceived.Text = "设置已收款";
            this.biSetIsReceived.Click += new System.EventHandler(this.biSetIsReceived_Click);
            // 
            // biSetIsPayment
            // 
            this.biSetIsPayment.GlobalItem = false;
            this.biSetIsPayment.Name = "biSetIsPayment";
            this.biSetIsPayment.Text = "设置已付款";
            this.biSetIsPayment.Click += new System.EventHandler(this.biSetIsPayment_Click);
            // 
            // biIsLocked
            // 
            this.biIsLocked.GlobalItem = false;
            this.biIsLocked.Name = "biIsLocked";
            this.biIsLocked.Text = "设置已锁定";
            this.biIsLocked.Click += new System.EventHandler(this.biIsLocked_Click);
            // 
            // ucBtnDel
            // 
            this.ucBtnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ucBtnDel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucBtnDel.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_091;
            this.ucBtnDel.Location = new System.Drawing.Point(764, 4);
            this.ucBtnDel.Name = "ucBtnDel";
            this.ucBtnDel.Size = new System.Drawing.Size(80, 24);
            this.ucBtnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnDel.TabIndex = 5;
            this.ucBtnDel.Text = "删除";
            this.ucBtnDel.Click += new System.EventHandler(this.ucBtnDel_Click);
            // 
            // ucLabel3
            // 
            this.ucLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucLabel3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabel3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel3.Location = new System.Drawing.Point(844, 4);
            this.ucLabel3.Name = "ucLabel3";
            this.ucLabel3.Size = new System.Drawing.Size(10, 24);
            this.ucLabel3.TabIndex = 4;
            // 
            // ucBtnSave
            // 
            this.ucBtnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ucBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucBtnSave.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.ucBtnSave.Location = new System.Drawing.Point(854, 4);
            this.ucBtnSave.Name = "ucBtnSave";
            this.ucBtnSave.Size = new System.Drawing.Size(80, 24);
            this.ucBtnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnSave.TabIndex = 3;
            this.ucBtnSave.Text = "保存";
            this.ucBtnSave.Click += new System.EventHandler(this.ucBtnSave_Click);
            // 
            // ucBtnFindByMarket
            // 
            this.ucBtnFindByMarket.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnFindByMarket.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ucBtnFindByMarket.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_078;
            this.ucBtnFindByMarket.Location = new System.Drawing.Point(132, 4);
            this.ucBtnFindByMarket.Name = "ucBtnFindByMarket";
            this.ucBtnFindByMarket.Size = new System.Drawing.Size(96, 23);
            this.ucBtnFindByMarket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnFindByMarket.TabIndex = 2;
            this.ucBtnFindByMarket.Text = "市场找货";
            this.ucBtnFindByMarket.Click += new System.EventHandler(this.ucBtnFindByMarket_Click);
            // 
            // ucBtnLoadRequest
            // 
            this.ucBtnLoadRequest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnLoadRequest.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ucBtnLoadRequest.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_101;
            this.ucBtnLoadRequest.Location = new System.Drawing.Point(364, 4);
            this.ucBtnLoadRequest.Name = "ucBtnLoadRequest";
            this.ucBtnLoadRequest.Size = new System.Drawing.Size(96, 23);
            this.ucBtnLoadRequest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnLoadRequest.TabIndex = 1;
            this.ucBtnLoadRequest.Text = "批量导入";
            this.ucBtnLoadRequest.Visible = false;
            // 
            // ucBtnAddRequest
            // 
            this.ucBtnAddRequest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnAddRequest.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ucBtnAddRequest.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_002;
            this.ucBtnAddRequest.Location = new System.Drawing.Point(5, 4);
            this.ucBtnAddRequest.Name = "ucBtnAddRequest";
            this.ucBtnAddRequest.Size = new System.Drawing.Size(112, 23);
            this.ucBtnAddRequest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnAddRequest.TabIndex = 0;
            this.ucBtnAddRequest.Text = "增加客户需求";
            this.ucBtnAddRequest.Click += new System.EventHandler(this.ucBtnAddRequest_Click);
            // 
            // ucPanel8
            // 
            this.ucPanel8.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel8.Controls.Add(this.ucpCustomerRequest);
            this.ucPanel8.Controls.Add(this.tcSales);
            this.ucPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel8.Location = new System.Drawing.Point(5, 69);
            this.ucPanel8.Name = "ucPanel8";
            this.ucPanel8.Size = new System.Drawing.Size(944, 317);
            this.ucPanel8.TabIndex = 15;
            this.ucPanel8.Resize += new System.EventHandler(this.ucPanel8_Resize);
            // 
            // ucpCustomerRequest
            // 
            this.ucpCustomerRequest.BackColor = System.Drawing.Color.Transparent;
            this.ucpCustomerRequest.Location = new System.Drawing.Point(695, 6);
            this.ucpCustomerRequest.Name = "ucpCustomerRequest";
            this.ucpCustomerRequest.RecordCount = 0;
            this.ucpCustomerRequest.Size = new System.Drawing.Size(241, 19);
            this.ucpCustomerRequest.TabIndex = 12;
            this.ucpCustomerRequest.PageIndexChanged += new System.EventHandler(this.ucpCustomerRequest_PageIndexChanged);
            // 
            // frmSalesManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(954, 549);
            this.Controls.Add(this.ucSPrice);
            this.Controls.Add(this.ucExpandableSplitter1);
            this.Controls.Add(this.ucPanel8);
            this.Controls.Add(this.ucPanel2);
            this.Controls.Add(this.ucPanelEx1);
            this.Controls.Add(this.ucPanel1);
            this.Name = "frmSalesManage";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "frmSalesManage";
            this.Load += new System.EventHandler(this.frmSalesManage_Load);
            this.ucPanel1.ResumeLayout(false);
            this.ucPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDtpEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucDtpStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSales)).EndInit();
            this.tcSales.ResumeLayout(false);
            this.tcpAll.ResumeLayout(false);
            this.ucPanelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAll)).EndInit();
            this.tcpCustomerRequest.ResumeLayout(false);
            this.ucPanelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerRequest)).EndInit();
            this.tcpQuotePrice.ResumeLayout(false);
            this.ucPanelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuotedPrice)).EndInit();
            this.tcpTransports.ResumeLayout(false);
            this.ucPanelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransports)).EndInit();
            this.tcpFinance.ResumeLayout(false);
            this.ucPanelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinance)).EndInit();
            this.ucPanel2.ResumeLayout(false);
            this.ucPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
