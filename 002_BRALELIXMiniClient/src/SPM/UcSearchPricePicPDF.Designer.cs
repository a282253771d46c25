namespace BRALELIX.Mini.Client.SPM
{
    partial class UcSearchPricePicPDF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _boldFont != null)
            {
                _boldFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labTitle = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.tcHis = new DevComponents.DotNetBar.TabControl();
            this.tcpInquire = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvInquire = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.tiInquire = new DevComponents.DotNetBar.TabItem(this.components);
            this.colITake = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colISupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIMakeYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIPackaging = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colITelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colICreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpQuote = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvQuote = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.tiQuote = new DevComponents.DotNetBar.TabItem(this.components);
            this.colQModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQQuotePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQMakeYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQCreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcpSales = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvSales = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.tiSales = new DevComponents.DotNetBar.TabItem(this.components);
            this.colSModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSMakeYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tcHis)).BeginInit();
            this.tcHis.SuspendLayout();
            this.tcpInquire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInquire)).BeginInit();
            this.tcpQuote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuote)).BeginInit();
            this.tcpSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).BeginInit();
            this.SuspendLayout();
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // labTitle
            // 
            this.labTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labTitle.ForeColor = System.Drawing.Color.Gray;
            this.labTitle.Location = new System.Drawing.Point(0, 0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(944, 18);
            this.labTitle.TabIndex = 0;
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tcHis
            // 
            this.tcHis.CanReorderTabs = false;
            this.tcHis.Controls.Add(this.tcpInquire);
            this.tcHis.Controls.Add(this.tcpQuote);
            this.tcHis.Controls.Add(this.tcpSales);
            this.tcHis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcHis.Location = new System.Drawing.Point(0, 18);
            this.tcHis.Name = "tcHis";
            this.tcHis.SelectedTabIndex = 0;
            this.tcHis.Size = new System.Drawing.Size(944, 137);
            this.tcHis.TabIndex = 1;
            this.tcHis.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tcHis.Tabs.Add(this.tiInquire);
            this.tcHis.Tabs.Add(this.tiQuote);
            this.tcHis.Tabs.Add(this.tiSales);
            // 
            // tiInquire
            // 
            this.tiInquire.AttachedControl = this.tcpInquire;
            this.tiInquire.Name = "tiInquire";
            this.tiInquire.Text = "询价记录";
            // 
            // tcpInquire
            // 
            this.tcpInquire.Controls.Add(this.dgvInquire);
            this.tcpInquire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpInquire.Location = new System.Drawing.Point(0, 26);
            this.tcpInquire.Name = "tcpInquire";
            this.tcpInquire.Padding = new System.Windows.Forms.Padding(1);
            this.tcpInquire.Size = new System.Drawing.Size(944, 111);
            this.tcpInquire.TabIndex = 0;
            this.tcpInquire.TabItem = this.tiInquire;
            // 
            // dgvInquire
            // 
            this.dgvInquire.AllowUserToAddRows = false;
            this.dgvInquire.AllowUserToDeleteRows = false;
            this.dgvInquire.BackgroundColor = System.Drawing.Color.White;
            this.dgvInquire.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInquire.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colITake,
            this.colIModel,
            this.colISupplierName,
            this.colIPrice,
            this.colIQty,
            this.colIBrand,
            this.colIMakeYear,
            this.colIPackaging,
            this.colITelephone,
            this.colICreatedTime});
            this.dgvInquire.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInquire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInquire.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvInquire.HighlightSelectedColumnHeaders = false;
            this.dgvInquire.Location = new System.Drawing.Point(1, 1);
            this.dgvInquire.Name = "dgvInquire";
            this.dgvInquire.PaintEnhancedSelection = false;
            this.dgvInquire.ReadOnly = true;
            this.dgvInquire.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvInquire.RowTemplate.Height = 23;
            this.dgvInquire.SelectAllSignVisible = false;
            this.dgvInquire.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInquire.Size = new System.Drawing.Size(942, 109);
            this.dgvInquire.TabIndex = 0;
            this.dgvInquire.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInquire_CellContentClick);
            this.dgvInquire.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvInquire_CellFormatting);
            // 
            // colITake
            // 
            this.colITake.HeaderText = "采用";
            this.colITake.Name = "colITake";
            this.colITake.Width = 60;
            // 
            // colIModel
            // 
            this.colIModel.DataPropertyName = "Model";
            this.colIModel.HeaderText = "型号";
            this.colIModel.Name = "colIModel";
            this.colIModel.Width = 120;
            // 
            // colISupplierName
            // 
            this.colISupplierName.DataPropertyName = "SupplierName";
            this.colISupplierName.HeaderText = "供应商";
            this.colISupplierName.Name = "colISupplierName";
            this.colISupplierName.Width = 200;
            // 
            // colIPrice
            // 
            this.colIPrice.DataPropertyName = "Price";
            this.colIPrice.HeaderText = "价格";
            this.colIPrice.Name = "colIPrice";
            this.colIPrice.Width = 70;
            // 
            // colIQty
            // 
            this.colIQty.DataPropertyName = "Qty";
            this.colIQty.HeaderText = "数量";
            this.colIQty.Name = "colIQty";
            this.colIQty.Width = 60;
            // 
            // colIBrand
            // 
            this.colIBrand.DataPropertyName = "Brand";
            this.colIBrand.HeaderText = "品牌";
            this.colIBrand.Name = "colIBrand";
            this.colIBrand.Width = 80;
            // 
            // colIMakeYear
            // 
            this.colIMakeYear.DataPropertyName = "MakeYear";
            this.colIMakeYear.HeaderText = "批号";
            this.colIMakeYear.Name = "colIMakeYear";
            this.colIMakeYear.Width = 60;
            // 
            // colIPackaging
            // 
            this.colIPackaging.DataPropertyName = "Packaging";
            this.colIPackaging.HeaderText = "封装";
            this.colIPackaging.Name = "colIPackaging";
            this.colIPackaging.Width = 60;
            // 
            // colITelephone
            // 
            this.colITelephone.DataPropertyName = "Telephone";
            this.colITelephone.HeaderText = "电话";
            this.colITelephone.Name = "colITelephone";
            this.colITelephone.Width = 110;
            // 
            // colICreatedTime
            // 
            this.colICreatedTime.DataPropertyName = "CreatedTime";
            this.colICreatedTime.HeaderText = "询价时间";
            this.colICreatedTime.Name = "colICreatedTime";
            this.colICreatedTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.colICreatedTime.Width = 120;
            // 
            // tiQuote
            // 
            this.tiQuote.AttachedControl = this.tcpQuote;
            this.tiQuote.Name = "tiQuote";
            this.tiQuote.Text = "报价记录";
            // 
            // tcpQuote
            // 
            this.tcpQuote.Controls.Add(this.dgvQuote);
            this.tcpQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpQuote.Location = new System.Drawing.Point(0, 26);
            this.tcpQuote.Name = "tcpQuote";
            this.tcpQuote.Padding = new System.Windows.Forms.Padding(1);
            this.tcpQuote.Size = new System.Drawing.Size(944, 111);
            this.tcpQuote.TabIndex = 0;
            this.tcpQuote.TabItem = this.tiQuote;
            // 
            // dgvQuote
            // 
            this.dgvQuote.AllowUserToAddRows = false;
            this.dgvQuote.AllowUserToDeleteRows = false;
            this.dgvQuote.BackgroundColor = System.Drawing.Color.White;
            this.dgvQuote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQModel,
            this.colQCustomerName,
            this.colQQuotePrice,
            this.colQQty,
            this.colQBrand,
            this.colQMakeYear,
            this.colQCreatedTime});
            this.dgvQuote.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuote.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvQuote.HighlightSelectedColumnHeaders = false;
            this.dgvQuote.Location = new System.Drawing.Point(1, 1);
            this.dgvQuote.Name = "dgvQuote";
            this.dgvQuote.PaintEnhancedSelection = false;
            this.dgvQuote.ReadOnly = true;
            this.dgvQuote.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvQuote.RowTemplate.Height = 23;
            this.dgvQuote.SelectAllSignVisible = false;
            this.dgvQuote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQuote.Size = new System.Drawing.Size(942, 109);
            this.dgvQuote.TabIndex = 0;
            this.dgvQuote.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCustomer_CellFormatting);
            // 
            // colQModel
            // 
            this.colQModel.DataPropertyName = "Model";
            this.colQModel.HeaderText = "型号";
            this.colQModel.Name = "colQModel";
            this.colQModel.Width = 120;
            // 
            // colQCustomerName
            // 
            this.colQCustomerName.DataPropertyName = "CustomerName";
            this.colQCustomerName.HeaderText = "客户";
            this.colQCustomerName.Name = "colQCustomerName";
            this.colQCustomerName.Width = 200;
            // 
            // colQQuotePrice
            // 
            this.colQQuotePrice.DataPropertyName = "QuotePrice";
            this.colQQuotePrice.HeaderText = "报价";
            this.colQQuotePrice.Name = "colQQuotePrice";
            this.colQQuotePrice.Width = 70;
            // 
            // colQQty
            // 
            this.colQQty.DataPropertyName = "Qty";
            this.colQQty.HeaderText = "数量";
            this.colQQty.Name = "colQQty";
            this.colQQty.Width = 60;
            // 
            // colQBrand
            // 
            this.colQBrand.DataPropertyName = "Brand";
            this.colQBrand.HeaderText = "品牌";
            this.colQBrand.Name = "colQBrand";
            this.colQBrand.Width = 80;
            // 
            // colQMakeYear
            // 
            this.colQMakeYear.DataPropertyName = "MakeYear";
            this.colQMakeYear.HeaderText = "批号";
            this.colQMakeYear.Name = "colQMakeYear";
            this.colQMakeYear.Width = 60;
            // 
            // colQCreatedTime
            // 
            this.colQCreatedTime.DataPropertyName = "QuotedTime";
            this.colQCreatedTime.HeaderText = "报价时间";
            this.colQCreatedTime.Name = "colQCreatedTime";
            this.colQCreatedTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.colQCreatedTime.Width = 120;
            // 
            // tiSales
            // 
            this.tiSales.AttachedControl = this.tcpSales;
            this.tiSales.Name = "tiSales";
            this.tiSales.Text = "成交记录";
            // 
            // tcpSales
            // 
            this.tcpSales.Controls.Add(this.dgvSales);
            this.tcpSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpSales.Location = new System.Drawing.Point(0, 26);
            this.tcpSales.Name = "tcpSales";
            this.tcpSales.Padding = new System.Windows.Forms.Padding(1);
            this.tcpSales.Size = new System.Drawing.Size(944, 111);
            this.tcpSales.TabIndex = 0;
            this.tcpSales.TabItem = this.tiSales;
            // 
            // dgvSales
            // 
            this.dgvSales.AllowUserToAddRows = false;
            this.dgvSales.AllowUserToDeleteRows = false;
            this.dgvSales.BackgroundColor = System.Drawing.Color.White;
            this.dgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSModel,
            this.colSCustomerName,
            this.colSSalesPrice,
            this.colSQty,
            this.colSBrand,
            this.colSMakeYear,
            this.colSCreatedTime});
            this.dgvSales.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSales.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSales.HighlightSelectedColumnHeaders = false;
            this.dgvSales.Location = new System.Drawing.Point(1, 1);
            this.dgvSales.Name = "dgvSales";
            this.dgvSales.PaintEnhancedSelection = false;
            this.dgvSales.ReadOnly = true;
            this.dgvSales.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvSales.RowTemplate.Height = 23;
            this.dgvSales.SelectAllSignVisible = false;
            this.dgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales.Size = new System.Drawing.Size(942, 109);
            this.dgvSales.TabIndex = 0;
            this.dgvSales.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCustomer_CellFormatting);
            // 
            // colSModel
            // 
            this.colSModel.DataPropertyName = "Model";
            this.colSModel.HeaderText = "型号";
            this.colSModel.Name = "colSModel";
            this.colSModel.Width = 120;
            // 
            // colSCustomerName
            // 
            this.colSCustomerName.DataPropertyName = "CustomerName";
            this.colSCustomerName.HeaderText = "客户";
            this.colSCustomerName.Name = "colSCustomerName";
            this.colSCustomerName.Width = 200;
            // 
            // colSSalesPrice
            // 
            this.colSSalesPrice.DataPropertyName = "SalesPrice";
            this.colSSalesPrice.HeaderText = "成交价";
            this.colSSalesPrice.Name = "colSSalesPrice";
            this.colSSalesPrice.Width = 70;
            // 
            // colSQty
            // 
            this.colSQty.DataPropertyName = "Qty";
            this.colSQty.HeaderText = "数量";
            this.colSQty.Name = "colSQty";
            this.colSQty.Width = 60;
            // 
            // colSBrand
            // 
            this.colSBrand.DataPropertyName = "Brand";
            this.colSBrand.HeaderText = "品牌";
            this.colSBrand.Name = "colSBrand";
            this.colSBrand.Width = 80;
            // 
            // colSMakeYear
            // 
            this.colSMakeYear.DataPropertyName = "MakeYear";
            this.colSMakeYear.HeaderText = "批号";
            this.colSMakeYear.Name = "colSMakeYear";
            this.colSMakeYear.Width = 60;
            // 
            // colSCreatedTime
            // 
            this.colSCreatedTime.DataPropertyName = "CreatedTime";
            this.colSCreatedTime.HeaderText = "日期";
            this.colSCreatedTime.Name = "colSCreatedTime";
            this.colSCreatedTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.colSCreatedTime.Width = 120;
            // 
            // UcSearchPricePicPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcHis);
            this.Controls.Add(this.labTitle);
            this.Name = "UcSearchPricePicPDF";
            this.Size = new System.Drawing.Size(944, 155);
            this.tcpSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).EndInit();
            this.tcpQuote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuote)).EndInit();
            this.tcpInquire.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInquire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcHis)).EndInit();
            this.tcHis.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRALELIX.Mini.Controls.UcLabel labTitle;
        private DevComponents.DotNetBar.TabControl tcHis;
        private DevComponents.DotNetBar.TabControlPanel tcpInquire;
        private BRALELIX.Mini.Controls.UcDataGridView dgvInquire;
        private DevComponents.DotNetBar.TabItem tiInquire;
        private System.Windows.Forms.DataGridViewButtonColumn colITake;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colISupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIMakeYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPackaging;
        private System.Windows.Forms.DataGridViewTextBoxColumn colITelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colICreatedTime;
        private DevComponents.DotNetBar.TabControlPanel tcpQuote;
        private BRALELIX.Mini.Controls.UcDataGridView dgvQuote;
        private DevComponents.DotNetBar.TabItem tiQuote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQQuotePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQMakeYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQCreatedTime;
        private DevComponents.DotNetBar.TabControlPanel tcpSales;
        private BRALELIX.Mini.Controls.UcDataGridView dgvSales;
        private DevComponents.DotNetBar.TabItem tiSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSMakeYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCreatedTime;
    }
}
