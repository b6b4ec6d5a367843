namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_1601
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PMModule.F_PM_1601));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gbxCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.scbGoods = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods();
            this.lblGoods = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dropSemiTestType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblGroutingDateStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblGroutingDateEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dtpSemiTestDateEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.dtpSemiTestDateStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.dgvSemiTestDetail = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.TestUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Testdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SemiTestType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Feedback = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Semitestdetailid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SemiTestID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSemiTestDefect = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.dictionaryvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblUser = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.scbUser = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbUser();
            this.scbCheckUser = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbUser();
            this.tsrOperate.SuspendLayout();
            this.gbxCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemiTestDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemiTestDefect)).BeginInit();
            this.SuspendLayout();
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
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.Color.Transparent;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.toolStripSeparator1,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1131, 35);
            this.tsrOperate.TabIndex = 36;
            this.tsrOperate.Text = "toolStrip1";
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new System.Drawing.Size(60, 25);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(60, 25);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.scbCheckUser);
            this.gbxCondition.Controls.Add(this.c_Label2);
            this.gbxCondition.Controls.Add(this.scbUser);
            this.gbxCondition.Controls.Add(this.lblUser);
            this.gbxCondition.Controls.Add(this.scbGoods);
            this.gbxCondition.Controls.Add(this.lblGoods);
            this.gbxCondition.Controls.Add(this.dropSemiTestType);
            this.gbxCondition.Controls.Add(this.c_Label1);
            this.gbxCondition.Controls.Add(this.txtRemarks);
            this.gbxCondition.Controls.Add(this.lblRemarks);
            this.gbxCondition.Controls.Add(this.lblGroutingDateStart);
            this.gbxCondition.Controls.Add(this.lblGroutingDateEnd);
            this.gbxCondition.Controls.Add(this.dtpSemiTestDateEnd);
            this.gbxCondition.Controls.Add(this.dtpSemiTestDateStart);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 38);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(1119, 78);
            this.gbxCondition.TabIndex = 40;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // scbGoods
            // 
            this.scbGoods.CheckedData = null;
            this.scbGoods.Location = new System.Drawing.Point(65, 20);
            this.scbGoods.MultiSelect = true;
            this.scbGoods.Name = "scbGoods";
            this.scbGoods.Size = new System.Drawing.Size(142, 21);
            this.scbGoods.TabIndex = 32;
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblGoods.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoods.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoods.Location = new System.Drawing.Point(6, 26);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(53, 12);
            this.lblGoods.TabIndex = 31;
            this.lblGoods.Text = "产品名称";
            // 
            // dropSemiTestType
            // 
            this.dropSemiTestType.BackColor = System.Drawing.SystemColors.Window;
            this.dropSemiTestType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dropSemiTestType.DataSource = null;
            this.dropSemiTestType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dropSemiTestType.FormattingEnabled = true;
            // 
            // dropSemiTestType.ListBox
            // 
            this.dropSemiTestType.ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropSemiTestType.ListBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dropSemiTestType.ListBox.IntegralHeight = false;
            this.dropSemiTestType.ListBox.Location = new System.Drawing.Point(0, 0);
            this.dropSemiTestType.ListBox.Name = "";
            this.dropSemiTestType.ListBox.Size = new System.Drawing.Size(140, 136);
            this.dropSemiTestType.ListBox.TabIndex = 0;
            this.dropSemiTestType.Location = new System.Drawing.Point(65, 48);
            this.dropSemiTestType.Name = "dropSemiTestType";
            this.dropSemiTestType.Size = new System.Drawing.Size(142, 20);
            this.dropSemiTestType.TabIndex = 3;
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(5, 52);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 30;
            this.c_Label1.Text = "半检类别";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(286, 48);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(374, 21);
            this.txtRemarks.TabIndex = 6;
            this.txtRemarks.TextValue = "";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColor = System.Drawing.Color.Transparent;
            this.lblRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemarks.Location = new System.Drawing.Point(251, 52);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(29, 12);
            this.lblRemarks.TabIndex = 14;
            this.lblRemarks.Text = "备注";
            // 
            // lblGroutingDateStart
            // 
            this.lblGroutingDateStart.AutoSize = true;
            this.lblGroutingDateStart.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingDateStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingDateStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingDateStart.Location = new System.Drawing.Point(672, 24);
            this.lblGroutingDateStart.Name = "lblGroutingDateStart";
            this.lblGroutingDateStart.Size = new System.Drawing.Size(53, 12);
            this.lblGroutingDateStart.TabIndex = 4;
            this.lblGroutingDateStart.Text = "开始日期";
            // 
            // lblGroutingDateEnd
            // 
            this.lblGroutingDateEnd.AutoSize = true;
            this.lblGroutingDateEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingDateEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingDateEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingDateEnd.Location = new System.Drawing.Point(885, 24);
            this.lblGroutingDateEnd.Name = "lblGroutingDateEnd";
            this.lblGroutingDateEnd.Size = new System.Drawing.Size(53, 12);
            this.lblGroutingDateEnd.TabIndex = 6;
            this.lblGroutingDateEnd.Text = "结束日期";
            // 
            // dtpSemiTestDateEnd
            // 
            this.dtpSemiTestDateEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpSemiTestDateEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpSemiTestDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSemiTestDateEnd.Location = new System.Drawing.Point(944, 20);
            this.dtpSemiTestDateEnd.Name = "dtpSemiTestDateEnd";
            this.dtpSemiTestDateEnd.Size = new System.Drawing.Size(134, 21);
            this.dtpSemiTestDateEnd.TabIndex = 5;
            // 
            // dtpSemiTestDateStart
            // 
            this.dtpSemiTestDateStart.CustomFormat = "yyyy-MM-dd";
            this.dtpSemiTestDateStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpSemiTestDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSemiTestDateStart.Location = new System.Drawing.Point(731, 20);
            this.dtpSemiTestDateStart.Name = "dtpSemiTestDateStart";
            this.dtpSemiTestDateStart.Size = new System.Drawing.Size(135, 21);
            this.dtpSemiTestDateStart.TabIndex = 4;
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(1022, 44);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 8;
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
            this.btnSearch.Location = new System.Drawing.Point(931, 44);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvSemiTestDetail
            // 
            this.dgvSemiTestDetail.AllowUserToAddRows = false;
            this.dgvSemiTestDetail.AllowUserToDeleteRows = false;
            this.dgvSemiTestDetail.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvSemiTestDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSemiTestDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSemiTestDetail.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvSemiTestDetail.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvSemiTestDetail.CellHeight = 25;
            this.dgvSemiTestDetail.ChildNodeColumnName = null;
            this.dgvSemiTestDetail.ChildNodeColumnText = null;
            this.dgvSemiTestDetail.ColumnDeep = 1;
            this.dgvSemiTestDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSemiTestDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSemiTestDetail.ColumnHeadersHeight = 25;
            this.dgvSemiTestDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSemiTestDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TestUserID,
            this.Testdate,
            this.SemiTestType,
            this.Remarks,
            this.GroutingUserID,
            this.GoodsTypeName,
            this.GoodsCode,
            this.GoodsName,
            this.GoodsSpecification,
            this.GoodsModel,
            this.TestNum,
            this.ScrapNum,
            this.ScrapReason,
            this.Feedback,
            this.Semitestdetailid,
            this.SemiTestID});
            this.dgvSemiTestDetail.ColumnTreeView = null;
            this.dgvSemiTestDetail.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.OutPut_Excel;
            this.dgvSemiTestDetail.DynamicColumnName = "";
            this.dgvSemiTestDetail.EnableHeadersVisualStyles = false;
            this.dgvSemiTestDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvSemiTestDetail.FormatQuantityColumns = null;
            this.dgvSemiTestDetail.HorizontalMergeColumn = null;
            this.dgvSemiTestDetail.IsAutoCountSum = true;
            this.dgvSemiTestDetail.IsAutoResizeColumns = false;
            this.dgvSemiTestDetail.IsClickF12 = false;
            this.dgvSemiTestDetail.IsOpenMergeCellFlag = false;
            this.dgvSemiTestDetail.IsSubTotalFlag = false;
            this.dgvSemiTestDetail.IsTopDeep = false;
            this.dgvSemiTestDetail.Location = new System.Drawing.Point(0, 122);
            this.dgvSemiTestDetail.MergeColumnNames = null;
            this.dgvSemiTestDetail.MergeDetailColumnNames = null;
            this.dgvSemiTestDetail.MergeDetailOnlyColumn = null;
            this.dgvSemiTestDetail.MergeOnlyColumn = null;
            this.dgvSemiTestDetail.MultiSelect = false;
            this.dgvSemiTestDetail.Name = "dgvSemiTestDetail";
            this.dgvSemiTestDetail.ReadOnly = true;
            this.dgvSemiTestDetail.RefreshAtHscroll = false;
            this.dgvSemiTestDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvSemiTestDetail.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSemiTestDetail.RowTemplate.Height = 25;
            this.dgvSemiTestDetail.Size = new System.Drawing.Size(1119, 253);
            this.dgvSemiTestDetail.SortOrderColumnName = null;
            this.dgvSemiTestDetail.TabIndex = 16;
            this.dgvSemiTestDetail.Tag = true;
            this.dgvSemiTestDetail.TotalSumColumns = null;
            this.dgvSemiTestDetail.ViewRowFilter = "";
            this.dgvSemiTestDetail.SelectionChanged += new System.EventHandler(this.dgvSemiTestDetail_SelectionChanged);
            // 
            // TestUserID
            // 
            this.TestUserID.DataPropertyName = "TestUserID";
            this.TestUserID.HeaderText = "检验工号";
            this.TestUserID.Name = "TestUserID";
            this.TestUserID.ReadOnly = true;
            this.TestUserID.Width = 80;
            // 
            // Testdate
            // 
            this.Testdate.DataPropertyName = "Testdate";
            this.Testdate.HeaderText = "检验日期";
            this.Testdate.Name = "Testdate";
            this.Testdate.ReadOnly = true;
            this.Testdate.Width = 80;
            // 
            // SemiTestType
            // 
            this.SemiTestType.DataPropertyName = "SemiTestType";
            this.SemiTestType.HeaderText = "半检类别";
            this.SemiTestType.Name = "SemiTestType";
            this.SemiTestType.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.Width = 80;
            // 
            // GroutingUserID
            // 
            this.GroutingUserID.DataPropertyName = "GroutingUserID";
            this.GroutingUserID.HeaderText = "成型工号";
            this.GroutingUserID.Name = "GroutingUserID";
            this.GroutingUserID.ReadOnly = true;
            this.GroutingUserID.Width = 80;
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.DataPropertyName = "GoodsTypeName";
            this.GoodsTypeName.HeaderText = "产品类别";
            this.GoodsTypeName.Name = "GoodsTypeName";
            this.GoodsTypeName.ReadOnly = true;
            this.GoodsTypeName.Width = 80;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodsCode.Width = 80;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.Visible = false;
            this.GoodsName.Width = 80;
            // 
            // GoodsSpecification
            // 
            this.GoodsSpecification.DataPropertyName = "GoodsSpecification";
            this.GoodsSpecification.HeaderText = "规格";
            this.GoodsSpecification.Name = "GoodsSpecification";
            this.GoodsSpecification.ReadOnly = true;
            this.GoodsSpecification.Width = 50;
            // 
            // GoodsModel
            // 
            this.GoodsModel.DataPropertyName = "GoodsModel";
            this.GoodsModel.HeaderText = "型号";
            this.GoodsModel.Name = "GoodsModel";
            this.GoodsModel.ReadOnly = true;
            this.GoodsModel.Width = 50;
            // 
            // TestNum
            // 
            this.TestNum.DataPropertyName = "TestNum";
            this.TestNum.HeaderText = "总数";
            this.TestNum.Name = "TestNum";
            this.TestNum.ReadOnly = true;
            this.TestNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TestNum.Width = 50;
            // 
            // ScrapNum
            // 
            this.ScrapNum.DataPropertyName = "ScrapNum";
            this.ScrapNum.HeaderText = "报废数";
            this.ScrapNum.Name = "ScrapNum";
            this.ScrapNum.ReadOnly = true;
            this.ScrapNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ScrapNum.Width = 50;
            // 
            // ScrapReason
            // 
            this.ScrapReason.DataPropertyName = "ScrapReason";
            this.ScrapReason.HeaderText = "报废原因";
            this.ScrapReason.MaxInputLength = 250;
            this.ScrapReason.Name = "ScrapReason";
            this.ScrapReason.ReadOnly = true;
            this.ScrapReason.Width = 225;
            // 
            // Feedback
            // 
            this.Feedback.DataPropertyName = "Feedback";
            this.Feedback.HeaderText = "反馈问题";
            this.Feedback.MaxInputLength = 250;
            this.Feedback.Name = "Feedback";
            this.Feedback.ReadOnly = true;
            this.Feedback.Width = 225;
            // 
            // Semitestdetailid
            // 
            this.Semitestdetailid.DataPropertyName = "Semitestdetailid";
            this.Semitestdetailid.HeaderText = "半检数据明细Id";
            this.Semitestdetailid.Name = "Semitestdetailid";
            this.Semitestdetailid.ReadOnly = true;
            this.Semitestdetailid.Visible = false;
            // 
            // SemiTestID
            // 
            this.SemiTestID.DataPropertyName = "SemiTestID";
            this.SemiTestID.HeaderText = "半检数据Id";
            this.SemiTestID.Name = "SemiTestID";
            this.SemiTestID.ReadOnly = true;
            this.SemiTestID.Visible = false;
            // 
            // dgvSemiTestDefect
            // 
            this.dgvSemiTestDefect.AllowUserToAddRows = false;
            this.dgvSemiTestDefect.AllowUserToDeleteRows = false;
            this.dgvSemiTestDefect.AllowUserToModifyRows = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvSemiTestDefect.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSemiTestDefect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSemiTestDefect.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvSemiTestDefect.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvSemiTestDefect.CellHeight = 25;
            this.dgvSemiTestDefect.ChildNodeColumnName = null;
            this.dgvSemiTestDefect.ChildNodeColumnText = null;
            this.dgvSemiTestDefect.ColumnDeep = 1;
            this.dgvSemiTestDefect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSemiTestDefect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSemiTestDefect.ColumnHeadersHeight = 25;
            this.dgvSemiTestDefect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSemiTestDefect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dictionaryvalue});
            this.dgvSemiTestDefect.ColumnTreeView = null;
            this.dgvSemiTestDefect.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.OutPut_Excel;
            this.dgvSemiTestDefect.DynamicColumnName = "";
            this.dgvSemiTestDefect.EnableHeadersVisualStyles = false;
            this.dgvSemiTestDefect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvSemiTestDefect.FormatQuantityColumns = null;
            this.dgvSemiTestDefect.HorizontalMergeColumn = null;
            this.dgvSemiTestDefect.IsAutoCountSum = true;
            this.dgvSemiTestDefect.IsAutoResizeColumns = false;
            this.dgvSemiTestDefect.IsClickF12 = false;
            this.dgvSemiTestDefect.IsOpenMergeCellFlag = false;
            this.dgvSemiTestDefect.IsSubTotalFlag = false;
            this.dgvSemiTestDefect.IsTopDeep = false;
            this.dgvSemiTestDefect.Location = new System.Drawing.Point(0, 381);
            this.dgvSemiTestDefect.MergeColumnNames = null;
            this.dgvSemiTestDefect.MergeDetailColumnNames = null;
            this.dgvSemiTestDefect.MergeDetailOnlyColumn = null;
            this.dgvSemiTestDefect.MergeOnlyColumn = null;
            this.dgvSemiTestDefect.MultiSelect = false;
            this.dgvSemiTestDefect.Name = "dgvSemiTestDefect";
            this.dgvSemiTestDefect.ReadOnly = true;
            this.dgvSemiTestDefect.RefreshAtHscroll = false;
            this.dgvSemiTestDefect.RowHeadersWidth = 50;
            this.dgvSemiTestDefect.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvSemiTestDefect.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSemiTestDefect.RowTemplate.Height = 25;
            this.dgvSemiTestDefect.Size = new System.Drawing.Size(1124, 74);
            this.dgvSemiTestDefect.SortOrderColumnName = null;
            this.dgvSemiTestDefect.TabIndex = 41;
            this.dgvSemiTestDefect.Tag = true;
            this.dgvSemiTestDefect.TotalSumColumns = null;
            this.dgvSemiTestDefect.ViewRowFilter = "";
            // 
            // dictionaryvalue
            // 
            this.dictionaryvalue.DataPropertyName = "dictionaryvalue";
            this.dictionaryvalue.HeaderText = "缺陷名称";
            this.dictionaryvalue.Name = "dictionaryvalue";
            this.dictionaryvalue.ReadOnly = true;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUser.Location = new System.Drawing.Point(227, 24);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(53, 12);
            this.lblUser.TabIndex = 53;
            this.lblUser.Text = "检验工号";
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label2.Location = new System.Drawing.Point(455, 24);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 55;
            this.c_Label2.Text = "成型工号";
            // 
            // scbUser
            // 
            this.scbUser.CheckedData = null;
            this.scbUser.IsWorker = false;
            this.scbUser.Location = new System.Drawing.Point(514, 18);
            this.scbUser.MultiSelect = true;
            this.scbUser.Name = "scbUser";
            this.scbUser.Size = new System.Drawing.Size(146, 21);
            this.scbUser.TabIndex = 54;
            // 
            // scbCheckUser
            // 
            this.scbCheckUser.CheckedData = null;
            this.scbCheckUser.IsWorker = false;
            this.scbCheckUser.Location = new System.Drawing.Point(286, 18);
            this.scbCheckUser.MultiSelect = true;
            this.scbCheckUser.Name = "scbCheckUser";
            this.scbCheckUser.Size = new System.Drawing.Size(146, 21);
            this.scbCheckUser.TabIndex = 56;
            // 
            // F_PM_1601
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 456);
            this.Controls.Add(this.dgvSemiTestDefect);
            this.Controls.Add(this.dgvSemiTestDetail);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.tsrOperate);
            this.Name = "F_PM_1601";
            this.Text = "半检数据明细表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PM_1601_FormClosed);
            this.Load += new System.EventHandler(this.F_PM_1601_Load);
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemiTestDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemiTestDefect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip tsrOperate;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox gbxCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingDateStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingDateEnd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpSemiTestDateEnd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpSemiTestDateStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnClearCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSearch;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvSemiTestDetail;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvSemiTestDefect;
        private System.Windows.Forms.DataGridViewTextBoxColumn dictionaryvalue;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox dropSemiTestType;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Testdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SemiTestType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecification;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScrapNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScrapReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn Feedback;
        private System.Windows.Forms.DataGridViewTextBoxColumn Semitestdetailid;
        private System.Windows.Forms.DataGridViewTextBoxColumn SemiTestID;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods scbGoods;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoods;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label2;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbUser scbUser;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblUser;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbUser scbCheckUser;




    }
}
