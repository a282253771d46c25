using BRALELIX.Mini.Client;
namespace BRALELIX.Mini.Client.SPM
{
    partial class frmUserPhoneSet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucLabel1 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.btnPSSave = new BRALELIX.Mini.Controls.UcButton(this.components);
            this.ucLabel2 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel3 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel4 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel5 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucLabel6 = new BRALELIX.Mini.Controls.UcLabel(this.components);
            this.ucTBLocalAreaCode = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucCbxPhoneLocation = new BRALELIX.Mini.Controls.UcComboBox(this.components);
            this.ucTBCallInReplacePrefixCount = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucTBOutLocalAddPrefix = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucTBOutLongAddPrefix = new BRALELIX.Mini.Controls.UcTextBox(this.components);
            this.ucChxIsSingleNumber = new BRALELIX.Mini.Controls.UcCheckBox(this.components);
            this.SuspendLayout();
            // 
            // ucLabel1
            // 
            this.ucLabel1.AutoSize = true;
            this.ucLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLabel1.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel1.Location = new System.Drawing.Point(60, 13);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(65, 12);
            this.ucLabel1.TabIndex = 0;
            this.ucLabel1.Text = "电话位置：";
            // 
            // btnPSSave
            // 
            this.btnPSSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPSSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPSSave.Image = global::BRALELIX.Mini.Client.Properties.Resources.gif_47_095;
            this.btnPSSave.Location = new System.Drawing.Point(111, 186);
            this.btnPSSave.Name = "btnPSSave";
            this.btnPSSave.Size = new System.Drawing.Size(97, 23);
            this.btnPSSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnPSSave.TabIndex = 1;
            this.btnPSSave.Text = "保存并关闭";
            this.btnPSSave.Click += new System.EventHandler(this.btnPSSave_Click);
            // 
            // ucLabel2
            // 
            this.ucLabel2.AutoSize = true;
            this.ucLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLabel2.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel2.Location = new System.Drawing.Point(12, 42);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(113, 12);
            this.ucLabel2.TabIndex = 2;
            this.ucLabel2.Text = "本机所在地区号码：";
            // 
            // ucLabel3
            // 
            this.ucLabel3.AutoSize = true;
            this.ucLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLabel3.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel3.Location = new System.Drawing.Point(35, 71);
            this.ucLabel3.Name = "ucLabel3";
            this.ucLabel3.Size = new System.Drawing.Size(89, 12);
            this.ucLabel3.TabIndex = 3;
            this.ucLabel3.Text = "本机是否直拨：";
            // 
            // ucLabel4
            // 
            this.ucLabel4.AutoSize = true;
            this.ucLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLabel4.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel4.Location = new System.Drawing.Point(18, 100);
            this.ucLabel4.Name = "ucLabel4";
            this.ucLabel4.Size = new System.Drawing.Size(107, 12);
            this.ucLabel4.TabIndex = 4;
            this.ucLabel4.Text = "来电去掉N位前缀：";
            // 
            // ucLabel5
            // 
            this.ucLabel5.AutoSize = true;
            this.ucLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLabel5.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel5.Location = new System.Drawing.Point(24, 158);
            this.ucLabel5.Name = "ucLabel5";
            this.ucLabel5.Size = new System.Drawing.Size(101, 12);
            this.ucLabel5.TabIndex = 5;
            this.ucLabel5.Text = "拨打长途加前缀：";
            // 
            // ucLabel6
            // 
            this.ucLabel6.AutoSize = true;
            this.ucLabel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucLabel6.ForeColor = System.Drawing.Color.Gray;
            this.ucLabel6.Location = new System.Drawing.Point(24, 129);
            this.ucLabel6.Name = "ucLabel6";
            this.ucLabel6.Size = new System.Drawing.Size(101, 12);
            this.ucLabel6.TabIndex = 6;
            this.ucLabel6.Text = "拨打市话加前缀：";
            // 
            // ucTBLocalAreaCode
            // 
            this.ucTBLocalAreaCode.Border.Class = "TextBoxBorder";
            this.ucTBLocalAreaCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBLocalAreaCode.EnterToNextControl = false;
            this.ucTBLocalAreaCode.Location = new System.Drawing.Point(126, 38);
            this.ucTBLocalAreaCode.Name = "ucTBLocalAreaCode";
            this.ucTBLocalAreaCode.Size = new System.Drawing.Size(157, 21);
            this.ucTBLocalAreaCode.TabIndex = 7;
            // 
            // ucCbxPhoneLocation
            // 
            this.ucCbxPhoneLocation.DisplayMember = "Text";
            this.ucCbxPhoneLocation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucCbxPhoneLocation.FormattingEnabled = true;
            this.ucCbxPhoneLocation.ItemHeight = 15;
            this.ucCbxPhoneLocation.Location = new System.Drawing.Point(126, 9);
            this.ucCbxPhoneLocation.Name = "ucCbxPhoneLocation";
            this.ucCbxPhoneLocation.Size = new System.Drawing.Size(115, 21);
            this.ucCbxPhoneLocation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ucCbxPhoneLocation.TabIndex = 8;
            // 
            // ucTBCallInReplacePrefixCount
            // 
            this.ucTBCallInReplacePrefixCount.Border.Class = "TextBoxBorder";
            this.ucTBCallInReplacePrefixCount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBCallInReplacePrefixCount.EnterToNextControl = false;
            this.ucTBCallInReplacePrefixCount.Location = new System.Drawing.Point(126, 95);
            this.ucTBCallInReplacePrefixCount.Name = "ucTBCallInReplacePrefixCount";
            this.ucTBCallInReplacePrefixCount.Size = new System.Drawing.Size(157, 21);
            this.ucTBCallInReplacePrefixCount.TabIndex = 9;
            // 
            // ucTBOutLocalAddPrefix
            // 
            this.ucTBOutLocalAddPrefix.Border.Class = "TextBoxBorder";
            this.ucTBOutLocalAddPrefix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBOutLocalAddPrefix.EnterToNextControl = false;
            this.ucTBOutLocalAddPrefix.Location = new System.Drawing.Point(126, 123);
            this.ucTBOutLocalAddPrefix.Name = "ucTBOutLocalAddPrefix";
            this.ucTBOutLocalAddPrefix.Size = new System.Drawing.Size(157, 21);
            this.ucTBOutLocalAddPrefix.TabIndex = 10;
            // 
            // ucTBOutLongAddPrefix
            // 
            this.ucTBOutLongAddPrefix.Border.Class = "TextBoxBorder";
            this.ucTBOutLongAddPrefix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucTBOutLongAddPrefix.EnterToNextControl = false;
            this.ucTBOutLongAddPrefix.Location = new System.Drawing.Point(126, 151);
            this.ucTBOutLongAddPrefix.Name = "ucTBOutLongAddPrefix";
            this.ucTBOutLongAddPrefix.Size = new System.Drawing.Size(157, 21);
            this.ucTBOutLongAddPrefix.TabIndex = 11;
            // 
            // ucChxIsSingleNumber
            // 
            this.ucChxIsSingleNumber.BackgroundStyle.Class = "";
            this.ucChxIsSingleNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ucChxIsSingleNumber.Location = new System.Drawing.Point(126, 66);
            this.ucChxIsSingleNumber.Name = "ucChxIsSingleNumber";
            this.ucChxIsSingleNumber.Size = new System.Drawing.Size(25, 23);
            this.ucChxIsSingleNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ucChxIsSingleNumber.TabIndex = 12;
            // 
            // frmUserPhoneSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(312, 224);
            this.Controls.Add(this.ucChxIsSingleNumber);
            this.Controls.Add(this.ucTBOutLongAddPrefix);
            this.Controls.Add(this.ucTBOutLocalAddPrefix);
            this.Controls.Add(this.ucTBCallInReplacePrefixCount);
            this.Controls.Add(this.ucCbxPhoneLocation);
            this.Controls.Add(this.ucTBLocalAreaCode);
            this.Controls.Add(this.ucLabel6);
            this.Controls.Add(this.ucLabel5);
            this.Controls.Add(this.ucLabel4);
            this.Controls.Add(this.ucLabel3);
            this.Controls.Add(this.ucLabel2);
            this.Controls.Add(this.btnPSSave);
            this.Controls.Add(this.ucLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPhoneSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "我的电话设置";
            this.Load += new System.EventHandler(this.frmUserPhoneSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRALELIX.Mini.Controls.UcLabel ucLabel1;
        private BRALELIX.Mini.Controls.UcButton btnPSSave;
        private BRALELIX.Mini.Controls.UcLabel ucLabel2;
        private BRALELIX.Mini.Controls.UcLabel ucLabel3;
        private BRALELIX.Mini.Controls.UcLabel ucLabel4;
        private BRALELIX.Mini.Controls.UcLabel ucLabel5;
        private BRALELIX.Mini.Controls.UcLabel ucLabel6;
        private BRALELIX.Mini.Controls.UcTextBox ucTBLocalAreaCode;
        private BRALELIX.Mini.Controls.UcComboBox ucCbxPhoneLocation;
        private BRALELIX.Mini.Controls.UcTextBox ucTBCallInReplacePrefixCount;
        private BRALELIX.Mini.Controls.UcTextBox ucTBOutLocalAddPrefix;
        private BRALELIX.Mini.Controls.UcTextBox ucTBOutLongAddPrefix;
        private BRALELIX.Mini.Controls.UcCheckBox ucChxIsSingleNumber;
    }
}
