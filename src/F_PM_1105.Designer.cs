namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_1105
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码由设计器生成

        private void InitializeComponent()
        {
            this.dkStaffName = new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox();
            this.lblRAPType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.cboRAPType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox();
            this.lblReason = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtReason = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblRAPDate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dtpRAPDate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.lblRAPAmount = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtRAPAmount = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital();
            this.lblRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // dkStaffName
            // 
            this.dkStaffName.Location = new System.Drawing.Point(20, 20);
            this.dkStaffName.Name = "dkStaffName";
            this.dkStaffName.Size = new System.Drawing.Size(280, 21);
            this.dkStaffName.TabIndex = 0;
            // 
            // lblRAPType
            // 
            this.lblRAPType.AutoSize = true;
            this.lblRAPType.Location = new System.Drawing.Point(20, 59);
            this.lblRAPType.Name = "lblRAPType";
            this.lblRAPType.Size = new System.Drawing.Size(53, 12);
            this.lblRAPType.Text = "奖惩类型";
            // 
            // cboRAPType
            // 
            this.cboRAPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRAPType.Location = new System.Drawing.Point(90, 55);
            this.cboRAPType.Name = "cboRAPType";
            this.cboRAPType.Size = new System.Drawing.Size(210, 21);
            this.cboRAPType.TabIndex = 1;
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(20, 89);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(53, 12);
            this.lblReason.Text = "奖惩原因";
            // 
            // txtReason
            // 
            this.txtReason.MaxLength = 100;
            this.txtReason.Location = new System.Drawing.Point(90, 85);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(210, 21);
            this.txtReason.TabIndex = 2;
            // 
            // lblRAPDate
            // 
            this.lblRAPDate.AutoSize = true;
            this.lblRAPDate.Location = new System.Drawing.Point(20, 119);
            this.lblRAPDate.Name = "lblRAPDate";
            this.lblRAPDate.Size = new System.Drawing.Size(53, 12);
            this.lblRAPDate.Text = "奖惩日期";
            // 
            // dtpRAPDate
            // 
            this.dtpRAPDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRAPDate.Location = new System.Drawing.Point(90, 115);
            this.dtpRAPDate.Name = "dtpRAPDate";
            this.dtpRAPDate.Size = new System.Drawing.Size(210, 21);
            this.dtpRAPDate.TabIndex = 3;
            // 
            // lblRAPAmount
            // 
            this.lblRAPAmount.AutoSize = true;
            this.lblRAPAmount.Location = new System.Drawing.Point(20, 149);
            this.lblRAPAmount.Name = "lblRAPAmount";
            this.lblRAPAmount.Size = new System.Drawing.Size(53, 12);
            this.lblRAPAmount.Text = "奖惩金额";
            // 
            // txtRAPAmount
            // 
            this.txtRAPAmount.MinValue = 0;
            this.txtRAPAmount.Number = new System.Drawing.Point(0, 2);
            this.txtRAPAmount.Location = new System.Drawing.Point(90, 145);
            this.txtRAPAmount.Name = "txtRAPAmount";
            this.txtRAPAmount.Size = new System.Drawing.Size(210, 21);
            this.txtRAPAmount.TabIndex = 4;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(20, 179);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(53, 12);
            this.lblRemarks.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.MaxLength = 200;
            this.txtRemarks.Location = new System.Drawing.Point(90, 175);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(210, 21);
            this.txtRemarks.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(215, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // F_PM_1105
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 260);
            this.Controls.Add(this.dkStaffName);
            this.Controls.Add(this.lblRAPType);
            this.Controls.Add(this.cboRAPType);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblRAPDate);
            this.Controls.Add(this.dtpRAPDate);
            this.Controls.Add(this.lblRAPAmount);
            this.Controls.Add(this.txtRAPAmount);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_1105";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "进度考核奖惩";
            this.Load += new System.EventHandler(this.F_PM_1105_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox dkStaffName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRAPType;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox cboRAPType;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblReason;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtReason;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRAPDate;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpRAPDate;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRAPAmount;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital txtRAPAmount;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
    }
}
