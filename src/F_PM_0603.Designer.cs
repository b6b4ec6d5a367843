namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_0603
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
            this.lblKilnCarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtKilnCarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnOK = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClose = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // lblKilnCarCode
            // 
            this.lblKilnCarCode.AutoSize = true;
            this.lblKilnCarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCarCode.Location = new System.Drawing.Point(12, 20);
            this.lblKilnCarCode.Name = "lblKilnCarCode";
            this.lblKilnCarCode.Size = new System.Drawing.Size(29, 12);
            this.lblKilnCarCode.TabIndex = 0;
            this.lblKilnCarCode.Text = "窑车";
            // 
            // txtKilnCarCode
            // 
            this.txtKilnCarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKilnCarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKilnCarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKilnCarCode.Location = new System.Drawing.Point(50, 16);
            this.txtKilnCarCode.MaxLength = 20;
            this.txtKilnCarCode.Name = "txtKilnCarCode";
            this.txtKilnCarCode.Size = new System.Drawing.Size(180, 21);
            this.txtKilnCarCode.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.Location = new System.Drawing.Point(54, 52);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F);
            this.btnClose.Location = new System.Drawing.Point(145, 52);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_PM_0603
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(244, 94);
            this.Controls.Add(this.lblKilnCarCode);
            this.Controls.Add(this.txtKilnCarCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_0603";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "撤销入窑";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Basics.BaseControls.C_Label lblKilnCarCode;
        private Basics.BaseControls.C_TextBox txtKilnCarCode;
        private Basics.BaseControls.C_Button btnOK;
        private Basics.BaseControls.C_Button btnClose;
    }
}
