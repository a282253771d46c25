namespace BRALELIX.Mini.Client.RFQ
{
    partial class frmStockSearchOnLine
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
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnClose = new BRALELIX.Mini.Controls.UcButton();
            this.btnRecordInquire = new BRALELIX.Mini.Controls.UcButton();
            this.pWebBrowser = new System.Windows.Forms.Panel();
            this.pSearch = new System.Windows.Forms.Panel();
            this.txtWebAddress = new BRALELIX.Mini.Controls.UcTextBox();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label1 = new BRALELIX.Mini.Controls.UcLabel();
            this.btnSearch = new BRALELIX.Mini.Controls.UcButton();
            this.pBottom.SuspendLayout();
            this.pSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.btnClose);
            this.pBottom.Controls.Add(this.btnRecordInquire);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 352);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(820, 33);
            this.pBottom.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(129, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRecordInquire
            // 
            this.btnRecordInquire.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecordInquire.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRecordInquire.Location = new System.Drawing.Point(1, 6);
            this.btnRecordInquire.Name = "btnRecordInquire";
            this.btnRecordInquire.Size = new System.Drawing.Size(121, 23);
            this.btnRecordInquire.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecordInquire.TabIndex = 0;
            this.btnRecordInquire.Text = "记录供应商报价";
            this.btnRecordInquire.Click += new System.EventHandler(this.btnRecordInquire_Click);
            // 
            // pWebBrowser
            // 
            this.pWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pWebBrowser.Location = new System.Drawing.Point(0, 36);
            this.pWebBrowser.Name = "pWebBrowser";
            this.pWebBrowser.Size = new System.Drawing.Size(820, 316);
            this.pWebBrowser.TabIndex = 1;
            // 
            // pSearch
            // 
            this.pSearch.Controls.Add(this.txtWebAddress);
            this.pSearch.Controls.Add(this.txtModel);
            this.pSearch.Controls.Add(this.label1);
            this.pSearch.Controls.Add(this.btnSearch);
            this.pSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSearch.Location = new System.Drawing.Point(0, 0);
            this.pSearch.Name = "pSearch";
            this.pSearch.Size = new System.Drawing.Size(820, 36);
            this.pSearch.TabIndex = 2;
            // 
            // txtWebAddress
            // 
            this.txtWebAddress.AutoCompleteCustomSource.AddRange(new string[] {
            "http://www.baidu.com",
            "http://www.google.com",
            "http://www.taobao.com"});
            this.txtWebAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtWebAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtWebAddress.Border.Class = "TextBoxBorder";
            this.txtWebAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWebAddress.ButtonCustom.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.txtWebAddress.ButtonCustom.Visible = true;
            this.txtWebAddress.ButtonCustom2.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_023s;
            this.txtWebAddress.ButtonCustom2.Visible = true;
            this.txtWebAddress.Location = new System.Drawing.Point(302, 7);
            this.txtWebAddress.Name = "txtWebAddress";
            this.txtWebAddress.Size = new System.Drawing.Size(494, 22);
            this.txtWebAddress.TabIndex = 3;
            this.txtWebAddress.WatermarkColor = System.Drawing.Color.Silver;
            this.txtWebAddress.WatermarkFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWebAddress.WatermarkText = "请输入网址";
            this.txtWebAddress.ButtonCustomClick += new System.EventHandler(this.txtWebAddress_ButtonCustomClick);
            this.txtWebAddress.ButtonCustom2Click += new System.EventHandler(this.txtWebAddress_ButtonCustom2Click);
            this.txtWebAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWebAddress_KeyDown);
            // 
            // txtModel
            // 
            this.txtModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModel.Location = new System.Drawing.Point(44, 8);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(167, 21);
            this.txtModel.TabIndex = 0;
            this.txtModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModel_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "型号：";
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(220, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(61, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "搜索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // frmStockSearchOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 385);
            this.Controls.Add(this.pWebBrowser);
            this.Controls.Add(this.pSearch);
            this.Controls.Add(this.pBottom);
            this.Name = "frmStockSearchOnLine";
            this.Text = "搜索网上库存";
            this.Load += new System.EventHandler(this.frmStockSearchOnLine_Load);
            this.pBottom.ResumeLayout(false);
            this.pSearch.ResumeLayout(false);
            this.pSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pBottom;
        private BRALELIX.Mini.Controls.UcButton btnRecordInquire;
        private System.Windows.Forms.Panel pWebBrowser;
        private BRALELIX.Mini.Controls.UcButton btnClose;
        private System.Windows.Forms.Panel pSearch;
        private BRALELIX.Mini.Controls.UcButton btnSearch;
        private System.Windows.Forms.TextBox txtModel;
        private BRALELIX.Mini.Controls.UcLabel label1;
        private BRALELIX.Mini.Controls.UcTextBox txtWebAddress;
    }
}
