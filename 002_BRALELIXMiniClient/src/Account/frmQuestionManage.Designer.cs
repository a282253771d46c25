namespace BRALELIX.Mini.Client.Account
{
    partial class frmQuestionManage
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
            this.ucTBAdd = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucPanel2 = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.ucpQuestion = new BRALELIX.Mini.Controls.UcPager();
            this.ucPanelEx1 = new BRALELIX.Mini.Controls.UcPanelEx(this.components);
            this.dgvQuestion = new BRALELIX.Mini.Controls.UcDataGridView(this.components);
            this.colCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucPanel2.SuspendLayout();
            this.ucPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestion)).BeginInit();
            this.SuspendLayout();
            // 
            // ucTBAdd
            // 
            this.ucTBAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ucTBAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ucTBAdd.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_002;
            this.ucTBAdd.Location = new System.Drawing.Point(12, 7);
            this.ucTBAdd.Name = "ucTBAdd";
            this.ucTBAdd.Size = new System.Drawing.Size(61, 23);
            this.ucTBAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucTBAdd.TabIndex = 10;
            this.ucTBAdd.Text = "增加";
            this.ucTBAdd.Click += new System.EventHandler(this.ucTBAdd_Click);
            // 
            // ucPanel2
            // 
            this.ucPanel2.BackColor = System.Drawing.Color.Transparent;
            this.ucPanel2.Controls.Add(this.ucTBAdd);
            this.ucPanel2.Controls.Add(this.ucpQuestion);
            this.ucPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPanel2.Location = new System.Drawing.Point(0, 474);
            this.ucPanel2.Name = "ucPanel2";
            this.ucPanel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucPanel2.Size = new System.Drawing.Size(915, 42);
            this.ucPanel2.TabIndex = 4;
            // 
            // ucpQuestion
            // 
            this.ucpQuestion.BackColor = System.Drawing.Color.Transparent;
            this.ucpQuestion.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucpQuestion.Location = new System.Drawing.Point(676, 2);
            this.ucpQuestion.Name = "ucpQuestion";
            this.ucpQuestion.RecordCount = 0;
            this.ucpQuestion.Size = new System.Drawing.Size(239, 40);
            this.ucpQuestion.TabIndex = 0;
            this.ucpQuestion.PageIndexChanged += new System.EventHandler(this.ucpQuestion_PageIndexChanged);
            // 
            // ucPanelEx1
            // 
            this.ucPanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucPanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucPanelEx1.Controls.Add(this.dgvQuestion);
            this.ucPanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.ucPanelEx1.Name = "ucPanelEx1";
            this.ucPanelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.ucPanelEx1.Size = new System.Drawing.Size(915, 516);
            this.ucPanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucPanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ucPanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ucPanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucPanelEx1.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.ucPanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ucPanelEx1.Style.GradientAngle = 90;
            this.ucPanelEx1.TabIndex = 5;
            this.ucPanelEx1.Text = "ucPanelEx1";
            // 
            // dgvQuestion
            // 
            this.dgvQuestion.AllowUserToAddRows = false;
            this.dgvQuestion.AllowUserToDeleteRows = false;
            this.dgvQuestion.AllowUserToOrderColumns = true;
            this.dgvQuestion.BackgroundColor = System.Drawing.Color.White;
            this.dgvQuestion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuestion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvQuestion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuestion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompanyName,
            this.colContactName,
            this.colTelephone,
            this.colMobile,
            this.colEmail,
            this.colQQ,
            this.colQID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuestion.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuestion.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvQuestion.HighlightSelectedColumnHeaders = false;
            this.dgvQuestion.Location = new System.Drawing.Point(1, 1);
            this.dgvQuestion.Name = "dgvQuestion";
            this.dgvQuestion.PaintEnhancedSelection = false;
            this.dgvQuestion.ReadOnly = true;
            this.dgvQuestion.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvQuestion.RowHeadersVisible = false;
            this.dgvQuestion.RowTemplate.Height = 23;
            this.dgvQuestion.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuestion.SelectAllSignVisible = false;
            this.dgvQuestion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvQuestion.Size = new System.Drawing.Size(913, 514);
            this.dgvQuestion.TabIndex = 0;
            this.dgvQuestion.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuestion_CellDoubleClick);
            // 
            // colCompanyName
            // 
            this.colCompanyName.DataPropertyName = "ModuleName";
            this.colCompanyName.HeaderText = "模块名称";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.ReadOnly = true;
            this.colCompanyName.Width = 200;
            // 
            // colContactName
            // 
            this.colContactName.DataPropertyName = "QuestionDesc";
            this.colContactName.HeaderText = "问题描述";
            this.colContactName.Name = "colContactName";
            this.colContactName.ReadOnly = true;
            this.colContactName.Width = 350;
            // 
            // colTelephone
            // 
            this.colTelephone.DataPropertyName = "CreatedTime";
            this.colTelephone.HeaderText = "创建时间";
            this.colTelephone.Name = "colTelephone";
            this.colTelephone.ReadOnly = true;
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "CreatedByName";
            this.colMobile.HeaderText = "创建人";
            this.colMobile.Name = "colMobile";
            this.colMobile.ReadOnly = true;
            this.colMobile.Width = 80;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "PrcessedTime";
            this.colEmail.HeaderText = "处理时间";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colQQ
            // 
            this.colQQ.DataPropertyName = "PressedByName";
            this.colQQ.HeaderText = "处理人";
            this.colQQ.Name = "colQQ";
            this.colQQ.ReadOnly = true;
            this.colQQ.Width = 80;
            // 
            // colQID
            // 
            this.colQID.DataPropertyName = "QID";
            this.colQID.HeaderText = "问题ID";
            this.colQID.Name = "colQID";
            this.colQID.ReadOnly = true;
            this.colQID.Visible = false;
            // 
            // frmQuestionManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 516);
            this.Controls.Add(this.ucPanelEx1);
            this.Controls.Add(this.ucPanel2);
            this.Name = "frmQuestionManage";
            this.Text = "用户问题反馈";
            this.Load += new System.EventHandler(this.frmQuestionManage_Load);
            this.ucPanel2.ResumeLayout(false);
            this.ucPanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestion)).EndInit();
            this.ResumeLayout(false);

        }

        private BRALELIX.Mini.Controls.UcButton ucTBAdd;
        private BRALELIX.Mini.Controls.UcPanel ucPanel2;
        private BRALELIX.Mini.Controls.UcPager ucpQuestion;
        private BRALELIX.Mini.Controls.UcPanelEx ucPanelEx1;
        private BRALELIX.Mini.Controls.UcDataGridView dgvQuestion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContactName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQID;
    }
}
