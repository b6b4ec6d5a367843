namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_1501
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PM_1501));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsbtnMoreCondition = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.gbxCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.lblGMouldType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.scbGMouldType = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGMouldType();
            this.scbGoods = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods();
            this.lblGoods = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_BarCode();
            this.dkproductionLineSearchBox = new Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox.dkproductionLineSearchBox();
            this.lblStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblCreateTimeStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dtpAccountDateEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.dtpAccountDateStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.lblCreateTimeEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dtpCreateTimeEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.dtpCreateTimeStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.lblBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvFinishedProduction = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOODSLEVELNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOODSLEVELTYPENAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductionLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductionLineCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductionLineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPublicBody = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsReworked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingDailyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingDailyDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMouldTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMouldTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingMouldCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettlementFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblGroutingLine = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.scbGroutingLine = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGroutingLine();
            this.gbxCondition.SuspendLayout();
            this.tsrOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedProduction)).BeginInit();
            this.SuspendLayout();
            // 
            // tsbtnMoreCondition
            // 
            this.tsbtnMoreCondition.AutoSize = false;
            this.tsbtnMoreCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnMoreCondition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnMoreCondition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMoreCondition.Name = "tsbtnMoreCondition";
            this.tsbtnMoreCondition.Size = new System.Drawing.Size(80, 25);
            this.tsbtnMoreCondition.Text = "更多条件(&M)";
            this.tsbtnMoreCondition.Visible = false;
            this.tsbtnMoreCondition.Click += new System.EventHandler(this.tsbtnMoreCondition_Click);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new System.Drawing.Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new System.EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.lblGroutingLine);
            this.gbxCondition.Controls.Add(this.scbGroutingLine);
            this.gbxCondition.Controls.Add(this.lblGMouldType);
            this.gbxCondition.Controls.Add(this.scbGMouldType);
            this.gbxCondition.Controls.Add(this.scbGoods);
            this.gbxCondition.Controls.Add(this.lblGoods);
            this.gbxCondition.Controls.Add(this.txtBarCode);
            this.gbxCondition.Controls.Add(this.dkproductionLineSearchBox);
            this.gbxCondition.Controls.Add(this.lblStart);
            this.gbxCondition.Controls.Add(this.lblCreateTimeStart);
            this.gbxCondition.Controls.Add(this.lblEnd);
            this.gbxCondition.Controls.Add(this.dtpAccountDateEnd);
            this.gbxCondition.Controls.Add(this.dtpAccountDateStart);
            this.gbxCondition.Controls.Add(this.lblCreateTimeEnd);
            this.gbxCondition.Controls.Add(this.dtpCreateTimeEnd);
            this.gbxCondition.Controls.Add(this.dtpCreateTimeStart);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Controls.Add(this.lblBarCode);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 38);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(1119, 78);
            this.gbxCondition.TabIndex = 30;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // lblGMouldType
            // 
            this.lblGMouldType.AutoSize = true;
            this.lblGMouldType.BackColor = System.Drawing.Color.Transparent;
            this.lblGMouldType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGMouldType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGMouldType.Location = new System.Drawing.Point(411, 24);
            this.lblGMouldType.Name = "lblGMouldType";
            this.lblGMouldType.Size = new System.Drawing.Size(65, 12);
            this.lblGMouldType.TabIndex = 36;
            this.lblGMouldType.Text = "成型线类型";
            // 
            // scbGMouldType
            // 
            this.scbGMouldType.CheckedData = null;
            this.scbGMouldType.Location = new System.Drawing.Point(482, 20);
            this.scbGMouldType.MultiSelect = true;
            this.scbGMouldType.Name = "scbGMouldType";
            this.scbGMouldType.Size = new System.Drawing.Size(161, 21);
            this.scbGMouldType.TabIndex = 35;
            // 
            // scbGoods
            // 
            this.scbGoods.CheckedData = null;
            this.scbGoods.Location = new System.Drawing.Point(722, 20);
            this.scbGoods.MultiSelect = true;
            this.scbGoods.Name = "scbGoods";
            this.scbGoods.Size = new System.Drawing.Size(151, 21);
            this.scbGoods.TabIndex = 34;
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblGoods.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoods.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoods.Location = new System.Drawing.Point(663, 25);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(53, 12);
            this.lblGoods.TabIndex = 33;
            this.lblGoods.Text = "产品名称";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtBarCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtBarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarCode.ErrorMessage = "";
            this.txtBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBarCode.Location = new System.Drawing.Point(65, 20);
            this.txtBarCode.MaxLength = 11;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(135, 21);
            this.txtBarCode.TabIndex = 1;
            this.txtBarCode.TextValue = "";
            // 
            // dkproductionLineSearchBox
            // 
            this.dkproductionLineSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.dkproductionLineSearchBox.DataSource = null;
            this.dkproductionLineSearchBox.Enabled = true;
            this.dkproductionLineSearchBox.IsEnablePurview = false;
            this.dkproductionLineSearchBox.IsMustInput = false;
            this.dkproductionLineSearchBox.Location = new System.Drawing.Point(206, 20);
            this.dkproductionLineSearchBox.Name = "dkproductionLineSearchBox";
            this.dkproductionLineSearchBox.ProductionLineCode = "";
            this.dkproductionLineSearchBox.ProductionLineID = null;
            this.dkproductionLineSearchBox.ProductionLineIDS = null;
            this.dkproductionLineSearchBox.ProductionLineName = null;
            this.dkproductionLineSearchBox.Purview = null;
            this.dkproductionLineSearchBox.PurviewType = ((byte)(0));
            this.dkproductionLineSearchBox.SelectMore = true;
            this.dkproductionLineSearchBox.Size = new System.Drawing.Size(198, 21);
            this.dkproductionLineSearchBox.TabIndex = 2;
            this.dkproductionLineSearchBox.Title = "生产线";
            this.dkproductionLineSearchBox.TxtGoodsTypeBackColor = System.Drawing.SystemColors.Control;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStart.Location = new System.Drawing.Point(424, 52);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(53, 12);
            this.lblStart.TabIndex = 9;
            this.lblStart.Text = "账务日期";
            // 
            // lblCreateTimeStart
            // 
            this.lblCreateTimeStart.AutoSize = true;
            this.lblCreateTimeStart.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateTimeStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCreateTimeStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCreateTimeStart.Location = new System.Drawing.Point(6, 52);
            this.lblCreateTimeStart.Name = "lblCreateTimeStart";
            this.lblCreateTimeStart.Size = new System.Drawing.Size(53, 12);
            this.lblCreateTimeStart.TabIndex = 4;
            this.lblCreateTimeStart.Text = "创建时间";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEnd.Location = new System.Drawing.Point(693, 52);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(17, 12);
            this.lblEnd.TabIndex = 11;
            this.lblEnd.Text = "至";
            // 
            // dtpAccountDateEnd
            // 
            this.dtpAccountDateEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpAccountDateEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpAccountDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAccountDateEnd.Location = new System.Drawing.Point(722, 48);
            this.dtpAccountDateEnd.Name = "dtpAccountDateEnd";
            this.dtpAccountDateEnd.Size = new System.Drawing.Size(151, 21);
            this.dtpAccountDateEnd.TabIndex = 12;
            // 
            // dtpAccountDateStart
            // 
            this.dtpAccountDateStart.CustomFormat = "yyyy-MM-dd";
            this.dtpAccountDateStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpAccountDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAccountDateStart.Location = new System.Drawing.Point(482, 48);
            this.dtpAccountDateStart.Name = "dtpAccountDateStart";
            this.dtpAccountDateStart.Size = new System.Drawing.Size(161, 21);
            this.dtpAccountDateStart.TabIndex = 10;
            // 
            // lblCreateTimeEnd
            // 
            this.lblCreateTimeEnd.AutoSize = true;
            this.lblCreateTimeEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateTimeEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCreateTimeEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCreateTimeEnd.Location = new System.Drawing.Point(230, 52);
            this.lblCreateTimeEnd.Name = "lblCreateTimeEnd";
            this.lblCreateTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.lblCreateTimeEnd.TabIndex = 6;
            this.lblCreateTimeEnd.Text = "至";
            // 
            // dtpCreateTimeEnd
            // 
            this.dtpCreateTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpCreateTimeEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpCreateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateTimeEnd.Location = new System.Drawing.Point(253, 48);
            this.dtpCreateTimeEnd.Name = "dtpCreateTimeEnd";
            this.dtpCreateTimeEnd.Size = new System.Drawing.Size(151, 21);
            this.dtpCreateTimeEnd.TabIndex = 7;
            // 
            // dtpCreateTimeStart
            // 
            this.dtpCreateTimeStart.CustomFormat = "yyyy-MM-dd";
            this.dtpCreateTimeStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpCreateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateTimeStart.Location = new System.Drawing.Point(65, 48);
            this.dtpCreateTimeStart.Name = "dtpCreateTimeStart";
            this.dtpCreateTimeStart.Size = new System.Drawing.Size(135, 21);
            this.dtpCreateTimeStart.TabIndex = 5;
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(1028, 45);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 15;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = true;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(937, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBarCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBarCode.Location = new System.Drawing.Point(6, 25);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(53, 12);
            this.lblBarCode.TabIndex = 0;
            this.lblBarCode.Text = "产品条码";
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.Color.Transparent;
            this.tsrOperate.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.PMModule.Properties.Resources.functionbackground;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnMoreCondition,
            this.toolStripSeparator1,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1131, 35);
            this.tsrOperate.TabIndex = 29;
            this.tsrOperate.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // dgvFinishedProduction
            // 
            this.dgvFinishedProduction.AllowUserToAddRows = false;
            this.dgvFinishedProduction.AllowUserToDeleteRows = false;
            this.dgvFinishedProduction.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvFinishedProduction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFinishedProduction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFinishedProduction.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFinishedProduction.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvFinishedProduction.CellHeight = 23;
            this.dgvFinishedProduction.ChildNodeColumnName = null;
            this.dgvFinishedProduction.ChildNodeColumnText = null;
            this.dgvFinishedProduction.ColumnDeep = 1;
            this.dgvFinishedProduction.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFinishedProduction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFinishedProduction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFinishedProduction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.GoodsID,
            this.GoodsCode,
            this.GoodsName,
            this.GOODSLEVELNAME,
            this.GOODSLEVELTYPENAME,
            this.ProductionLineID,
            this.ProductionLineCode,
            this.ProductionLineName,
            this.IsPublicBody,
            this.IsReworked,
            this.GroutingDailyID,
            this.GroutingDailyDetailID,
            this.GroutingDate,
            this.GroutingLineID,
            this.GroutingLineCode,
            this.GroutingLineName,
            this.GMouldTypeID,
            this.GMouldTypeName,
            this.GroutingLineDetailID,
            this.GroutingMouldCode,
            this.SettlementFlag,
            this.AccountDate,
            this.CreateTime,
            this.CreateUserID,
            this.CreateUserName,
            this.UpdateTime,
            this.UpdateUserID,
            this.UpdateUserName,
            this.Remarks});
            this.dgvFinishedProduction.ColumnTreeView = null;
            this.dgvFinishedProduction.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvFinishedProduction.DynamicColumnName = "";
            this.dgvFinishedProduction.EnableHeadersVisualStyles = false;
            this.dgvFinishedProduction.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvFinishedProduction.FormatQuantityColumns = null;
            this.dgvFinishedProduction.HorizontalMergeColumn = null;
            this.dgvFinishedProduction.IsAutoCountSum = true;
            this.dgvFinishedProduction.IsAutoResizeColumns = false;
            this.dgvFinishedProduction.IsClickF12 = false;
            this.dgvFinishedProduction.IsOpenMergeCellFlag = false;
            this.dgvFinishedProduction.IsSubTotalFlag = false;
            this.dgvFinishedProduction.IsTopDeep = false;
            this.dgvFinishedProduction.Location = new System.Drawing.Point(0, 122);
            this.dgvFinishedProduction.MergeColumnNames = null;
            this.dgvFinishedProduction.MergeDetailColumnNames = null;
            this.dgvFinishedProduction.MergeDetailOnlyColumn = null;
            this.dgvFinishedProduction.MergeOnlyColumn = null;
            this.dgvFinishedProduction.MultiSelect = false;
            this.dgvFinishedProduction.Name = "dgvFinishedProduction";
            this.dgvFinishedProduction.ReadOnly = true;
            this.dgvFinishedProduction.RefreshAtHscroll = false;
            this.dgvFinishedProduction.RowHeadersWidth = 50;
            this.dgvFinishedProduction.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvFinishedProduction.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFinishedProduction.RowTemplate.Height = 21;
            this.dgvFinishedProduction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinishedProduction.Size = new System.Drawing.Size(1119, 282);
            this.dgvFinishedProduction.SortOrderColumnName = null;
            this.dgvFinishedProduction.TabIndex = 0;
            this.dgvFinishedProduction.Tag = true;
            this.dgvFinishedProduction.TotalSumColumns = null;
            this.dgvFinishedProduction.ViewRowFilter = "";
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "产品条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "产品ID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // GOODSLEVELNAME
            // 
            this.GOODSLEVELNAME.DataPropertyName = "GOODSLEVELNAME";
            this.GOODSLEVELNAME.HeaderText = "产品分级";
            this.GOODSLEVELNAME.Name = "GOODSLEVELNAME";
            this.GOODSLEVELNAME.ReadOnly = true;
            // 
            // GOODSLEVELTYPENAME
            // 
            this.GOODSLEVELTYPENAME.DataPropertyName = "GOODSLEVELTYPENAME";
            this.GOODSLEVELTYPENAME.HeaderText = "产品分级类别";
            this.GOODSLEVELTYPENAME.Name = "GOODSLEVELTYPENAME";
            this.GOODSLEVELTYPENAME.ReadOnly = true;
            // 
            // ProductionLineID
            // 
            this.ProductionLineID.DataPropertyName = "ProductionLineID";
            this.ProductionLineID.HeaderText = "生产线ID";
            this.ProductionLineID.Name = "ProductionLineID";
            this.ProductionLineID.ReadOnly = true;
            this.ProductionLineID.Visible = false;
            // 
            // ProductionLineCode
            // 
            this.ProductionLineCode.DataPropertyName = "ProductionLineCode";
            this.ProductionLineCode.HeaderText = "生产线编码";
            this.ProductionLineCode.Name = "ProductionLineCode";
            this.ProductionLineCode.ReadOnly = true;
            // 
            // ProductionLineName
            // 
            this.ProductionLineName.DataPropertyName = "ProductionLineName";
            this.ProductionLineName.HeaderText = "生产线名称";
            this.ProductionLineName.Name = "ProductionLineName";
            this.ProductionLineName.ReadOnly = true;
            // 
            // IsPublicBody
            // 
            this.IsPublicBody.DataPropertyName = "IsPublicBody";
            this.IsPublicBody.HeaderText = "是否公坯";
            this.IsPublicBody.Name = "IsPublicBody";
            this.IsPublicBody.ReadOnly = true;
            // 
            // IsReworked
            // 
            this.IsReworked.DataPropertyName = "IsReFire";
            this.IsReworked.HeaderText = "是否重烧";
            this.IsReworked.Name = "IsReworked";
            this.IsReworked.ReadOnly = true;
            // 
            // GroutingDailyID
            // 
            this.GroutingDailyID.DataPropertyName = "GroutingDailyID";
            this.GroutingDailyID.HeaderText = "注浆日报ID";
            this.GroutingDailyID.Name = "GroutingDailyID";
            this.GroutingDailyID.ReadOnly = true;
            this.GroutingDailyID.Visible = false;
            // 
            // GroutingDailyDetailID
            // 
            this.GroutingDailyDetailID.DataPropertyName = "GroutingDailyDetailID";
            this.GroutingDailyDetailID.HeaderText = "注浆日报明细ID";
            this.GroutingDailyDetailID.Name = "GroutingDailyDetailID";
            this.GroutingDailyDetailID.ReadOnly = true;
            this.GroutingDailyDetailID.Visible = false;
            // 
            // GroutingDate
            // 
            this.GroutingDate.DataPropertyName = "GroutingDate";
            this.GroutingDate.HeaderText = "注浆日期";
            this.GroutingDate.Name = "GroutingDate";
            this.GroutingDate.ReadOnly = true;
            // 
            // GroutingLineID
            // 
            this.GroutingLineID.DataPropertyName = "GroutingLineID";
            this.GroutingLineID.HeaderText = "成型生产线ID";
            this.GroutingLineID.Name = "GroutingLineID";
            this.GroutingLineID.ReadOnly = true;
            this.GroutingLineID.Visible = false;
            // 
            // GroutingLineCode
            // 
            this.GroutingLineCode.DataPropertyName = "GroutingLineCode";
            this.GroutingLineCode.HeaderText = "成型生产线编码";
            this.GroutingLineCode.Name = "GroutingLineCode";
            this.GroutingLineCode.ReadOnly = true;
            // 
            // GroutingLineName
            // 
            this.GroutingLineName.DataPropertyName = "GroutingLineName";
            this.GroutingLineName.HeaderText = "成型生产线名称";
            this.GroutingLineName.Name = "GroutingLineName";
            this.GroutingLineName.ReadOnly = true;
            // 
            // GMouldTypeID
            // 
            this.GMouldTypeID.DataPropertyName = "GMouldTypeID";
            this.GMouldTypeID.HeaderText = "成型线类型ID";
            this.GMouldTypeID.Name = "GMouldTypeID";
            this.GMouldTypeID.ReadOnly = true;
            this.GMouldTypeID.Visible = false;
            // 
            // GMouldTypeName
            // 
            this.GMouldTypeName.DataPropertyName = "GMouldTypeName";
            this.GMouldTypeName.HeaderText = "成型线类型名称";
            this.GMouldTypeName.Name = "GMouldTypeName";
            this.GMouldTypeName.ReadOnly = true;
            // 
            // GroutingLineDetailID
            // 
            this.GroutingLineDetailID.DataPropertyName = "GroutingLineDetailID";
            this.GroutingLineDetailID.HeaderText = "成型生产线明细ID";
            this.GroutingLineDetailID.Name = "GroutingLineDetailID";
            this.GroutingLineDetailID.ReadOnly = true;
            this.GroutingLineDetailID.Visible = false;
            // 
            // GroutingMouldCode
            // 
            this.GroutingMouldCode.DataPropertyName = "GroutingMouldCode";
            this.GroutingMouldCode.HeaderText = "注浆模具编号";
            this.GroutingMouldCode.Name = "GroutingMouldCode";
            this.GroutingMouldCode.ReadOnly = true;
            // 
            // SettlementFlag
            // 
            this.SettlementFlag.DataPropertyName = "SettlementFlag";
            this.SettlementFlag.HeaderText = "工资结算标识";
            this.SettlementFlag.Name = "SettlementFlag";
            this.SettlementFlag.ReadOnly = true;
            // 
            // AccountDate
            // 
            this.AccountDate.DataPropertyName = "AccountDate";
            this.AccountDate.HeaderText = "账务日期";
            this.AccountDate.Name = "AccountDate";
            this.AccountDate.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // CreateUserID
            // 
            this.CreateUserID.DataPropertyName = "CreateUserID";
            this.CreateUserID.HeaderText = "创建数据操作员ID";
            this.CreateUserID.Name = "CreateUserID";
            this.CreateUserID.ReadOnly = true;
            this.CreateUserID.Visible = false;
            // 
            // CreateUserName
            // 
            this.CreateUserName.DataPropertyName = "CreateUserName";
            this.CreateUserName.HeaderText = "创建数据操作员";
            this.CreateUserName.Name = "CreateUserName";
            this.CreateUserName.ReadOnly = true;
            // 
            // UpdateTime
            // 
            this.UpdateTime.DataPropertyName = "UpdateTime";
            this.UpdateTime.HeaderText = "更新时间";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.ReadOnly = true;
            // 
            // UpdateUserID
            // 
            this.UpdateUserID.DataPropertyName = "UpdateUserID";
            this.UpdateUserID.HeaderText = "更新数据操作员ID";
            this.UpdateUserID.Name = "UpdateUserID";
            this.UpdateUserID.ReadOnly = true;
            this.UpdateUserID.Visible = false;
            // 
            // UpdateUserName
            // 
            this.UpdateUserName.DataPropertyName = "UpdateUserName";
            this.UpdateUserName.HeaderText = "更新数据操作员";
            this.UpdateUserName.Name = "UpdateUserName";
            this.UpdateUserName.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // lblGroutingLine
            // 
            this.lblGroutingLine.AutoSize = true;
            this.lblGroutingLine.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingLine.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingLine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingLine.Location = new System.Drawing.Point(879, 25);
            this.lblGroutingLine.Name = "lblGroutingLine";
            this.lblGroutingLine.Size = new System.Drawing.Size(41, 12);
            this.lblGroutingLine.TabIndex = 43;
            this.lblGroutingLine.Text = "成型线";
            // 
            // scbGroutingLine
            // 
            this.scbGroutingLine.CheckedData = null;
            this.scbGroutingLine.DisplayMember = "GroutingLineCode";
            this.scbGroutingLine.Location = new System.Drawing.Point(927, 21);
            this.scbGroutingLine.MultiSelect = true;
            this.scbGroutingLine.Name = "scbGroutingLine";
            this.scbGroutingLine.Size = new System.Drawing.Size(144, 21);
            this.scbGroutingLine.TabIndex = 42;
            // 
            // F_PM_1501
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 416);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.tsrOperate);
            this.Controls.Add(this.dgvFinishedProduction);
            this.Name = "F_PM_1501";
            this.Text = "产成品数据";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PM_1501_FormClosed);
            this.Load += new System.EventHandler(this.F_PM_1501_Load);
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedProduction)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbtnMoreCondition;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox gbxCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblCreateTimeEnd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpCreateTimeEnd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpCreateTimeStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnClearCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSearch;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblBarCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvFinishedProduction;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblEnd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpAccountDateEnd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpAccountDateStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblCreateTimeStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSLEVELNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSLEVELTYPENAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductionLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductionLineCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductionLineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsPublicBody;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsReworked;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingDailyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingDailyDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMouldTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMouldTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingMouldCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SettlementFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox.dkproductionLineSearchBox dkproductionLineSearchBox;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_BarCode txtBarCode;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods scbGoods;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoods;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGMouldType;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGMouldType scbGMouldType;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingLine;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGroutingLine scbGroutingLine;
    }
}
