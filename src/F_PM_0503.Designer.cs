namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_0503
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
            this.lblBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblKilnCarCodeTitle = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblKilnCarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblKilnCodeTitle = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblKilnCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblKilnCarPositionTitle = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblKilnCarPosition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.btnOK = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClose = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBarCode.Location = new System.Drawing.Point(12, 16);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(53, 12);
            this.lblBarCode.TabIndex = 0;
            this.lblBarCode.Text = "产品条码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBarCode.Location = new System.Drawing.Point(80, 12);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(180, 21);
            this.txtBarCode.TabIndex = 1;
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            // 
            // lblKilnCarCodeTitle
            // 
            this.lblKilnCarCodeTitle.AutoSize = true;
            this.lblKilnCarCodeTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCarCodeTitle.Location = new System.Drawing.Point(12, 46);
            this.lblKilnCarCodeTitle.Name = "lblKilnCarCodeTitle";
            this.lblKilnCarCodeTitle.Size = new System.Drawing.Size(29, 12);
            this.lblKilnCarCodeTitle.TabIndex = 2;
            this.lblKilnCarCodeTitle.Text = "窑车";
            // 
            // lblKilnCarCode
            // 
            this.lblKilnCarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKilnCarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCarCode.Location = new System.Drawing.Point(80, 41);
            this.lblKilnCarCode.Name = "lblKilnCarCode";
            this.lblKilnCarCode.Size = new System.Drawing.Size(180, 21);
            this.lblKilnCarCode.TabIndex = 3;
            this.lblKilnCarCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKilnCodeTitle
            // 
            this.lblKilnCodeTitle.AutoSize = true;
            this.lblKilnCodeTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCodeTitle.Location = new System.Drawing.Point(12, 75);
            this.lblKilnCodeTitle.Name = "lblKilnCodeTitle";
            this.lblKilnCodeTitle.Size = new System.Drawing.Size(29, 12);
            this.lblKilnCodeTitle.TabIndex = 4;
            this.lblKilnCodeTitle.Text = "窑炉";
            // 
            // lblKilnCode
            // 
            this.lblKilnCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKilnCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCode.Location = new System.Drawing.Point(80, 70);
            this.lblKilnCode.Name = "lblKilnCode";
            this.lblKilnCode.Size = new System.Drawing.Size(180, 21);
            this.lblKilnCode.TabIndex = 5;
            this.lblKilnCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKilnCarPositionTitle
            // 
            this.lblKilnCarPositionTitle.AutoSize = true;
            this.lblKilnCarPositionTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCarPositionTitle.Location = new System.Drawing.Point(12, 104);
            this.lblKilnCarPositionTitle.Name = "lblKilnCarPositionTitle";
            this.lblKilnCarPositionTitle.Size = new System.Drawing.Size(53, 12);
            this.lblKilnCarPositionTitle.TabIndex = 6;
            this.lblKilnCarPositionTitle.Text = "窑车位置";
            // 
            // lblKilnCarPosition
            // 
            this.lblKilnCarPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKilnCarPosition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCarPosition.Location = new System.Drawing.Point(80, 99);
            this.lblKilnCarPosition.Name = "lblKilnCarPosition";
            this.lblKilnCarPosition.Size = new System.Drawing.Size(180, 21);
            this.lblKilnCarPosition.TabIndex = 7;
            this.lblKilnCarPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.Location = new System.Drawing.Point(84, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F);
            this.btnClose.Location = new System.Drawing.Point(175, 136);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_PM_0503
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(274, 178);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.lblKilnCarCodeTitle);
            this.Controls.Add(this.lblKilnCarCode);
            this.Controls.Add(this.lblKilnCodeTitle);
            this.Controls.Add(this.lblKilnCode);
            this.Controls.Add(this.lblKilnCarPositionTitle);
            this.Controls.Add(this.lblKilnCarPosition);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_0503";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "撤销装车";
            this.Shown += new System.EventHandler(this.F_PM_0503_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Basics.BaseControls.C_Label lblBarCode;
        private Basics.BaseControls.C_TextBox txtBarCode;
        private Basics.BaseControls.C_Label lblKilnCarCodeTitle;
        private Basics.BaseControls.C_Label lblKilnCarCode;
        private Basics.BaseControls.C_Label lblKilnCodeTitle;
        private Basics.BaseControls.C_Label lblKilnCode;
        private Basics.BaseControls.C_Label lblKilnCarPositionTitle;
        private Basics.BaseControls.C_Label lblKilnCarPosition;
        private Basics.BaseControls.C_Button btnOK;
        private Basics.BaseControls.C_Button btnClose;
    }
}
