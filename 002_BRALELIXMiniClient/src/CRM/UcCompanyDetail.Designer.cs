namespace BRALELIX.Mini.Client.CRM
{
    partial class UcCompanyDetail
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdContacts = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts)).BeginInit();
            this.SuspendLayout();
            // 
            // grdContacts
            // 
            this.grdContacts.BackgroundColor = System.Drawing.Color.White;
            this.grdContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdContacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colContactName,
            this.colTelephone,
            this.colMobile,
            this.colQQ,
            this.colEmail,
            this.colDataSource});
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.grdContacts.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContacts.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.grdContacts.HighlightSelectedColumnHeaders = false;
            this.grdContacts.Location = new System.Drawing.Point(0, 0);
            this.grdContacts.Name = "grdContacts";
            this.grdContacts.PaintEnhancedSelection = false;
            this.grdContacts.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdContacts.RowTemplate.Height = 23;
            this.grdContacts.SelectAllSignVisible = false;
            this.grdContacts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.grdContacts.Size = new System.Drawing.Size(942, 248);
            this.grdContacts.TabIndex = 0;
            this.grdContacts.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdContacts_UserDeletingRow);
            // 
            // colContactName
            // 
            this.colContactName.DataPropertyName = "ContactName";
            this.colContactName.HeaderText = "联系人";
            this.colContactName.Name = "colContactName";
            // 
            // colTelephone
            // 
            this.colTelephone.DataPropertyName = "Telephone";
            this.colTelephone.HeaderText = "电话";
            this.colTelephone.Name = "colTelephone";
            this.colTelephone.Width = 150;
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "Mobile";
            this.colMobile.HeaderText = "手机";
            this.colMobile.Name = "colMobile";
            this.colMobile.Width = 120;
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
            this.colEmail.Width = 150;
            // 
            // colDataSource
            // 
            this.colDataSource.DataPropertyName = "DataSource";
            this.colDataSource.HeaderText = "数据来源";
            this.colDataSource.Name = "colDataSource";
            // 
            // UcCompanyDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdContacts);
            this.Name = "UcCompanyDetail";
            this.Size = new System.Drawing.Size(942, 248);
            ((System.ComponentModel.ISupportInitialize)(this.grdContacts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BRALELIX.Mini.Controls.UcDataGridView grdContacts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContactName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataSource;
    }
}
