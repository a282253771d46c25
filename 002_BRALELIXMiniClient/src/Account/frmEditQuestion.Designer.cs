namespace BRALELIX.Mini.Client.Account
{
    partial class frmEditQuestion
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.btnSave = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.panMain = new BRALELIX.Mini.Controls.UcPanel(this.components);
            this.txtCreatedByName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtCreatedTime = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtPressedByName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtPrcessedTime = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtQID = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.txtQuestionDesc = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX6 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.txtModuleName = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucLabelX5 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX4 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX3 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX2 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.ucLabelX1 = new BRALELIX.Mini.Controls.UcLabelX(this.components);
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btnCancel.Image = global::BRALELIX.Mini.Client.Properties.Resources.exit;
            this.btnCancel.Location = new System.Drawing.Point(328, 239);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = (DevComponents.DotNetBar.eDotNetBarStyle)7;
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btnSave.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.btnSave.Location = new System.Drawing.Point(208, 239);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 23);
            this.btnSave.Style = (DevComponents.DotNetBar.eDotNetBarStyle)7;
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "提交并关闭";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.Transparent;
            this.panMain.Controls.Add(this.btnCancel);
            this.panMain.Controls.Add(this.txtCreatedByName);
            this.panMain.Controls.Add(this.btnSave);
            this.panMain.Controls.Add(this.txtCreatedTime);
            this.panMain.Controls.Add(this.txtPressedByName);
            this.panMain.Controls.Add(this.txtPrcessedTime);
            this.panMain.Controls.Add(this.txtQID);
            this.panMain.Controls.Add(this.txtQuestionDesc);
            this.panMain.Controls.Add(this.ucLabelX6);
            this.panMain.Controls.Add(this.txtModuleName);
            this.panMain.Controls.Add(this.ucLabelX5);
            this.panMain.Controls.Add(this.ucLabelX4);
            this.panMain.Controls.Add(this.ucLabelX3);
            this.panMain.Controls.Add(this.ucLabelX2);
            this.panMain.Controls.Add(this.ucLabelX1);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(735, 278);
            this.panMain.TabIndex = 6;
            // 
            // txtCreatedByName
            // 
            this.txtCreatedByName.Border.Class = "TextBoxBorder";
            this.txtCreatedByName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreatedByName.Enabled = false;
            this.txtCreatedByName.EnterToNextControl = true;
            this.txtCreatedByName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtCreatedByName.Location = new System.Drawing.Point(350, 146);
            this.txtCreatedByName.Name = "txtCreatedByName";
            this.txtCreatedByName.Size = new System.Drawing.Size(178, 21);
            this.txtCreatedByName.TabIndex = 2;
            // 
            // txtCreatedTime
            // 
            this.txtCreatedTime.Border.Class = "TextBoxBorder";
            this.txtCreatedTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreatedTime.Enabled = false;
            this.txtCreatedTime.EnterToNextControl = true;
            this.txtCreatedTime.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtCreatedTime.Location = new System.Drawing.Point(71, 146);
            this.txtCreatedTime.Name = "txtCreatedTime";
            this.txtCreatedTime.Size = new System.Drawing.Size(178, 21);
            this.txtCreatedTime.TabIndex = 2;
            // 
            // txtPressedByName
            // 
            this.txtPressedByName.Border.Class = "TextBoxBorder";
            this.txtPressedByName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPressedByName.Enabled = false;
            this.txtPressedByName.EnterToNextControl = true;
            this.txtPressedByName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPressedByName.Location = new System.Drawing.Point(350, 177);
            this.txtPressedByName.Name = "txtPressedByName";
            this.txtPressedByName.Size = new System.Drawing.Size(178, 21);
            this.txtPressedByName.TabIndex = 2;
            // 
            // txtPrcessedTime
            // 
            this.txtPrcessedTime.Border.Class = "TextBoxBorder";
            this.txtPrcessedTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrcessedTime.Enabled = false;
            this.txtPrcessedTime.EnterToNextControl = true;
            this.txtPrcessedTime.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPrcessedTime.Location = new System.Drawing.Point(71, 177);
            this.txtPrcessedTime.Name = "txtPrcessedTime";
            this.txtPrcessedTime.Size = new System.Drawing.Size(178, 21);
            this.txtPrcessedTime.TabIndex = 2;
            // 
            // txtQID
            // 
            this.txtQID.Border.Class = "TextBoxBorder";
            this.txtQID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQID.EnterToNextControl = false;
            this.txtQID.Location = new System.Drawing.Point(591, 147);
            this.txtQID.Name = "txtQID";
            this.txtQID.Size = new System.Drawing.Size(27, 21);
            this.txtQID.TabIndex = 7;
            this.txtQID.Visible = false;
            // 
            // txtQuestionDesc
            // 
            this.txtQuestionDesc.Border.Class = "TextBoxBorder";
            this.txtQuestionDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuestionDesc.EnterToNextControl = true;
            this.txtQuestionDesc.Location = new System.Drawing.Point(71, 40);
            this.txtQuestionDesc.Multiline = true;
            this.txtQuestionDesc.Name = "txtQuestionDesc";
            this.txtQuestionDesc.Size = new System.Drawing.Size(621, 100);
            this.txtQuestionDesc.TabIndex = 1;
            // 
            // ucLabelX6
            // 
            this.ucLabelX6.BackgroundStyle.Class = "";
            this.ucLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX6.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX6.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX6.Location = new System.Drawing.Point(279, 176);
            this.ucLabelX6.Name = "ucLabelX6";
            this.ucLabelX6.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX6.TabIndex = 0;
            this.ucLabelX6.Text = "解决人";
            // 
            // txtModuleName
            // 
            this.txtModuleName.Border.Class = "TextBoxBorder";
            this.txtModuleName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModuleName.EnterToNextControl = true;
            this.txtModuleName.Location = new System.Drawing.Point(71, 11);
            this.txtModuleName.Name = "txtModuleName";
            this.txtModuleName.Size = new System.Drawing.Size(621, 21);
            this.txtModuleName.TabIndex = 0;
            // 
            // ucLabelX5
            // 
            this.ucLabelX5.BackgroundStyle.Class = "";
            this.ucLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX5.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX5.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX5.Location = new System.Drawing.Point(12, 176);
            this.ucLabelX5.Name = "ucLabelX5";
            this.ucLabelX5.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX5.TabIndex = 0;
            this.ucLabelX5.Text = "解决时间";
            // 
            // ucLabelX4
            // 
            this.ucLabelX4.BackgroundStyle.Class = "";
            this.ucLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX4.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX4.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX4.Location = new System.Drawing.Point(279, 145);
            this.ucLabelX4.Name = "ucLabelX4";
            this.ucLabelX4.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX4.TabIndex = 0;
            this.ucLabelX4.Text = "创建人";
            // 
            // ucLabelX3
            // 
            this.ucLabelX3.BackgroundStyle.Class = "";
            this.ucLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX3.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX3.Location = new System.Drawing.Point(12, 145);
            this.ucLabelX3.Name = "ucLabelX3";
            this.ucLabelX3.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX3.TabIndex = 0;
            this.ucLabelX3.Text = "创建时间";
            // 
            // ucLabelX2
            // 
            this.ucLabelX2.BackgroundStyle.Class = "";
            this.ucLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX2.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX2.Location = new System.Drawing.Point(17, 39);
            this.ucLabelX2.Name = "ucLabelX2";
            this.ucLabelX2.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX2.TabIndex = 0;
            this.ucLabelX2.Text = "问题描述";
            // 
            // ucLabelX1
            // 
            this.ucLabelX1.BackgroundStyle.Class = "";
            this.ucLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucLabelX1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucLabelX1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabelX1.Location = new System.Drawing.Point(17, 10);
            this.ucLabelX1.Name = "ucLabelX1";
            this.ucLabelX1.Size = new System.Drawing.Size(75, 23);
            this.ucLabelX1.TabIndex = 0;
            this.ucLabelX1.Text = "模块";
            // 
            // frmEditQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 283);
            this.Controls.Add(this.panMain);
            this.MaximizeBox = false;
            this.Name = "frmEditQuestion";
            this.Text = "问题提交";
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BRALELIX.Mini.Controls.UcButton btnCancel;
        private BRALELIX.Mini.Controls.UcButton btnSave;
        private BRALELIX.Mini.Controls.UcPanel panMain;
        private BRALELIX.Mini.Controls.UcTextBox txtPrcessedTime;
        private BRALELIX.Mini.Controls.UcTextBox txtQID;
        private BRALELIX.Mini.Controls.UcTextBox txtQuestionDesc;
        private BRALELIX.Mini.Controls.UcTextBox txtModuleName;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX3;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX2;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX1;
        private BRALELIX.Mini.Controls.UcTextBox txtCreatedByName;
        private BRALELIX.Mini.Controls.UcTextBox txtCreatedTime;
        private BRALELIX.Mini.Controls.UcTextBox txtPressedByName;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX6;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX5;
        private BRALELIX.Mini.Controls.UcLabelX ucLabelX4;
    }
}
