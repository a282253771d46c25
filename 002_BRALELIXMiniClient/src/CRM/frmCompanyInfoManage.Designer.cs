namespace BRALELIX.Mini.Client.CRM
{
    partial class frmCompanyInfoManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panWhere = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.btnSearch = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.txtCreatedName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtCompanyCode = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtShortName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtCompanyName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabel4 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel3 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel2 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel1 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.panList = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.grdCompanyInfo = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndustry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMainProducts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreatedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCAutoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCCompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panPage = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.btnDel = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.btnAdd = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.pagCompanyInfo = new BRALELIX.Mini.Controls.UcPager();
            this.ucExpandableSplitter1 = new BRALELIX.Mini.Controls.UcExpandableSplitter(this.components);
            this.panDtl = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucCompanyDetail1 = new UcCompanyDetail();
            this.panWhere.SuspendLayout();
            this.panList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyInfo)).BeginInit();
            this.panPage.SuspendLayout();
            this.panDtl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panWhere
            // 
            this.panWhere.BackColor = System.Drawing.Color.Transparent;
            this.panWhere.Controls.Add(this.btnSearch);
            this.panWhere.Controls.Add(this.txtCreatedName);
            this.panWhere.Controls.Add(this.txtCompanyCode);
            this.panWhere.Controls.Add(this.txtShortName);
            this.panWhere.Controls.Add(this.txtCompanyName);
            this.panWhere.Controls.Add(this.ucLabel4);
            this.panWhere.Controls.Add(this.ucLabel3);
            this.panWhere.Controls.Add(this.ucLabel2);
            this.panWhere.Controls.Add(this.ucLabel1);
            this.panWhere.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWhere.Location = new System.Drawing.Point(0, 0);
            this.panWhere.Name = "panWhere";
            this.panWhere.Size = new System.Drawing.Size(942, 47);
            this.panWhere.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSearch.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.btnSearch.Location = new System.Drawing.Point(755, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Border.Class = "TextBoxBorder";
            this.txtCompanyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyName.EnterToNextControl = false;
            this.txtCompanyName.Location = new System.Drawing.Point(72, 13);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(140, 21);
            this.txtCompanyName.TabIndex = 0;
            this.txtCompanyName.EnterToDo += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtShortName
            // 
            this.txtShortName.Border.Class = "TextBoxBorder";
            this.txtShortName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShortName.EnterToNextControl = false;
            this.txtShortName.Location = new System.Drawing.Point(253, 13);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(116, 21);
            this.txtShortName.TabIndex = 1;
            this.txtShortName.EnterToDo += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.Border.Class = "TextBoxBorder";
            this.txtCompanyCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompanyCode.EnterToNextControl = false;
            this.txtCompanyCode.Location = new System.Drawing.Point(445, 13);
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Size = new System.Drawing.Size(116, 21);
            this.txtCompanyCode.TabIndex = 2;
            this.txtCompanyCode.EnterToDo += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtCreatedName
            // 
            this.txtCreatedName.Border.Class = "TextBoxBorder";
            this.txtCreatedName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreatedName.EnterToNextControl = false;
            this.txtCreatedName.Location = new System.Drawing.Point(626, 13);
            this.txtCreatedName.Name = "txtCreatedName";
            this.txtCreatedName.Size = new System.Drawing.Size(116, 21);
            this.txtCreatedName.TabIndex = 3;
            this.txtCreatedName.EnterToDo += new System.EventHandler(this.btnSearch_Click);
            // 
            // ucLabel1
            // 
            this.ucLabel1.AutoSize = true;
            this.ucLabel1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel1.Location = new System.Drawing.Point(13, 17);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Text = "公司名称";
            // 
            // ucLabel2
            // 
            this.ucLabel2.AutoSize = true;
            this.ucLabel2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel2.Location = new System.Drawing.Point(218, 17);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Text = "简称";
            // 
            // ucLabel3
            // 
            this.ucLabel3.AutoSize = true;
            this.ucLabel3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel3.Location = new System.Drawing.Point(386, 17);
            this.ucLabel3.Name = "ucLabel3";
            this.ucLabel3.Text = "公司编号";
            // 
            // ucLabel4
            // 
            this.ucLabel4.AutoSize = true;
            this.ucLabel4.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel4.Location = new System.Drawing.Point(567, 17);
            this.ucLabel4.Name = "ucLabel4";
            this.ucLabel4.Text = "创建人";
            // 
            // panList
            // 
            this.panList.BackColor = System.Drawing.Color.Transparent;
            this.panList.Controls.Add(this.grdCompanyInfo);
            this.panList.Controls.Add(this.panPage);
            this.panList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panList.Location = new System.Drawing.Point(0, 47);
            this.panList.Name = "panList";
            this.panList.Size = new System.Drawing.Size(942, 260);
            this.panList.TabIndex = 1;
            // 
            // grdCompanyInfo
            // 
            this.grdCompanyInfo.AllowUserToAddRows = false;
            this.grdCompanyInfo.AllowUserToDeleteRows = false;
            this.grdCompanyInfo.AllowUserToOrderColumns = true;
            this.grdCompanyInfo.AutoGenerateColumns = false;
            this.grdCompanyInfo.BackgroundColor = System.Drawing.Color.White;
            this.grdCompanyInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCompanyInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colCompanyName,
            this.colShortName,
            this.colCompanyCode,
            this.colIndustry,
            this.colMainProducts,
            this.colAddress,
            this.colCreatedTime,
            this.colCreatedName,
            this.colCAutoID,
            this.colCCompanyID});
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.grdCompanyInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdCompanyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCompanyInfo.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.grdCompanyInfo.HighlightSelectedColumnHeaders = false;
            this.grdCompanyInfo.Location = new System.Drawing.Point(0, 0);
            this.grdCompanyInfo.Name = "grdCompanyInfo";
            this.grdCompanyInfo.PaintEnhancedSelection = false;
            this.grdCompanyInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdCompanyInfo.RowTemplate.Height = 23;
            this.grdCompanyInfo.SelectAllSignVisible = false;
            this.grdCompanyInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdCompanyInfo.Size = new System.Drawing.Size(942, 222);
            this.grdCompanyInfo.TabIndex = 0;
            this.grdCompanyInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCompanyInfo_CellDoubleClick);
            this.grdCompanyInfo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCompanyInfo_CellEnter);
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "选";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 40;
            // 
            // colCompanyName
            // 
            this.colCompanyName.DataPropertyName = "CompanyName";
            this.colCompanyName.HeaderText = "公司名称";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.ReadOnly = true;
            this.colCompanyName.Width = 180;
            // 
            // colShortName
            // 
            this.colShortName.DataPropertyName = "ShortName";
            this.colShortName.HeaderText = "公司简称";
            this.colShortName.Name = "colShortName";
            this.colShortName.ReadOnly = true;
            // 
            // colCompanyCode
            // 
            this.colCompanyCode.DataPropertyName = "CompanyCode";
            this.colCompanyCode.HeaderText = "公司编号";
            this.colCompanyCode.Name = "colCompanyCode";
            this.colCompanyCode.ReadOnly = true;
            // 
            // colIndustry
            // 
            this.colIndustry.DataPropertyName = "Industry";
            this.colIndustry.HeaderText = "所属行业";
            this.colIndustry.Name = "colIndustry";
            this.colIndustry.ReadOnly = true;
            // 
            // colMainProducts
            // 
            this.colMainProducts.DataPropertyName = "MainProducts";
            this.colMainProducts.HeaderText = "主营产品";
            this.colMainProducts.Name = "colMainProducts";
            this.colMainProducts.ReadOnly = true;
            this.colMainProducts.Width = 150;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "Address";
            this.colAddress.HeaderText = "公司地址";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.Width = 200;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.DataPropertyName = "CreatedTime";
            this.colCreatedTime.HeaderText = "创建时间";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.ReadOnly = true;
            // 
            // colCreatedName
            // 
            this.colCreatedName.DataPropertyName = "CreatedName";
            this.colCreatedName.HeaderText = "创建人";
            this.colCreatedName.Name = "colCreatedName";
            this.colCreatedName.ReadOnly = true;
            // 
            // colCAutoID
            // 
            this.colCAutoID.DataPropertyName = "CAutoID";
            this.colCAutoID.HeaderText = "id";
            this.colCAutoID.Name = "colCAutoID";
            this.colCAutoID.ReadOnly = true;
            this.colCAutoID.Visible = false;
            // 
            // colCCompanyID
            // 
            this.colCCompanyID.DataPropertyName = "CCompanyID";
            this.colCCompanyID.HeaderText = "guid";
            this.colCCompanyID.Name = "colCCompanyID";
            this.colCCompanyID.ReadOnly = true;
            this.colCCompanyID.Visible = false;
            // 
            // panPage
            // 
            this.panPage.BackColor = System.Drawing.Color.Transparent;
            this.panPage.Controls.Add(this.btnDel);
            this.panPage.Controls.Add(this.btnAdd);
            this.panPage.Controls.Add(this.pagCompanyInfo);
            this.panPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panPage.Location = new System.Drawing.Point(0, 222);
            this.panPage.Name = "panPage";
            this.panPage.Size = new System.Drawing.Size(942, 38);
            this.panPage.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAdd.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_002;
            this.btnAdd.Location = new System.Drawing.Point(8, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnDel.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_091;
            this.btnDel.Location = new System.Drawing.Point(89, 7);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // pagCompanyInfo
            // 
            this.pagCompanyInfo.BackColor = System.Drawing.Color.Transparent;
            this.pagCompanyInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pagCompanyInfo.Location = new System.Drawing.Point(731, 0);
            this.pagCompanyInfo.Name = "pagCompanyInfo";
            this.pagCompanyInfo.RecordCount = 0;
            this.pagCompanyInfo.Size = new System.Drawing.Size(211, 38);
            this.pagCompanyInfo.TabIndex = 2;
            this.pagCompanyInfo.PageIndexChanged += new System.EventHandler(this.pagCompanyInfo_PageIndexChanged);
            // 
            // ucExpandableSplitter1
            // 
            this.ucExpandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucExpandableSplitter1.Location = new System.Drawing.Point(0, 307);
            this.ucExpandableSplitter1.Name = "ucExpandableSplitter1";
            this.ucExpandableSplitter1.Size = new System.Drawing.Size(942, 3);
            this.ucExpandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.ucExpandableSplitter1.TabIndex = 2;
            this.ucExpandableSplitter1.TabStop = false;
            // 
            // panDtl
            // 
            this.panDtl.BackColor = System.Drawing.Color.Transparent;
            this.panDtl.Controls.Add(this.ucCompanyDetail1);
            this.panDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDtl.Location = new System.Drawing.Point(0, 310);
            this.panDtl.Name = "panDtl";
            this.panDtl.Size = new System.Drawing.Size(942, 206);
            this.panDtl.TabIndex = 3;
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
            this.ucCompanyDetail1.Size = new System.Drawing.Size(942, 206);
            this.ucCompanyDetail1.TabIndex = 0;
            // 
            // frmCompanyInfoManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 516);
            this.Controls.Add(this.panDtl);
            this.Controls.Add(this.ucExpandableSplitter1);
            this.Controls.Add(this.panList);
            this.Controls.Add(this.panWhere);
            this.Name = "frmCompanyInfoManage";
            this.Text = "客户资料管理";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.panWhere.ResumeLayout(false);
            this.panWhere.PerformLayout();
            this.panList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyInfo)).EndInit();
            this.panPage.ResumeLayout(false);
            this.panDtl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRALELIX.Mini.Controls.UcPanel panWhere;
        private BRALELIX.Mini.Controls.UcButton btnSearch;
        private BRALELIX.Mini.Controls.UcTextBox txtCreatedName;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyCode;
        private BRALELIX.Mini.Controls.UcTextBox txtShortName;
        private BRALELIX.Mini.Controls.UcTextBox txtCompanyName;
        private BRALELIX.Mini.Controls.UcLabel ucLabel4;
        private BRALELIX.Mini.Controls.UcLabel ucLabel3;
        private BRALELIX.Mini.Controls.UcLabel ucLabel2;
        private BRALELIX.Mini.Controls.UcLabel ucLabel1;
        private BRALELIX.Mini.Controls.UcPanel panList;
        private BRALELIX.Mini.Controls.UcDataGridView grdCompanyInfo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndustry;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMainProducts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCAutoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCCompanyID;
        private BRALELIX.Mini.Controls.UcPanel panPage;
        private BRALELIX.Mini.Controls.UcButton btnDel;
        private BRALELIX.Mini.Controls.UcButton btnAdd;
        private BRALELIX.Mini.Controls.UcPager pagCompanyInfo;
        private BRALELIX.Mini.Controls.UcExpandableSplitter ucExpandableSplitter1;
        private BRALELIX.Mini.Controls.UcPanel panDtl;
        private UcCompanyDetail ucCompanyDetail1;
    }
}
