namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_0502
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
            this.lblKilnCarPosition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.cboKilnCarPosition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox();
            this.lblBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.dgvBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClose = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarCode)).BeginInit();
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
            this.lblKilnCarCode.Location = new System.Drawing.Point(200, 43);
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
            this.txtKilnCarCode.Location = new System.Drawing.Point(238, 39);
            this.txtKilnCarCode.MaxLength = 20;
            this.txtKilnCarCode.Name = "txtKilnCarCode";
            this.txtKilnCarCode.Size = new System.Drawing.Size(130, 21);
            this.txtKilnCarCode.TabIndex = 6;
            // 
            // lblKilnCarPosition
            // 
            this.lblKilnCarPosition.AutoSize = true;
            this.lblKilnCarPosition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKilnCarPosition.Location = new System.Drawing.Point(12, 70);
            this.lblKilnCarPosition.Name = "lblKilnCarPosition";
            this.lblKilnCarPosition.Size = new System.Drawing.Size(29, 12);
            this.lblKilnCarPosition.TabIndex = 7;
            this.lblKilnCarPosition.Text = "位置";
            // 
            // cboKilnCarPosition
            // 
            this.cboKilnCarPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKilnCarPosition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboKilnCarPosition.Location = new System.Drawing.Point(50, 66);
            this.cboKilnCarPosition.Name = "cboKilnCarPosition";
            this.cboKilnCarPosition.Size = new System.Drawing.Size(130, 20);
            this.cboKilnCarPosition.TabIndex = 8;
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBarCode.Location = new System.Drawing.Point(200, 70);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(29, 12);
            this.lblBarCode.TabIndex = 9;
            this.lblBarCode.Text = "条码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBarCode.Location = new System.Drawing.Point(238, 66);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(130, 21);
            this.txtBarCode.TabIndex = 10;
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            // 
            // dgvBarCode
            // 
            this.dgvBarCode.AllowUserToAddRows = false;
            this.dgvBarCode.AllowUserToDeleteRows = false;
            this.dgvBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBarCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.GoodsCode,
            this.GoodsName});
            this.dgvBarCode.Location = new System.Drawing.Point(12, 96);
            this.dgvBarCode.MultiSelect = false;
            this.dgvBarCode.Name = "dgvBarCode";
            this.dgvBarCode.ReadOnly = true;
            this.dgvBarCode.RowTemplate.Height = 23;
            this.dgvBarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBarCode.Size = new System.Drawing.Size(460, 220);
            this.dgvBarCode.TabIndex = 11;
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "产品条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.Width = 140;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Width = 120;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.Width = 150;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Font = new System.Drawing.Font("宋体", 9F);
            this.btnDelete.Location = new System.Drawing.Point(12, 326);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 30);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSave.Location = new System.Drawing.Point(296, 326);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F);
            this.btnClose.Location = new System.Drawing.Point(387, 326);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_PM_0502
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 368);
            this.Controls.Add(this.lblUserCode);
            this.Controls.Add(this.txtUserCode);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblKiln);
            this.Controls.Add(this.cboKiln);
            this.Controls.Add(this.lblKilnCarCode);
            this.Controls.Add(this.txtKilnCarCode);
            this.Controls.Add(this.lblKilnCarPosition);
            this.Controls.Add(this.cboKilnCarPosition);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.dgvBarCode);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_0502";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "装窑车";
            this.Load += new System.EventHandler(this.F_PM_0502_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarCode)).EndInit();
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
        private Basics.BaseControls.C_Label lblKilnCarPosition;
        private Basics.BaseControls.C_ComboBox cboKilnCarPosition;
        private Basics.BaseControls.C_Label lblBarCode;
        private Basics.BaseControls.C_TextBox txtBarCode;
        private Basics.BaseControls.C_DataGridView dgvBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private Basics.BaseControls.C_Button btnDelete;
        private Basics.BaseControls.C_Button btnSave;
        private Basics.BaseControls.C_Button btnClose;
    }
}
