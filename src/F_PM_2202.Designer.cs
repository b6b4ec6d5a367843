namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_2202
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PM_2202));
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.gbxBasicInfo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.lblUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.dgvProductionData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefectFlag = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ReworkProcedureID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KilnCarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KilnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dictionaryvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingUserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPublicBody = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LogoCodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecialRepairflag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ReFine = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsLevelTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReworkProcedureCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReworkProcedureName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDefect = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.DefectID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DefectPositionID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DefectProcedureID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DefectUserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jobs = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DefectRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TempCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductionDataID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsAllowEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefectUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDefectStaff = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.chkSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.tsrOperate.SuspendLayout();
            this.gbxBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefectStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.PMModule.Properties.Resources.functionbackground;
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.Size = new System.Drawing.Size(1000, 28);
            this.tsrOperate.TabIndex = 0;
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.Enabled = false;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Text = "添加缺陷(&N)";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Text = "编辑缺陷(&E)";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Enabled = true;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // gbxBasicInfo
            // 
            this.gbxBasicInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxBasicInfo.BackgroundImage")));
            this.gbxBasicInfo.Controls.Add(this.lblUserCode);
            this.gbxBasicInfo.Controls.Add(this.txtUserCode);
            this.gbxBasicInfo.Controls.Add(this.lblBarCode);
            this.gbxBasicInfo.Controls.Add(this.txtBarCode);
            this.gbxBasicInfo.Location = new System.Drawing.Point(5, 30);
            this.gbxBasicInfo.Name = "gbxBasicInfo";
            this.gbxBasicInfo.Size = new System.Drawing.Size(990, 50);
            this.gbxBasicInfo.TabIndex = 1;
            this.gbxBasicInfo.TabStop = false;
            this.gbxBasicInfo.Text = "基本信息";
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Location = new System.Drawing.Point(10, 22);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.TabIndex = 0;
            this.lblUserCode.Text = "工号";
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(60, 19);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(150, 21);
            this.txtUserCode.TabIndex = 1;
            this.txtUserCode.Leave += new System.EventHandler(this.txtUserCode_Leave);
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(230, 22);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.TabIndex = 2;
            this.lblBarCode.Text = "产品条码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(300, 19);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(150, 21);
            this.txtBarCode.TabIndex = 3;
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            // 
            // dgvProductionData
            // 
            this.dgvProductionData.AllowUserToAddRows = false;
            this.dgvProductionData.AllowUserToDeleteRows = false;
            this.dgvProductionData.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvProductionData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductionData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.GoodsCode,
            this.GoodsName,
            this.DefectFlag,
            this.ReworkProcedureID,
            this.Remarks,
            this.KilnCarCode,
            this.KilnCode,
            this.Dictionaryvalue,
            this.MouldCode,
            this.GroutingUserCode,
            this.GroutingNum,
            this.GroutingDate,
            this.IsPublicBody,
            this.LogoCodeName,
            this.SpecialRepairflag,
            this.ReFine,
            this.GoodsID,
            this.GoodsLevelTypeID,
            this.ReworkProcedureCode,
            this.ReworkProcedureName});
            this.dgvProductionData.Location = new System.Drawing.Point(5, 85);
            this.dgvProductionData.Name = "dgvProductionData";
            this.dgvProductionData.RowHeadersWidth = 20;
            this.dgvProductionData.RowTemplate.Height = 23;
            this.dgvProductionData.Size = new System.Drawing.Size(990, 180);
            this.dgvProductionData.TabIndex = 4;
            this.dgvProductionData.SelectionChanged += new System.EventHandler(this.dgvProductionData_SelectionChanged);
            this.dgvProductionData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductionData_CellValueChanged);
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "产品条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.Width = 100;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Width = 80;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.Width = 100;
            // 
            // DefectFlag
            // 
            this.DefectFlag.DataPropertyName = "DefectFlagID";
            this.DefectFlag.HeaderText = "品等";
            this.DefectFlag.Name = "DefectFlag";
            this.DefectFlag.Width = 70;
            // 
            // ReworkProcedureID
            // 
            this.ReworkProcedureID.DataPropertyName = "ReworkProcedureID";
            this.ReworkProcedureID.HeaderText = "返工工序";
            this.ReworkProcedureID.Name = "ReworkProcedureID";
            this.ReworkProcedureID.Width = 80;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.Width = 80;
            // 
            // KilnCarCode
            // 
            this.KilnCarCode.DataPropertyName = "KilnCarCode";
            this.KilnCarCode.HeaderText = "窑车";
            this.KilnCarCode.Name = "KilnCarCode";
            this.KilnCarCode.ReadOnly = true;
            this.KilnCarCode.Width = 60;
            // 
            // KilnCode
            // 
            this.KilnCode.DataPropertyName = "KilnCode";
            this.KilnCode.HeaderText = "窑炉";
            this.KilnCode.Name = "KilnCode";
            this.KilnCode.ReadOnly = true;
            this.KilnCode.Width = 50;
            // 
            // Dictionaryvalue
            // 
            this.Dictionaryvalue.DataPropertyName = "Dictionaryvalue";
            this.Dictionaryvalue.HeaderText = "窑位";
            this.Dictionaryvalue.Name = "Dictionaryvalue";
            this.Dictionaryvalue.ReadOnly = true;
            this.Dictionaryvalue.Width = 50;
            // 
            // MouldCode
            // 
            this.MouldCode.DataPropertyName = "MouldCode";
            this.MouldCode.HeaderText = "模具";
            this.MouldCode.Name = "MouldCode";
            this.MouldCode.ReadOnly = true;
            this.MouldCode.Width = 60;
            // 
            // GroutingUserCode
            // 
            this.GroutingUserCode.DataPropertyName = "GroutingUserCode";
            this.GroutingUserCode.HeaderText = "成型工号";
            this.GroutingUserCode.Name = "GroutingUserCode";
            this.GroutingUserCode.ReadOnly = true;
            this.GroutingUserCode.Width = 70;
            // 
            // GroutingNum
            // 
            this.GroutingNum.DataPropertyName = "GroutingNum";
            this.GroutingNum.HeaderText = "注浆次数";
            this.GroutingNum.Name = "GroutingNum";
            this.GroutingNum.ReadOnly = true;
            this.GroutingNum.Width = 60;
            // 
            // GroutingDate
            // 
            this.GroutingDate.DataPropertyName = "GroutingDate";
            this.GroutingDate.HeaderText = "注浆日期";
            this.GroutingDate.Name = "GroutingDate";
            this.GroutingDate.ReadOnly = true;
            this.GroutingDate.Width = 80;
            // 
            // IsPublicBody
            // 
            this.IsPublicBody.DataPropertyName = "IsPublicBody";
            this.IsPublicBody.FalseValue = "0";
            this.IsPublicBody.HeaderText = "公坯";
            this.IsPublicBody.Name = "IsPublicBody";
            this.IsPublicBody.ReadOnly = true;
            this.IsPublicBody.TrueValue = "1";
            this.IsPublicBody.Width = 40;
            // 
            // LogoCodeName
            // 
            this.LogoCodeName.DataPropertyName = "LogoCodeName";
            this.LogoCodeName.HeaderText = "商标";
            this.LogoCodeName.Name = "LogoCodeName";
            this.LogoCodeName.ReadOnly = true;
            this.LogoCodeName.Width = 70;
            // 
            // SpecialRepairflag
            // 
            this.SpecialRepairflag.DataPropertyName = "SpecialRepairflag";
            this.SpecialRepairflag.FalseValue = "0";
            this.SpecialRepairflag.HeaderText = "特修";
            this.SpecialRepairflag.Name = "SpecialRepairflag";
            this.SpecialRepairflag.ReadOnly = true;
            this.SpecialRepairflag.TrueValue = "1";
            this.SpecialRepairflag.Width = 40;
            // 
            // ReFine
            // 
            this.ReFine.DataPropertyName = "ReFine";
            this.ReFine.FalseValue = "0";
            this.ReFine.HeaderText = "重烧";
            this.ReFine.Name = "ReFine";
            this.ReFine.ReadOnly = true;
            this.ReFine.TrueValue = "1";
            this.ReFine.Width = 40;
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "GoodsID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.Visible = false;
            this.GoodsID.Width = 10;
            // 
            // GoodsLevelTypeID
            // 
            this.GoodsLevelTypeID.DataPropertyName = "GoodsLevelTypeID";
            this.GoodsLevelTypeID.HeaderText = "GoodsLevelTypeID";
            this.GoodsLevelTypeID.Name = "GoodsLevelTypeID";
            this.GoodsLevelTypeID.ReadOnly = true;
            this.GoodsLevelTypeID.Visible = false;
            this.GoodsLevelTypeID.Width = 10;
            // 
            // ReworkProcedureCode
            // 
            this.ReworkProcedureCode.DataPropertyName = "ReworkProcedureCode";
            this.ReworkProcedureCode.HeaderText = "ReworkProcedureCode";
            this.ReworkProcedureCode.Name = "ReworkProcedureCode";
            this.ReworkProcedureCode.ReadOnly = true;
            this.ReworkProcedureCode.Visible = false;
            this.ReworkProcedureCode.Width = 10;
            // 
            // ReworkProcedureName
            // 
            this.ReworkProcedureName.DataPropertyName = "ReworkProcedureName";
            this.ReworkProcedureName.HeaderText = "ReworkProcedureName";
            this.ReworkProcedureName.Name = "ReworkProcedureName";
            this.ReworkProcedureName.ReadOnly = true;
            this.ReworkProcedureName.Visible = false;
            this.ReworkProcedureName.Width = 10;
            // 
            // dgvDefect
            // 
            this.dgvDefect.AllowUserToAddRows = false;
            this.dgvDefect.AllowUserToDeleteRows = false;
            this.dgvDefect.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvDefect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DefectID,
            this.DefectPositionID,
            this.DefectProcedureID,
            this.DefectUserCode,
            this.Jobs,
            this.DefectRemarks,
            this.TempCount,
            this.ProductionDataID,
            this.IsAllowEdit,
            this.DefectUserID});
            this.dgvDefect.Location = new System.Drawing.Point(5, 270);
            this.dgvDefect.Name = "dgvDefect";
            this.dgvDefect.ReadOnly = true;
            this.dgvDefect.RowHeadersWidth = 20;
            this.dgvDefect.RowTemplate.Height = 23;
            this.dgvDefect.Size = new System.Drawing.Size(990, 150);
            this.dgvDefect.TabIndex = 5;
            this.dgvDefect.SelectionChanged += new System.EventHandler(this.dgvDefect_SelectionChanged);
            this.dgvDefect.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefect_CellValueChanged);
            // 
            // DefectID
            // 
            this.DefectID.DataPropertyName = "DefectID";
            this.DefectID.HeaderText = "缺陷";
            this.DefectID.Name = "DefectID";
            this.DefectID.Width = 90;
            // 
            // DefectPositionID
            // 
            this.DefectPositionID.DataPropertyName = "DefectPositionID";
            this.DefectPositionID.HeaderText = "缺陷位置";
            this.DefectPositionID.Name = "DefectPositionID";
            this.DefectPositionID.Width = 80;
            // 
            // DefectProcedureID
            // 
            this.DefectProcedureID.DataPropertyName = "DefectProcedureID";
            this.DefectProcedureID.HeaderText = "责任工序";
            this.DefectProcedureID.Name = "DefectProcedureID";
            this.DefectProcedureID.Width = 80;
            // 
            // DefectUserCode
            // 
            this.DefectUserCode.DataPropertyName = "DefectUserCode";
            this.DefectUserCode.HeaderText = "责任工号";
            this.DefectUserCode.Name = "DefectUserCode";
            this.DefectUserCode.ReadOnly = true;
            this.DefectUserCode.Width = 70;
            // 
            // Jobs
            // 
            this.Jobs.DataPropertyName = "Jobs";
            this.Jobs.HeaderText = "工种";
            this.Jobs.Name = "Jobs";
            this.Jobs.Width = 70;
            // 
            // DefectRemarks
            // 
            this.DefectRemarks.DataPropertyName = "DefectRemarks";
            this.DefectRemarks.HeaderText = "备注";
            this.DefectRemarks.Name = "DefectRemarks";
            this.DefectRemarks.Width = 120;
            // 
            // TempCount
            // 
            this.TempCount.DataPropertyName = "TempCount";
            this.TempCount.HeaderText = "TempCount";
            this.TempCount.Name = "TempCount";
            this.TempCount.ReadOnly = true;
            this.TempCount.Visible = false;
            this.TempCount.Width = 10;
            // 
            // ProductionDataID
            // 
            this.ProductionDataID.DataPropertyName = "ProductionDataID";
            this.ProductionDataID.HeaderText = "ProductionDataID";
            this.ProductionDataID.Name = "ProductionDataID";
            this.ProductionDataID.ReadOnly = true;
            this.ProductionDataID.Visible = false;
            this.ProductionDataID.Width = 10;
            // 
            // IsAllowEdit
            // 
            this.IsAllowEdit.DataPropertyName = "IsAllowEdit";
            this.IsAllowEdit.HeaderText = "IsAllowEdit";
            this.IsAllowEdit.Name = "IsAllowEdit";
            this.IsAllowEdit.ReadOnly = true;
            this.IsAllowEdit.Visible = false;
            this.IsAllowEdit.Width = 10;
            // 
            // DefectUserID
            // 
            this.DefectUserID.DataPropertyName = "DefectUserID";
            this.DefectUserID.HeaderText = "DefectUserID";
            this.DefectUserID.Name = "DefectUserID";
            this.DefectUserID.ReadOnly = true;
            this.DefectUserID.Visible = false;
            this.DefectUserID.Width = 10;
            // 
            // dgvDefectStaff
            // 
            this.dgvDefectStaff.AllowUserToAddRows = false;
            this.dgvDefectStaff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.dgvDefectStaff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefectStaff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkSelected,
            this.StaffCode,
            this.StaffName});
            this.dgvDefectStaff.Location = new System.Drawing.Point(5, 425);
            this.dgvDefectStaff.Name = "dgvDefectStaff";
            this.dgvDefectStaff.RowHeadersWidth = 20;
            this.dgvDefectStaff.RowTemplate.Height = 23;
            this.dgvDefectStaff.Size = new System.Drawing.Size(490, 150);
            this.dgvDefectStaff.TabIndex = 6;
            // 
            // chkSelected
            // 
            this.chkSelected.DataPropertyName = "IsSelected";
            this.chkSelected.FalseValue = "0";
            this.chkSelected.HeaderText = "选择";
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.TrueValue = "1";
            this.chkSelected.Width = 40;
            // 
            // StaffCode
            // 
            this.StaffCode.DataPropertyName = "StaffCode";
            this.StaffCode.HeaderText = "员工编码";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            this.StaffCode.Width = 70;
            // 
            // StaffName
            // 
            this.StaffName.DataPropertyName = "StaffName";
            this.StaffName.HeaderText = "员工姓名";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            this.StaffName.Width = 80;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Location = new System.Drawing.Point(820, 585);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Location = new System.Drawing.Point(920, 585);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F_PM_2202
            // 
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvDefectStaff);
            this.Controls.Add(this.dgvDefect);
            this.Controls.Add(this.dgvProductionData);
            this.Controls.Add(this.gbxBasicInfo);
            this.Controls.Add(this.tsrOperate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_PM_2202";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成品修改";
            this.Load += new System.EventHandler(this.F_PM_2202_Load);
            this.tsrOperate.ResumeLayout(false);
            this.gbxBasicInfo.ResumeLayout(false);
            this.gbxBasicInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductionData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefectStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox gbxBasicInfo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblUserCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtUserCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblBarCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtBarCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvProductionData;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewComboBoxColumn DefectFlag;
        private System.Windows.Forms.DataGridViewComboBoxColumn ReworkProcedureID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn KilnCarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn KilnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dictionaryvalue;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingUserCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsPublicBody;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogoCodeName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SpecialRepairflag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ReFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsLevelTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReworkProcedureCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReworkProcedureName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvDefect;
        private System.Windows.Forms.DataGridViewComboBoxColumn DefectID;
        private System.Windows.Forms.DataGridViewComboBoxColumn DefectPositionID;
        private System.Windows.Forms.DataGridViewComboBoxColumn DefectProcedureID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefectUserCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn Jobs;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefectRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn TempCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductionDataID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsAllowEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefectUserID;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvDefectStaff;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
    }
}
