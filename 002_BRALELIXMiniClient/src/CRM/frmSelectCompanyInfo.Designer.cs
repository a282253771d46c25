using BRALELIX.Mini.Controls;
namespace BRALELIX.Mini.Client.CRM {
    partial class frmSelectCompanyInfo {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UcPanel ucPanel1;
        private UcTextBox ucTBCompanyName;
        private UcLabel ucLabel1;
        private UcButton ucTBAdd;
        private UcButton ucBtnEdit;
        private UcButton ucBtnSearch;
        private UcTextBox ucTBContact;
        private UcLabel ucLabel4;
        private UcTextBox ucTBEmail;
        private UcLabel ucLabel3;
        private UcTextBox ucTBTelephone;
        private UcLabel ucLabel2;
        private UcButton ucBtnOk;
        private UcPanel ucPanel2;
        private UcPager ucpCompanyInfo;
        private UcPanelEx ucPanelEx1;
        private UcDataGridView dgvCompanyInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContactName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCCompanyID;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucPanel1 = new UcPanel(components);
            this.ucBtnOk = new UcButton(components);
            this.ucTBAdd = new UcButton(components);
            this.ucBtnEdit = new UcButton(components);
            this.ucBtnSearch = new UcButton(components);
            this.ucTBContact = new UcTextBox(components);
            this.ucLabel4 = new UcLabel(components);
            this.ucTBEmail = new UcTextBox(components);
            this.ucLabel3 = new UcLabel(components);
            this.ucTBTelephone = new UcTextBox(components);
            this.ucLabel2 = new UcLabel(components);
            this.ucLabel1 = new UcLabel(components);
            this.ucTBCompanyName = new UcTextBox(components);
            this.ucPanel2 = new UcPanel(components);
            this.ucpCompanyInfo = new UcPager();
            this.ucPanelEx1 = new UcPanelEx(components);
            this.dgvCompanyInfo = new UcDataGridView(components);
            this.colCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCCompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucPanel1.SuspendLayout();
            this.ucPanel2.SuspendLayout();
            this.ucPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // ucPanel1
            // 
            this.ucPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel1.Controls.Add(this.ucBtnOk);
            this.ucPanel1.Controls.Add(this.ucTBAdd);
            this.ucPanel1.Controls.Add(this.ucBtnEdit);
            this.ucPanel1.Controls.Add(this.ucBtnSearch);
            this.ucPanel1.Controls.Add(this.ucTBContact);
            this.ucPanel1.Controls.Add(this.ucLabel4);
            this.ucPanel1.Controls.Add(this.ucTBEmail);
            this.ucPanel1.Controls.Add(this.ucLabel3);
            this.ucPanel1.Controls.Add(this.ucTBTelephone);
            this.ucPanel1.Controls.Add(this.ucLabel2);
            this.ucPanel1.Controls.Add(this.ucLabel1);
            this.ucPanel1.Controls.Add(this.ucTBCompanyName);
            this.ucPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel1.Location = new System.Drawing.Point(5, 5);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(891, 27);
            this.ucPanel1.TabIndex = 0;
            // 
            // ucBtnOk
            // 
            this.ucBtnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnOk.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_101;
            this.ucBtnOk.Location = new System.Drawing.Point(695, 2);
            this.ucBtnOk.Name = "ucBtnOk";
            this.ucBtnOk.Size = new System.Drawing.Size(61, 23);
            this.ucBtnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnOk.TabIndex = 11;
            this.ucBtnOk.Text = "确定";
            this.ucBtnOk.Click += new System.EventHandler(this.ucBtnOk_Click);
            // 
            // ucTBAdd
            // 
            this.ucTBAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucTBAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucTBAdd.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_002;
            this.ucTBAdd.Location = new System.Drawing.Point(826, 2);
            this.ucTBAdd.Name = "ucTBAdd";
            this.ucTBAdd.Size = new System.Drawing.Size(61, 23);
            this.ucTBAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucTBAdd.TabIndex = 10;
            this.ucTBAdd.Text = "增加";
            this.ucTBAdd.Visible = false;
            // 
            // ucBtnEdit
            // 
            this.ucBtnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnEdit.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_040;
            this.ucBtnEdit.Location = new System.Drawing.Point(761, 2);
            this.ucBtnEdit.Name = "ucBtnEdit";
            this.ucBtnEdit.Size = new System.Drawing.Size(61, 23);
            this.ucBtnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnEdit.TabIndex = 9;
            this.ucBtnEdit.Text = "编辑";
            this.ucBtnEdit.Visible = false;
            // 
            // ucBtnSearch
            // 
            this.ucBtnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucBtnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucBtnSearch.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_096;
            this.ucBtnSearch.Location = new System.Drawing.Point(629, 2);
            this.ucBtnSearch.Name = "ucBtnSearch";
            this.ucBtnSearch.Size = new System.Drawing.Size(61, 23);
            this.ucBtnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucBtnSearch.TabIndex = 8;
            this.ucBtnSearch.Text = "搜索";
            this.ucBtnSearch.Click += new System.EventHandler(this.ucBtnSearch_Click);
            // 
            // ucTBContact
            // 
            // 
            // 
            // 
            this.ucTBContact.Border.Class = "TextBoxBorder";
            this.ucTBContact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBContact.EnterToNextControl = false;
            this.ucTBContact.Location = new System.Drawing.Point(536, 3);
            this.ucTBContact.Name = "ucTBContact";
            this.ucTBContact.Size = new System.Drawing.Size(86, 21);
            this.ucTBContact.TabIndex = 7;
            this.ucTBContact.EnterToDo += new System.EventHandler(this.ucTBContact_EnterToDo);
            // 
            // ucLabel4
            // 
            this.ucLabel4.AutoSize = true;
            this.ucLabel4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabel4.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel4.Location = new System.Drawing.Point(490, 5);
            this.ucLabel4.Name = "ucLabel4";
            this.ucLabel4.Size = new System.Drawing.Size(52, 16);
            this.ucLabel4.TabIndex = 6;
            this.ucLabel4.Text = "联系人：";
            // 
            // ucTBEmail
            // 
            // 
            // 
            // 
            this.ucTBEmail.Border.Class = "TextBoxBorder";
            this.ucTBEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBEmail.EnterToNextControl = false;
            this.ucTBEmail.Location = new System.Drawing.Point(362, 3);
            this.ucTBEmail.Name = "ucTBEmail";
            this.ucTBEmail.Size = new System.Drawing.Size(121, 21);
            this.ucTBEmail.TabIndex = 5;
            this.ucTBEmail.EnterToDo += new System.EventHandler(this.ucTBEmail_EnterToDo);
            // 
            // ucLabel3
            // 
            this.ucLabel3.AutoSize = true;
            this.ucLabel3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabel3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel3.Location = new System.Drawing.Point(322, 5);
            this.ucLabel3.Name = "ucLabel3";
            this.ucLabel3.Size = new System.Drawing.Size(41, 16);
            this.ucLabel3.TabIndex = 4;
            this.ucLabel3.Text = "邮箱：";
            // 
            // ucTBTelephone
            // 
            // 
            // 
            // 
            this.ucTBTelephone.Border.Class = "TextBoxBorder";
            this.ucTBTelephone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBTelephone.EnterToNextControl = false;
            this.ucTBTelephone.Location = new System.Drawing.Point(218, 3);
            this.ucTBTelephone.Name = "ucTBTelephone";
            this.ucTBTelephone.Size = new System.Drawing.Size(100, 21);
            this.ucTBTelephone.TabIndex = 3;
            this.ucTBTelephone.EnterToDo += new System.EventHandler(this.ucTBTelephone_EnterToDo);
            // 
            // ucLabel2
            // 
            this.ucLabel2.AutoSize = true;
            this.ucLabel2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabel2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel2.Location = new System.Drawing.Point(180, 5);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(41, 16);
            this.ucLabel2.TabIndex = 2;
            this.ucLabel2.Text = "电话：";
            // 
            // ucLabel1
            // 
            this.ucLabel1.AutoSize = true;
            this.ucLabel1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ucLabel1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel1.Location = new System.Drawing.Point(2, 5);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(55, 16);
            this.ucLabel1.TabIndex = 1;
            this.ucLabel1.Text = "公司名称:";
            // 
            // ucTBCompanyName
            // 
            // 
            // 
            // 
            this.ucTBCompanyName.Border.Class = "TextBoxBorder";
            this.ucTBCompanyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBCompanyName.EnterToNextControl = false;
            this.ucTBCompanyName.Location = new System.Drawing.Point(57, 3);
            this.ucTBCompanyName.Name = "ucTBCompanyName";
            this.ucTBCompanyName.Size = new System.Drawing.Size(117, 21);
            this.ucTBCompanyName.TabIndex = 0;
            this.ucTBCompanyName.EnterToDo += new System.EventHandler(this.ucTBCompanyName_EnterToDo);
            // 
            // ucPanel2
            // 
            this.ucPanel2.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel2.Controls.Add(this.ucpCompanyInfo);
            this.ucPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPanel2.Location = new System.Drawing.Point(5, 471);
            this.ucPanel2.Name = "ucPanel2";
            this.ucPanel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucPanel2.Size = new System.Drawing.Size(891, 21);
            this.ucPanel2.TabIndex = 1;
            // 
            // ucpCompanyInfo
            // 
            this.ucpCompanyInfo.BackColor = System.Drawing.Color.Transparent;
            this.ucpCompanyInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucpCompanyInfo.Location = new System.Drawing.Point(652, 2);
            this.ucpCompanyInfo.Name = "ucpCompanyInfo";
            this.ucpCompanyInfo.RecordCount = 0;
            this.ucpCompanyInfo.Size = new System.Drawing.Size(239, 19);
            this.ucpCompanyInfo.TabIndex = 0;
            this.ucpCompanyInfo.PageIndexChanged += new System.EventHandler(this.ucpCompanyInfo_PageIndexChanged);
            // 
            // ucPanelEx1
            // 
            this.ucPanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx1.Controls.Add(this.dgvCompanyInfo);
            this.ucPanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanelEx1.Location = new System.Drawing.Point(5, 32);
            this.ucPanelEx1.Name = "ucPanelEx1";
            this.ucPanelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx1.Size = new System.Drawing.Size(891, 439);
            // 
            // 
            // 
            this.ucPanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucPanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx1.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.ucPanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ucPanelEx1.Style.GradientAngle = 90;
            this.ucPanelEx1.TabIndex = 2;
            this.ucPanelEx1.Text = "ucPanelEx1";
            // 
            // dgvCompanyInfo
            // 
            this.dgvCompanyInfo.AllowUserToAddRows = false;
            this.dgvCompanyInfo.AllowUserToDeleteRows = false;
            this.dgvCompanyInfo.AllowUserToOrderColumns = true;
            this.dgvCompanyInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvCompanyInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompanyInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCompanyInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompanyInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompanyName,
            this.colContactName,
            this.colTelephone,
            this.colMobile,
            this.colEmail,
            this.colQQ,
            this.colAddress,
            this.colCCompanyID});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCompanyInfo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCompanyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCompanyInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvCompanyInfo.HighlightSelectedColumnHeaders = false;
            this.dgvCompanyInfo.Location = new System.Drawing.Point(1, 1);
            this.dgvCompanyInfo.Name = "dgvCompanyInfo";
            this.dgvCompanyInfo.PaintEnhancedSelection = false;
            this.dgvCompanyInfo.ReadOnly = true;
            this.dgvCompanyInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvCompanyInfo.RowHeadersVisible = false;
            this.dgvCompanyInfo.RowTemplate.Height = 23;
            this.dgvCompanyInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCompanyInfo.SelectAllSignVisible = false;
            this.dgvCompanyInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCompanyInfo.Size = new System.Drawing.Size(889, 437);
            this.dgvCompanyInfo.TabIndex = 0;
            this.dgvCompanyInfo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCompanyInfo_CellMouseDoubleClick);
            this.dgvCompanyInfo.SizeChanged += new System.EventHandler(this.dgvCompanyInfo_SizeChanged);
            // 
            // colCompanyName
            // 
            this.colCompanyName.DataPropertyName = "CompanyName";
            this.colCompanyName.HeaderText = "公司名称";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.ReadOnly = true;
            this.colCompanyName.Width = 210;
            // 
            // colContactName
            // 
            this.colContactName.DataPropertyName = "ContactName";
            this.colContactName.HeaderText = "联系人";
            this.colContactName.Name = "colContactName";
            this.colContactName.ReadOnly = true;
            this.colContactName.Width = 80;
            // 
            // colTelephone
            // 
            this.colTelephone.DataPropertyName = "Telephone";
            this.colTelephone.HeaderText = "电话";
            this.colTelephone.Name = "colTelephone";
            this.colTelephone.ReadOnly = true;
            this.colTelephone.Width = 80;
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "Mobile";
            this.colMobile.HeaderText = "手机";
            this.colMobile.Name = "colMobile";
            this.colMobile.ReadOnly = true;
            this.colMobile.Width = 80;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "邮箱";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colQQ
            // 
            this.colQQ.DataPropertyName = "QQ";
            this.colQQ.HeaderText = "QQ号";
            this.colQQ.Name = "colQQ";
            this.colQQ.ReadOnly = true;
            this.colQQ.Width = 80;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "Address";
            this.colAddress.HeaderText = "地址";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.Width = 250;
            // 
            // colCCompanyID
            // 
            this.colCCompanyID.HeaderText = "公司ID";
            this.colCCompanyID.Name = "colCCompanyID";
            this.colCCompanyID.ReadOnly = true;
            this.colCCompanyID.Visible = false;
            // 
            // frmSelectCompanyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 497);
            this.Controls.Add(this.ucPanelEx1);
            this.Controls.Add(this.ucPanel2);
            this.Controls.Add(this.ucPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectCompanyInfo";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择公司资料";
            this.Load += new System.EventHandler(this.frmSelectCompanyInfo_Load);
            this.ucPanel1.ResumeLayout(false);
            this.ucPanel1.PerformLayout();
            this.ucPanel2.ResumeLayout(false);
            this.ucPanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
