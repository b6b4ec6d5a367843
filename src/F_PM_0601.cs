/*
 * A dockable list window that queries production records for one procedure and shows them in a
 * read-only grid. Instance keeps one window per procedure ID, and closing any window drops that
 * whole cache. Load applies permissions, fills the kiln and kiln-car-position combo boxes (each
 * with a leading -99 "all" row), sets today's time range, and shows the cancel-into-kiln button
 * only for model type 2 procedures. Search and the post-add refresh both build their filter with
 * CreatesearchProductionDataRequestEntity, fetch the table through DoAsync, and bind it to the
 * grid. Search also tries to keep the previously selected row selected.
 */
namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    using Brisalin.LANLEVO.PRD.Basics.BaseControls;
    using Brisalin.LANLEVO.PRD.Basics.BaseResources;
    using Brisalin.LANLEVO.PRD.Basics.DockPanel;
    using Brisalin.LANLEVO.PRD.Client.CommonModule;
    using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
    using Brisalin.LANLEVO.PRD.Client.DataModels;
    using Brisalin.LANLEVO.PRD.WCF.DataModels;
    using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
    using Brisalin.LANLEVO.PRD.WCF.Proxys;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class F_PM_0601 : DockPanelBase
    {
        private C_Button btnClearCondition;
        private C_Button btnSearch;
        /// <summary>
        /// Cache of open windows keyed by procedure ID. Instance creates it lazily, and FormClosed
        /// sets it to null, so every cached window is forgotten when any one of them closes.
        /// </summary>
        private static Dictionary<int, F_PM_0601> _dicInstance;
        /// <summary>
        /// Title passed to Instance. It becomes the window caption and is forwarded to the add
        /// dialog.
        /// </summary>
        private string _fromTitle;
        /// <summary>
        /// Fallback row index used by search when the grid has no current row.
        /// </summary>
        private int _selecedRow = 0;
        /// <summary>
        /// Procedure whose records this window lists. Instance sets it after construction, so it is
        /// still 0 inside the constructor.
        /// </summary>
        private int _currentProcedureID = 0;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn CreateUserID;
        private IContainer components = null;
        private C_ComboBox cobKilnCarPosition;
        private C_ComboBox cobKilnName;
        private C_GroupBox gbxCondition;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodsName;
        private DataGridViewTextBoxColumn GoodsTypeName;
        private DateTimePicker dtpEndTime;
        private DateTimePicker dtpStartTime;
        private ScbGoodsType scbGoodsType;
        private C_DataGridView dgvProduction;
        private DataGridViewTextBoxColumn GroutingDate;
        private DataGridViewTextBoxColumn GroutingMouldCode;
        private DataGridViewTextBoxColumn GroutingNum;
        private DataGridViewTextBoxColumn GroutingUserCode;
        private DataGridViewCheckBoxColumn IsPublicBody;
        private DataGridViewTextBoxColumn KilnCarCode;
        private DataGridViewTextBoxColumn KilnCarName;
        private DataGridViewTextBoxColumn KilnCarPosition;
        private DataGridViewTextBoxColumn KilnCarPositionName;
        private DataGridViewTextBoxColumn KilnCode;
        private DataGridViewTextBoxColumn KilnName;
        private C_Label lblBarCode;
        private C_Label c_Label1;
        private C_Label c_Label2;
        private C_Label c_Label3;
        private C_Label lblCreateTime;
        private C_Label lblGoodsCode;
        private C_Label lblGoodsName;
        private C_Label lblGoodsType;
        private C_Label lblOrganization;
        private C_Label lblTo;
        private C_Label lblUserCode;
        private DataGridViewTextBoxColumn LogoCodeName;
        private DataGridViewTextBoxColumn ModelType;
        private DataGridViewTextBoxColumn OrganizationID;
        private DataGridViewTextBoxColumn PieceType;
        private DataGridViewTextBoxColumn ProcedureModel;
        private DataGridViewTextBoxColumn Remarks;
        private ScbOrganization scbOrganization;
        private DataGridViewCheckBoxColumn SpecialRepairFlag;
        private C_TextBox txtBarCode;
        private C_TextBox txtGoodsCode;
        private C_TextBox txtGoodsName;
        private C_TextBox txtKilnCarName;
        private C_TextBox txtUserCode;
        private ToolStripButton tsbtnAdaptive;
        private ToolStripButton tsbtnAdd;
        private ToolStripButton tsbtnCancelIntoCar;
        private ToolStripButton tsbtnCancelIntoCar2;
        private ToolStripButton tsbtnClose;
        private ToolStripButton tsbtnEdit;
        private C_ToolStrip tsrOperate;
        private ToolStripSeparator toolStripSeparator1;
        private DataGridViewTextBoxColumn UserCode;

        /// <summary>
        /// The designer layout must exist before SetFromTitleInfo overwrites the control texts.
        /// </summary>
        public F_PM_0601()
        {
            this.InitializeComponent();
            this.SetFromTitleInfo();
        }

        /// <summary>
        /// Resets every filter to the same state Load sets up, including today's time range.
        /// Selecting index 0 picks the "all" rows that the Get…Info methods insert.
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.txtBarCode.Text = "";
            this.txtGoodsCode.Text = "";
            this.txtGoodsName.Text = "";
            this.txtUserCode.Text = "";
            this.scbOrganization.ClearValue();
            this.scbGoodsType.ClearValue();
            DateTimePicker picker1 = this.dtpStartTime;
            DateTime time1 = DateTime.Now;
            int num1 = time1.Year;
            time1 = DateTime.Now;
            int num2 = time1.Month;
            time1 = DateTime.Now;
            // Start of range is today at 00:00.
            picker1.Value = new DateTime(num1, num2, time1.Day);
            DateTimePicker picker2 = this.dtpEndTime;
            time1 = DateTime.Now;
            int num3 = time1.Year;
            time1 = DateTime.Now;
            int num4 = time1.Month;
            time1 = DateTime.Now;
            time1 = new DateTime(num3, num4, time1.Day);
            time1 = time1.AddDays(1.0);
            // End of range is midnight tomorrow minus one minute. For example, if it is now 10
            // March 14:30, the range becomes 10 March 00:00 to 10 March 23:59.
            picker2.Value = time1.AddMinutes(-1.0);
            this.cobKilnName.SelectedIndex = 0;
            this.txtKilnCarName.Text = string.Empty;
            this.cobKilnCarPosition.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Captures the selected index before rebinding, because the new DataSource resets
                // the current row.
                int selecedRow = this.dgvProduction.CurrentRow == null ? this._selecedRow : this.dgvProduction.CurrentRow.Index;
                // Both buttons are disabled during the remote call and re-enabled on success here,
                // or in the catch block on failure.
                this.btnSearch.Enabled = false;
                this.btnClearCondition.Enabled = false;
                SearchProductionDataEntity requestEntity = this.CreatesearchProductionDataRequestEntity();
                // Binds the first (only) table of the result. The table is also stored in
                // base.DataSource through a new DataSet.
                DataTable data = (DataTable) base.DoAsync(() => PMModuleProxy.Service.GetProductionData(requestEntity));
                DataSet ds = new DataSet();
                ds.Tables.Add(data);
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                if (ds != null)
                {
                    base.DataSource = ds;
                    if ((base.DataSource != null) && (base.DataSource.Tables.Count > 0))
                    {
                        this.dgvProduction.DataSource = base.DataSource.Tables[0];
                        if (base.DataSource.Tables[0].Rows.Count > 0)
                        {
                            if (selecedRow >= 0)
                            {
                                // Clamps the old selection to the new row count. For example, if
                                // the old row was 7 and 5 rows come back, row 4 (the last) is
                                // selected. Setting CurrentCell also scrolls to that row.
                                if (selecedRow >= ds.Tables[0].Rows.Count)
                                {
                                    this.dgvProduction.Rows[this.dgvProduction.Rows.Count - 1].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[this.dgvProduction.Rows.Count - 1].Cells["GoodsCode"];
                                }
                                else
                                {
                                    this.dgvProduction.Rows[selecedRow].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[selecedRow].Cells["GoodsCode"];
                                }
                            }
                        }
                        else
                        {
                            // An empty result leaves the empty table bound and shows an
                            // information message.
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void F_PM_0601_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the whole cache, not just this window's entry, so the next Instance call
            // creates a new dictionary and a new window.
            _dicInstance = null;
        }

        /// <summary>
        /// Permissions are applied first so that later button visibility changes act on the
        /// permitted state.
        /// </summary>
        private void F_PM_0601_Load(object sender, EventArgs e)
        {
            try
            {
                ProcedureEntity procedureEntity;
                FormPermissionManager.FormPermissionControl(base.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                this.dgvProduction.AutoGenerateColumns = false;
                this.cobKilnName.DataSource = this.GetMSTKilnInfo();
                this.cobKilnName.DisplayMember = "KilnName";
                this.cobKilnName.ValueMember = "KilnCode";
                this.cobKilnCarPosition.DataSource = this.GetMSTKilnCarPositionInfo();
                this.cobKilnCarPosition.DisplayMember = "DictionaryValue";
                this.cobKilnCarPosition.ValueMember = "DictionaryID";
                DateTimePicker picker1 = this.dtpStartTime;
                DateTime time1 = DateTime.Now;
                int num1 = time1.Year;
                time1 = DateTime.Now;
                int num2 = time1.Month;
                time1 = DateTime.Now;
                picker1.Value = new DateTime(num1, num2, time1.Day);
                DateTimePicker picker2 = this.dtpEndTime;
                time1 = DateTime.Now;
                int num3 = time1.Year;
                time1 = DateTime.Now;
                int num4 = time1.Month;
                time1 = DateTime.Now;
                time1 = new DateTime(num3, num4, time1.Day);
                time1 = time1.AddDays(1.0);
                picker2.Value = time1.AddMinutes(-1.0);
                // Runs before any data is bound, so CurrentCell is null and the edit button ends
                // up disabled.
                this.SetToolStripButtonEnable();
                procedureEntity = (ProcedureEntity) base.DoAsync(() => PMModuleProxy.Service.GetProcedureDataEntityByID(this._currentProcedureID));
                // tsbtnCancelIntoCar is hidden by the designer and appears only when the
                // procedure's ModelType is 2. A null entity leaves it hidden.
                if ((procedureEntity != null) && (procedureEntity.ModelType == 2))
                {
                    this.tsbtnCancelIntoCar.Visible = true;
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// Loads kiln-car positions from the data dictionary and inserts a row at index 0 with ID
        /// -99. CreatesearchProductionDataRequestEntity treats -99 as "no position filter".
        /// </summary>
        public DataTable GetMSTKilnCarPositionInfo()
        {
            DataTable table = (DataTable) base.DoAsync(() => CommonModuleProxy.Service.GetDataDictionaryByType(Constant.TPC_TPC003));
            DataRow row = table.NewRow();
            row["DictionaryID"] = -99;
            row["DictionaryValue"] = "全部";
            table.Rows.InsertAt(row, 0);
            return table;
        }

        /// <summary>
        /// Loads kilns filtered by the true-value flag converted to a byte, takes the first table,
        /// and prepends a -99 row. Its KilnCode of -99 is the value the request builder skips.
        /// </summary>
        private DataTable GetMSTKilnInfo()
        {
            DataSet data = (DataSet) base.DoAsync(delegate {
                byte trueValue = Convert.ToByte(Constant.ValueFlag.TrueValue);
                return SystemModuleProxy.Service.GetKilnData(trueValue);
            });
            DataTable table = data.Tables[0];
            DataRow row = table.NewRow();
            row["KilnID"] = -99;
            row["KilnCode"] = -99;
            row["KilnName"] = "全部";
            table.Rows.InsertAt(row, 0);
            return table;
        }

        /// <summary>
        /// Builds the layout and wires the button, FormClosed and Load events. Grid columns map to
        /// result columns through DataPropertyName: OrganizationID shows OrganizationName, and
        /// CreateUserID shows barusername. The two check box columns treat "1" as checked and "0"
        /// as unchecked. Both cancel buttons start hidden, and the edit button starts hidden and
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(F_PM_0601));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            this.tsrOperate = new C_ToolStrip();
            this.tsbtnAdd = new ToolStripButton();
            this.tsbtnEdit = new ToolStripButton();
            this.tsbtnCancelIntoCar = new ToolStripButton();
            this.tsbtnCancelIntoCar2 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnAdaptive = new ToolStripButton();
            this.tsbtnClose = new ToolStripButton();
            this.gbxCondition = new C_GroupBox();
            this.lblOrganization = new C_Label();
            this.scbOrganization = new ScbOrganization();
            this.lblGoodsType = new C_Label();
            this.scbGoodsType = new ScbGoodsType();
            this.btnClearCondition = new C_Button();
            this.btnSearch = new C_Button();
            this.txtKilnCarName = new C_TextBox();
            this.cobKilnCarPosition = new C_ComboBox();
            this.c_Label3 = new C_Label();
            this.c_Label2 = new C_Label();
            this.cobKilnName = new C_ComboBox();
            this.c_Label1 = new C_Label();
            this.lblTo = new C_Label();
            this.dtpEndTime = new DateTimePicker();
            this.dtpStartTime = new DateTimePicker();
            this.lblCreateTime = new C_Label();
            this.lblUserCode = new C_Label();
            this.lblGoodsName = new C_Label();
            this.lblGoodsCode = new C_Label();
            this.lblBarCode = new C_Label();
            this.txtUserCode = new C_TextBox();
            this.txtGoodsName = new C_TextBox();
            this.txtGoodsCode = new C_TextBox();
            this.txtBarCode = new C_TextBox();
            this.dgvProduction = new C_DataGridView();
            this.BarCode = new DataGridViewTextBoxColumn();
            this.GoodsCode = new DataGridViewTextBoxColumn();
            this.GoodsName = new DataGridViewTextBoxColumn();
            this.GoodsTypeName = new DataGridViewTextBoxColumn();
            this.UserCode = new DataGridViewTextBoxColumn();
            this.OrganizationID = new DataGridViewTextBoxColumn();
            this.GroutingMouldCode = new DataGridViewTextBoxColumn();
            this.GroutingDate = new DataGridViewTextBoxColumn();
            this.GroutingUserCode = new DataGridViewTextBoxColumn();
            this.IsPublicBody = new DataGridViewCheckBoxColumn();
            this.SpecialRepairFlag = new DataGridViewCheckBoxColumn();
            this.GroutingNum = new DataGridViewTextBoxColumn();
            this.CreateTime = new DataGridViewTextBoxColumn();
            this.ProcedureModel = new DataGridViewTextBoxColumn();
            this.ModelType = new DataGridViewTextBoxColumn();
            this.PieceType = new DataGridViewTextBoxColumn();
            this.CreateUserID = new DataGridViewTextBoxColumn();
            this.Remarks = new DataGridViewTextBoxColumn();
            this.KilnCode = new DataGridViewTextBoxColumn();
            this.KilnName = new DataGridViewTextBoxColumn();
            this.KilnCarCode = new DataGridViewTextBoxColumn();
            this.KilnCarName = new DataGridViewTextBoxColumn();
            this.KilnCarPosition = new DataGridViewTextBoxColumn();
            this.KilnCarPositionName = new DataGridViewTextBoxColumn();
            this.LogoCodeName = new DataGridViewTextBoxColumn();
            this.tsrOperate.SuspendLayout();
            this.gbxCondition.SuspendLayout();
            this.dgvProduction.BeginInit();
            base.SuspendLayout();
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = Color.Transparent;
            this.tsrOperate.BackgroundImage = Properties.Resources.functionbackground;
            this.tsrOperate.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsrOperate.Items.AddRange(new ToolStripItem[] { this.tsbtnAdd, this.tsbtnEdit, this.tsbtnCancelIntoCar, this.tsbtnCancelIntoCar2, this.toolStripSeparator1, this.tsbtnAdaptive, this.tsbtnClose });
            this.tsrOperate.Location = new Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new Size(0x44e, 0x23);
            this.tsrOperate.TabIndex = 0x19;
            this.tsrOperate.Text = "toolStrip1";
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsbtnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new Size(60, 0x19);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new EventHandler(this.tsbtnAdd_Click);
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsbtnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new Size(60, 0x19);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Visible = false;
            this.tsbtnCancelIntoCar.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnCancelIntoCar.Image = (Image) manager.GetObject("tsbtnCancelIntoCar.Image");
            this.tsbtnCancelIntoCar.ImageTransparentColor = Color.Magenta;
            this.tsbtnCancelIntoCar.Name = "tsbtnCancelIntoCar";
            this.tsbtnCancelIntoCar.Size = new Size(0x4b, 0x20);
            this.tsbtnCancelIntoCar.Text = "撤销入窑(&E)";
            this.tsbtnCancelIntoCar.Visible = false;
            this.tsbtnCancelIntoCar.Click += new EventHandler(this.tsbtnCancelIntoCar_Click);
            this.tsbtnCancelIntoCar2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnCancelIntoCar2.Image = (Image) manager.GetObject("tsbtnCancelIntoCar2.Image");
            this.tsbtnCancelIntoCar2.ImageTransparentColor = Color.Magenta;
            this.tsbtnCancelIntoCar2.Name = "tsbtnCancelIntoCar2";
            this.tsbtnCancelIntoCar2.Size = new Size(0x3f, 0x20);
            this.tsbtnCancelIntoCar2.Text = "撤销入窑2";
            this.tsbtnCancelIntoCar2.Visible = false;
            this.tsbtnCancelIntoCar2.Click += new EventHandler(this.tsbtnCancelIntoCar2_Click);
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsbtnAdaptive.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new Size(90, 0x19);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new EventHandler(this.tsbtnAdaptive_Click);
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsbtnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new Size(60, 0x19);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new EventHandler(this.tsbtnClose_Click);
            this.gbxCondition.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.gbxCondition.BackColor = Color.Transparent;
            this.gbxCondition.BackgroundImage = (Image) manager.GetObject("gbxCondition.BackgroundImage");
            this.gbxCondition.Controls.Add(this.lblOrganization);
            this.gbxCondition.Controls.Add(this.scbOrganization);
            this.gbxCondition.Controls.Add(this.lblGoodsType);
            this.gbxCondition.Controls.Add(this.scbGoodsType);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Controls.Add(this.txtKilnCarName);
            this.gbxCondition.Controls.Add(this.cobKilnCarPosition);
            this.gbxCondition.Controls.Add(this.c_Label3);
            this.gbxCondition.Controls.Add(this.c_Label2);
            this.gbxCondition.Controls.Add(this.cobKilnName);
            this.gbxCondition.Controls.Add(this.c_Label1);
            this.gbxCondition.Controls.Add(this.lblTo);
            this.gbxCondition.Controls.Add(this.dtpEndTime);
            this.gbxCondition.Controls.Add(this.dtpStartTime);
            this.gbxCondition.Controls.Add(this.lblCreateTime);
            this.gbxCondition.Controls.Add(this.lblUserCode);
            this.gbxCondition.Controls.Add(this.lblGoodsName);
            this.gbxCondition.Controls.Add(this.lblGoodsCode);
            this.gbxCondition.Controls.Add(this.lblBarCode);
            this.gbxCondition.Controls.Add(this.txtUserCode);
            this.gbxCondition.Controls.Add(this.txtGoodsName);
            this.gbxCondition.Controls.Add(this.txtGoodsCode);
            this.gbxCondition.Controls.Add(this.txtBarCode);
            this.gbxCondition.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gbxCondition.ForeColor = SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new Point(0, 0x27);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new Size(0x442, 0x69);
            this.gbxCondition.TabIndex = 0x1a;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.BackColor = Color.Transparent;
            this.lblOrganization.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblOrganization.ForeColor = SystemColors.ControlText;
            this.lblOrganization.Location = new Point(0xcd, 0x31);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new Size(0x35, 12);
            this.lblOrganization.TabIndex = 0x33;
            this.lblOrganization.Text = "组织机构";
            this.scbOrganization.CheckedData = null;
            this.scbOrganization.IsOnlyDisplayEnd = false;
            this.scbOrganization.Location = new Point(0x108, 0x2e);
            this.scbOrganization.Name = "scbOrganization";
            this.scbOrganization.Size = new Size(0x86, 0x15);
            this.scbOrganization.TabIndex = 0x32;
            this.lblGoodsType.AutoSize = true;
            this.lblGoodsType.BackColor = SystemColors.Control;
            this.lblGoodsType.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblGoodsType.ForeColor = SystemColors.ControlText;
            this.lblGoodsType.Location = new Point(0x289, 0x16);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new Size(0x35, 12);
            this.lblGoodsType.TabIndex = 0x2f;
            this.lblGoodsType.Text = "产品类别";
            this.scbGoodsType.CheckedData = null;
            this.scbGoodsType.IsOnlyDisplayEnd = false;
            this.scbGoodsType.Location = new Point(0x2c2, 0x12);
            this.scbGoodsType.Name = "scbGoodsType";
            this.scbGoodsType.Size = new Size(0x86, 0x15);
            this.scbGoodsType.TabIndex = 0x2e;
            this.btnClearCondition.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClearCondition.BackColor = Color.Transparent;
            this.btnClearCondition.BackgroundImage = (Image) manager.GetObject("btnClearCondition.BackgroundImage");
            this.btnClearCondition.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnClearCondition.ForeColor = Color.White;
            this.btnClearCondition.Location = new Point(0x3e7, 0x43);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new Size(0x55, 30);
            this.btnClearCondition.TabIndex = 13;
            this.btnClearCondition.Text = "清空条件";
            this.btnClearCondition.UseVisualStyleBackColor = true;
            this.btnClearCondition.Click += new EventHandler(this.btnClearCondition_Click);
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.BackColor = Color.Transparent;
            this.btnSearch.BackgroundImage = (Image) manager.GetObject("btnSearch.BackgroundImage");
            this.btnSearch.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSearch.ForeColor = Color.White;
            this.btnSearch.Location = new Point(0x38c, 0x44);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x55, 30);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.txtKilnCarName.BackColor = SystemColors.Window;
            this.txtKilnCarName.BackgroundColor = SystemColors.Window;
            this.txtKilnCarName.CharacterCasing = CharacterCasing.Upper;
            this.txtKilnCarName.ErrorMessage = "";
            this.txtKilnCarName.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtKilnCarName.Location = new Point(0x108, 0x4a);
            this.txtKilnCarName.MaxLength = 500;
            this.txtKilnCarName.Name = "txtKilnCarName";
            this.txtKilnCarName.Size = new Size(0x86, 0x15);
            this.txtKilnCarName.TabIndex = 10;
            this.cobKilnCarPosition.BackgroundColor = SystemColors.Window;
            this.cobKilnCarPosition.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.cobKilnCarPosition.FormattingEnabled = true;
            this.cobKilnCarPosition.Location = new Point(0x1e7, 0x4b);
            this.cobKilnCarPosition.Name = "cobKilnCarPosition";
            this.cobKilnCarPosition.Size = new Size(0x86, 20);
            this.cobKilnCarPosition.TabIndex = 11;
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = Color.Transparent;
            this.c_Label3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.c_Label3.ForeColor = SystemColors.ControlText;
            this.c_Label3.Location = new Point(0x1ac, 0x4e);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new Size(0x35, 12);
            this.c_Label3.TabIndex = 0x2d;
            this.c_Label3.Text = "窑车位置";
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = Color.Transparent;
            this.c_Label2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.c_Label2.ForeColor = SystemColors.ControlText;
            this.c_Label2.Location = new Point(0xe5, 0x4e);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new Size(0x1d, 12);
            this.c_Label2.TabIndex = 0x2b;
            this.c_Label2.Text = "窑车";
            this.cobKilnName.BackgroundColor = SystemColors.Window;
            this.cobKilnName.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.cobKilnName.FormattingEnabled = true;
            this.cobKilnName.Location = new Point(0x41, 0x4b);
            this.cobKilnName.Name = "cobKilnName";
            this.cobKilnName.Size = new Size(0x86, 20);
            this.cobKilnName.TabIndex = 9;
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = Color.Transparent;
            this.c_Label1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.c_Label1.ForeColor = SystemColors.ControlText;
            this.c_Label1.Location = new Point(30, 0x4e);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new Size(0x1d, 12);
            this.c_Label1.TabIndex = 0x29;
            this.c_Label1.Text = "窑炉";
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = Color.Transparent;
            this.lblTo.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblTo.ForeColor = SystemColors.ControlText;
            this.lblTo.Location = new Point(0x273, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(0x4d, 12);
            this.lblTo.TabIndex = 0x23;
            this.lblTo.Text = "操作时间结束";
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new Point(0x2c2, 0x2e);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(0x86, 0x15);
            this.dtpEndTime.TabIndex = 8;
            this.dtpEndTime.Value = new DateTime(2014, 9, 23, 0, 0, 0, 0);
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new Point(0x1e7, 0x2e);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new Size(0x86, 0x15);
            this.dtpStartTime.TabIndex = 7;
            this.dtpStartTime.Value = new DateTime(2014, 9, 24, 0, 0, 0, 0);
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.BackColor = Color.Transparent;
            this.lblCreateTime.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblCreateTime.ForeColor = SystemColors.ControlText;
            this.lblCreateTime.Location = new Point(0x196, 50);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new Size(0x4d, 12);
            this.lblCreateTime.TabIndex = 0x1d;
            this.lblCreateTime.Text = "操作时间开始";
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.BackColor = Color.Transparent;
            this.lblUserCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblUserCode.ForeColor = SystemColors.ControlText;
            this.lblUserCode.Location = new Point(6, 50);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new Size(0x35, 12);
            this.lblUserCode.TabIndex = 20;
            this.lblUserCode.Text = "生产工号";
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.BackColor = Color.Transparent;
            this.lblGoodsName.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblGoodsName.ForeColor = SystemColors.ControlText;
            this.lblGoodsName.Location = new Point(0x1ac, 0x16);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new Size(0x35, 12);
            this.lblGoodsName.TabIndex = 0x15;
            this.lblGoodsName.Text = "产品名称";
            this.lblGoodsCode.AutoSize = true;
            this.lblGoodsCode.BackColor = Color.Transparent;
            this.lblGoodsCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblGoodsCode.ForeColor = SystemColors.ControlText;
            this.lblGoodsCode.Location = new Point(0xcd, 0x16);
            this.lblGoodsCode.Name = "lblGoodsCode";
            this.lblGoodsCode.Size = new Size(0x35, 12);
            this.lblGoodsCode.TabIndex = 0x16;
            this.lblGoodsCode.Text = "产品编码";
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.BackColor = Color.Transparent;
            this.lblBarCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblBarCode.ForeColor = SystemColors.ControlText;
            this.lblBarCode.Location = new Point(6, 0x16);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new Size(0x35, 12);
            this.lblBarCode.TabIndex = 0x17;
            this.lblBarCode.Text = "产品条码";
            this.txtUserCode.BackColor = SystemColors.Window;
            this.txtUserCode.BackgroundColor = SystemColors.Window;
            this.txtUserCode.CharacterCasing = CharacterCasing.Upper;
            this.txtUserCode.ErrorMessage = "";
            this.txtUserCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtUserCode.Location = new Point(0x41, 0x2e);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new Size(0x86, 0x15);
            this.txtUserCode.TabIndex = 5;
            this.txtGoodsName.BackColor = SystemColors.Window;
            this.txtGoodsName.BackgroundColor = SystemColors.Window;
            this.txtGoodsName.ErrorMessage = "";
            this.txtGoodsName.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtGoodsName.Location = new Point(0x1e7, 0x12);
            this.txtGoodsName.MaxLength = 20;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new Size(0x86, 0x15);
            this.txtGoodsName.TabIndex = 3;
            this.txtGoodsCode.BackColor = SystemColors.Window;
            this.txtGoodsCode.BackgroundColor = SystemColors.Window;
            this.txtGoodsCode.CharacterCasing = CharacterCasing.Upper;
            this.txtGoodsCode.ErrorMessage = "";
            this.txtGoodsCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtGoodsCode.ImeMode = ImeMode.Off;
            this.txtGoodsCode.Location = new Point(0x108, 0x12);
            this.txtGoodsCode.MaxLength = 10;
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new Size(0x86, 0x15);
            this.txtGoodsCode.TabIndex = 2;
            this.txtBarCode.BackColor = SystemColors.Window;
            this.txtBarCode.BackgroundColor = SystemColors.Window;
            this.txtBarCode.CharacterCasing = CharacterCasing.Upper;
            this.txtBarCode.ErrorMessage = "";
            this.txtBarCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtBarCode.Location = new Point(0x41, 0x12);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new Size(0x86, 0x15);
            this.txtBarCode.TabIndex = 1;
            this.dgvProduction.AllowUserToAddRows = false;
            this.dgvProduction.AllowUserToDeleteRows = false;
            this.dgvProduction.AllowUserToModifyRows = true;
            this.dgvProduction.AllowUserToOrderColumns = true;
            style.BackColor = Color.FromArgb(0xeb, 0xeb, 0xeb);
            this.dgvProduction.AlternatingRowsDefaultCellStyle = style;
            this.dgvProduction.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.dgvProduction.CellBackColorNochanged = Color.FromArgb(0xff, 0xff, 0xff);
            this.dgvProduction.CellBackColorReadOnly = SystemColors.Control;
            this.dgvProduction.CellHeight = 0x17;
            this.dgvProduction.ChildNodeColumnName = null;
            this.dgvProduction.ChildNodeColumnText = null;
            this.dgvProduction.ColumnDeep = 1;
            this.dgvProduction.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0x30, 0x3a, 70);
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = Color.White;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvProduction.ColumnHeadersDefaultCellStyle = style2;
            this.dgvProduction.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProduction.Columns.AddRange(new DataGridViewColumn[] { this.BarCode, this.GoodsCode, this.GoodsName, this.GoodsTypeName, this.UserCode, this.OrganizationID, this.GroutingMouldCode, this.GroutingDate, this.GroutingUserCode, this.IsPublicBody, this.SpecialRepairFlag, this.GroutingNum, this.CreateTime, this.ProcedureModel, this.ModelType, this.PieceType, this.CreateUserID, this.Remarks, this.KilnCode, this.KilnName, this.KilnCarCode, this.KilnCarName, this.KilnCarPosition, this.KilnCarPositionName, this.LogoCodeName });
            this.dgvProduction.ColumnTreeView = null;
            this.dgvProduction.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.DesignAndView;
            this.dgvProduction.DynamicColumnName = "";
            this.dgvProduction.EnableHeadersVisualStyles = false;
            this.dgvProduction.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dgvProduction.FormatQuantityColumns = null;
            this.dgvProduction.HorizontalMergeColumn = null;
            this.dgvProduction.IsAutoCountSum = true;
            this.dgvProduction.IsAutoResizeColumns = false;
            this.dgvProduction.IsClickF12 = false;
            this.dgvProduction.IsOpenMergeCellFlag = false;
            this.dgvProduction.IsSubTotalFlag = false;
            this.dgvProduction.IsTopDeep = false;
            this.dgvProduction.Location = new Point(0, 150);
            this.dgvProduction.Margin = new Padding(0);
            this.dgvProduction.MergeColumnNames = null;
            this.dgvProduction.MergeDetailColumnNames = null;
            this.dgvProduction.MergeDetailOnlyColumn = null;
            this.dgvProduction.MergeOnlyColumn = null;
            this.dgvProduction.MultiSelect = false;
            this.dgvProduction.Name = "dgvProduction";
            this.dgvProduction.ReadOnly = true;
            this.dgvProduction.RefreshAtHscroll = false;
            this.dgvProduction.RowHeadersWidth = 50;
            this.dgvProduction.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            style5.SelectionBackColor = Color.FromArgb(0x9f, 0x27, 0x27);
            this.dgvProduction.RowsDefaultCellStyle = style5;
            this.dgvProduction.RowTemplate.Height = 0x15;
            this.dgvProduction.Size = new Size(0x442, 0x11f);
            this.dgvProduction.SortOrderColumnName = null;
            this.dgvProduction.TabIndex = 0x1c;
            this.dgvProduction.Tag = true;
            this.dgvProduction.TotalSumColumns = null;
            this.dgvProduction.ViewRowFilter = "";
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "产品条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsTypeName.DataPropertyName = "GoodsTypeName";
            this.GoodsTypeName.HeaderText = "产品类别";
            this.GoodsTypeName.Name = "GoodsTypeName";
            this.GoodsTypeName.ReadOnly = true;
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "生产工号";
            this.UserCode.Name = "UserCode";
            this.UserCode.ReadOnly = true;
            this.OrganizationID.DataPropertyName = "OrganizationName";
            this.OrganizationID.HeaderText = "所属部门";
            this.OrganizationID.Name = "OrganizationID";
            this.OrganizationID.ReadOnly = true;
            this.GroutingMouldCode.DataPropertyName = "GroutingMouldCode";
            this.GroutingMouldCode.HeaderText = "模具编号";
            this.GroutingMouldCode.Name = "GroutingMouldCode";
            this.GroutingMouldCode.ReadOnly = true;
            this.GroutingDate.DataPropertyName = "GroutingDate";
            style6.Format = "yyyy-MM-dd";
            style6.NullValue = null;
            this.GroutingDate.DefaultCellStyle = style6;
            this.GroutingDate.HeaderText = "注浆日期";
            this.GroutingDate.Name = "GroutingDate";
            this.GroutingDate.ReadOnly = true;
            this.GroutingUserCode.DataPropertyName = "GroutingUserCode";
            this.GroutingUserCode.HeaderText = "成型工号";
            this.GroutingUserCode.Name = "GroutingUserCode";
            this.GroutingUserCode.ReadOnly = true;
            this.IsPublicBody.DataPropertyName = "IsPublicBody";
            this.IsPublicBody.FalseValue = "0";
            this.IsPublicBody.HeaderText = "公坯标识";
            this.IsPublicBody.Name = "IsPublicBody";
            this.IsPublicBody.ReadOnly = true;
            this.IsPublicBody.Resizable = DataGridViewTriState.True;
            this.IsPublicBody.SortMode = DataGridViewColumnSortMode.Automatic;
            this.IsPublicBody.TrueValue = "1";
            this.SpecialRepairFlag.DataPropertyName = "SpecialRepairFlag";
            this.SpecialRepairFlag.FalseValue = "0";
            this.SpecialRepairFlag.HeaderText = "干补标识";
            this.SpecialRepairFlag.Name = "SpecialRepairFlag";
            this.SpecialRepairFlag.ReadOnly = true;
            this.SpecialRepairFlag.TrueValue = "1";
            this.GroutingNum.DataPropertyName = "GroutingNum";
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.GroutingNum.DefaultCellStyle = style3;
            this.GroutingNum.HeaderText = "注浆次数";
            this.GroutingNum.Name = "GroutingNum";
            this.GroutingNum.ReadOnly = true;
            this.CreateTime.DataPropertyName = "CreateTime";
            style4.Format = "yyyy-MM-dd HH:mm:ss";
            style4.NullValue = null;
            this.CreateTime.DefaultCellStyle = style4;
            this.CreateTime.HeaderText = "操作时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Width = 120;
            this.ProcedureModel.DataPropertyName = "ProcedureModel";
            this.ProcedureModel.HeaderText = "工序模型";
            this.ProcedureModel.Name = "ProcedureModel";
            this.ProcedureModel.ReadOnly = true;
            this.ProcedureModel.Visible = false;
            this.ModelType.DataPropertyName = "rocedureModelTypeName";
            this.ModelType.HeaderText = "工序类别";
            this.ModelType.Name = "ModelType";
            this.ModelType.ReadOnly = true;
            this.ModelType.Visible = false;
            this.PieceType.DataPropertyName = "PieceType";
            this.PieceType.HeaderText = "计件模式";
            this.PieceType.Name = "PieceType";
            this.PieceType.ReadOnly = true;
            this.PieceType.Visible = false;
            this.CreateUserID.DataPropertyName = "barusername";
            this.CreateUserID.HeaderText = "操作者";
            this.CreateUserID.Name = "CreateUserID";
            this.CreateUserID.ReadOnly = true;
            this.CreateUserID.Width = 60;
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.Visible = false;
            this.KilnCode.DataPropertyName = "KilnCode";
            this.KilnCode.HeaderText = "窑炉编码";
            this.KilnCode.Name = "KilnCode";
            this.KilnCode.ReadOnly = true;
            this.KilnName.DataPropertyName = "KilnName";
            this.KilnName.HeaderText = "窑炉名称";
            this.KilnName.Name = "KilnName";
            this.KilnName.ReadOnly = true;
            this.KilnName.Visible = false;
            this.KilnCarCode.DataPropertyName = "KilnCarCode";
            this.KilnCarCode.HeaderText = "窑车编码";
            this.KilnCarCode.Name = "KilnCarCode";
            this.KilnCarCode.ReadOnly = true;
            this.KilnCarName.DataPropertyName = "KilnCarName";
            this.KilnCarName.HeaderText = "窑车名称";
            this.KilnCarName.Name = "KilnCarName";
            this.KilnCarName.ReadOnly = true;
            this.KilnCarName.Visible = false;
            this.KilnCarPosition.DataPropertyName = "KilnCarPosition";
            this.KilnCarPosition.HeaderText = "窑车位置";
            this.KilnCarPosition.Name = "KilnCarPosition";
            this.KilnCarPosition.ReadOnly = true;
            this.KilnCarPosition.Visible = false;
            this.KilnCarPositionName.DataPropertyName = "KilnCarPositionName";
            this.KilnCarPositionName.HeaderText = "窑车位置";
            this.KilnCarPositionName.Name = "KilnCarPositionName";
            this.KilnCarPositionName.ReadOnly = true;
            this.LogoCodeName.DataPropertyName = "LogoCodeName";
            this.LogoCodeName.HeaderText = "商标";
            this.LogoCodeName.Name = "LogoCodeName";
            this.LogoCodeName.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x44e, 0x1b5);
            base.Controls.Add(this.dgvProduction);
            base.Controls.Add(this.gbxCondition);
            base.Controls.Add(this.tsrOperate);
            base.Name = "F_PM_0601";
            this.Text = "入窑、出窑、卸车计件一览";
            this.FormClosed += new FormClosedEventHandler(this.F_PM_0601_FormClosed);
            this.Load += new EventHandler(this.F_PM_0601_Load);
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            this.dgvProduction.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the cached window for procedureID, or creates and caches a new one. Either way,
        /// it then assigns the procedure ID, the title and the caption, so a reused window takes
        /// the latest title.
        /// </summary>
        public static F_PM_0601 Instance(int procedureID, string fromTitle)
        {
            F_PM_0601 formManager = null;
            if (_dicInstance == null)
            {
                _dicInstance = new Dictionary<int, F_PM_0601>();
                formManager = new F_PM_0601();
                _dicInstance.Add(procedureID, formManager);
            }
            else if (_dicInstance.ContainsKey(procedureID))
            {
                formManager = _dicInstance[procedureID];
            }
            else
            {
                formManager = new F_PM_0601();
                _dicInstance.Add(procedureID, formManager);
            }
            formManager._currentProcedureID = procedureID;
            formManager._fromTitle = fromTitle;
            formManager.Text = fromTitle;
            return formManager;
        }

        /// <summary>
        /// Replaces designer texts with the shared ButtonText values. Assigning _fromTitle here
        /// gives an empty caption at construction time, because Instance sets the real title only
        /// afterwards.
        /// </summary>
        private void SetFromTitleInfo()
        {
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
            this.Text = this._fromTitle;
        }

        /// <summary>
        /// The edit button is enabled only while the grid has a current cell.
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            if (this.dgvProduction.CurrentCell != null)
            {
                this.tsbtnEdit.Enabled = true;
            }
            else
            {
                this.tsbtnEdit.Enabled = false;
            }
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes every column to fit all cells, so its cost grows with the number of rows.
            this.dgvProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Opens the add dialog modally for this procedure. Only when it returns OK is the list
        /// queried again with the current filters.
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                F_PM_0602 f_pm_ = new F_PM_0602(this._currentProcedureID, this._fromTitle);
                if (f_pm_.ShowDialog() == DialogResult.OK)
                {
                    SearchProductionDataEntity requestEntity = this.CreatesearchProductionDataRequestEntity();
                    DataTable data = (DataTable) base.DoAsync(() => PMModuleProxy.Service.GetProductionData(requestEntity));
                    // An empty or null result leaves the old rows on screen.
                    if ((data != null) && (data.Rows.Count > 0))
                    {
                        // Setting DataSource to null first forces the grid to rebind even if the
                        // same table instance comes back.
                        this.dgvProduction.DataSource = null;
                        this.dgvProduction.DataSource = data;
                        this.SetToolStripButtonEnable();
                        this.dgvProduction.ReadOnly = true;
                    }
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// Opens the same dialog as tsbtnCancelIntoCar. Neither handler refreshes the list
        /// afterwards.
        /// </summary>
        private void tsbtnCancelIntoCar2_Click(object sender, EventArgs e)
        {
            try
            {
                F_PM_0603 f_pm_ = new F_PM_0603(this._currentProcedureID);
                f_pm_.ShowDialog();
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        private void tsbtnCancelIntoCar_Click(object sender, EventArgs e)
        {
            try
            {
                F_PM_0603 f_pm_ = new F_PM_0603(this._currentProcedureID);
                f_pm_.ShowDialog();
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Builds the filter from the form's controls. Text fields are trimmed, and Remarks and
        /// IsRework are sent as empty strings.
        /// </summary>
        private SearchProductionDataEntity CreatesearchProductionDataRequestEntity()
        {
            SearchProductionDataEntity entity = new SearchProductionDataEntity();
            entity.BarCode = this.txtBarCode.Text.Trim();
            entity.GoodsCode = this.txtGoodsCode.Text.Trim();
            entity.GoodsName = this.txtGoodsName.Text.Trim();
            entity.UserCode = this.txtUserCode.Text.Trim();
            entity.OrganizationID = new int?(this.scbOrganization.SearchedPKMember);
            entity.Remarks = "";
            string str = "";
            str = "";
            entity.IsRework = str;
            entity.BeginDate = this.dtpStartTime.Value;
            entity.EndDate = this.dtpEndTime.Value;
            entity.ProcedureID = this._currentProcedureID;
            // A kiln value of -99 (the "all" row) or no selection leaves KilnCode unset.
            if ((this.cobKilnName.SelectedValue != null) && !((-99).ToString() == this.cobKilnName.SelectedValue.ToString()))
            {
                entity.KilnCode = this.cobKilnName.SelectedValue.ToString();
            }
            // The kiln car field filters by KilnCarCode, using the text typed into txtKilnCarName.
            entity.KilnCarCode = this.txtKilnCarName.Text.Trim();
            // A position of -99 or no selection leaves KilnCarPosition null. Any other value must
            // convert to an integer.
            if ((this.cobKilnCarPosition.SelectedValue != null) && !((-99).ToString() == this.cobKilnCarPosition.SelectedValue.ToString()))
            {
                entity.KilnCarPosition = new int?(Convert.ToInt32(this.cobKilnCarPosition.SelectedValue));
            }
            // Appending "" turns a null SearchedValue into an empty string.
            entity.GoodsTypeCode = this.scbGoodsType.SearchedValue + "";
            return entity;
        }
    }
}
