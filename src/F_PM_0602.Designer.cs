namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_0602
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
            this.lblUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblUserName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblKiln = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.cboKiln = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox();
            this.lblKilnCarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtKilnCarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClose = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserCode.Location = new System.Drawing.Point(12, 16);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(29, 12);
            this.lblUserCode.TabIndex = 0;
            this.lblUserCode.Text = "工号";
            // 
            // txtUserCode
            // 
            this.txtUserCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtUserCode.Location = new System.Drawing.Point(50, 12);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(130, 21);
            this.txtUserCode.TabIndex = 1;
            this.txtUserCode.TextChanged += new System.EventHandler(this.txtUserCode_TextChanged);
            this.txtUserCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserCode_KeyPress);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserName.Location = new System.Drawing.Point(190, 16);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(0, 12);
            this.lblUserName.TabIndex = 2;
            // 
            // lblKiln
            // 
            this.lblKiln.AutoSize = true;
            this.lblKiln.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKiln.Location = new System.Drawing.Point(12, 43);
            this.lblKiln.Name = "lblKiln";
            this.lblKiln.Size = new System.Drawing.Size(29, 12);
            this.lblKiln.TabIndex = 3;
            this.lblKiln.Text = "窑炉";
            // 
            // cboKiln
            // 
            this.cboKiln.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKiln.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboKiln.Location = new System.Drawing.Point(50, 39);
            this.cboKiln.Name = "cboKiln";
            this.cboKiln.Size = new System.Drawing.Size(130, 20);
            this.cboKiln.TabIndex = 4;
            // 
            // lblKilnCarCode
            // 
            this.lblKilnCarCode.AutoSize = true;
            this.lblKilnCarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCarCode.Location = new System.Drawing.Point(12, 70);
            this.lblKilnCarCode.Name = "lblKilnCarCode";
            this.lblKilnCarCode.Size = new System.Drawing.Size(29, 12);
            this.lblKilnCarCode.TabIndex = 5;
            this.lblKilnCarCode.Text = "窑车";
            // 
            // txtKilnCarCode
            // 
            this.txtKilnCarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKilnCarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKilnCarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKilnCarCode.Location = new System.Drawing.Point(50, 66);
            this.txtKilnCarCode.MaxLength = 20;
            this.txtKilnCarCode.Name = "txtKilnCarCode";
            this.txtKilnCarCode.Size = new System.Drawing.Size(130, 21);
            this.txtKilnCarCode.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSave.Location = new System.Drawing.Point(104, 102);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F);
            this.btnClose.Location = new System.Drawing.Point(195, 102);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_PM_0602
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(294, 144);
            this.Controls.Add(this.lblUserCode);
            this.Controls.Add(this.txtUserCode);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblKiln);
            this.Controls.Add(this.cboKiln);
            this.Controls.Add(this.lblKilnCarCode);
            this.Controls.Add(this.txtKilnCarCode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_0602";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "入窑、出窑、卸车";
            this.Load += new System.EventHandler(this.F_PM_0602_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Basics.BaseControls.C_Label lblUserCode;
        private Basics.BaseControls.C_TextBox txtUserCode;
        private Basics.BaseControls.C_Label lblUserName;
        private Basics.BaseControls.C_Label lblKiln;
        private Basics.BaseControls.C_ComboBox cboKiln;
        private Basics.BaseControls.C_Label lblKilnCarCode;
        private Basics.BaseControls.C_TextBox txtKilnCarCode;
        private Basics.BaseControls.C_Button btnSave;
        private Basics.BaseControls.C_Button btnClose;
    }
}
