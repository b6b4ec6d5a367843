/*
 * A dialog for picking grouting lines for one date: the user searches, then marks each line as
 * selected or gives a reason for not grouting, assigns a worker from a side list, and confirms.
 * btnSearch_Click calls the service, adds two client-side columns (NoGroutingRreason and SEL) to
 * the first result table, binds it to the line grid, and binds the second table to the worker grid
 * behind a row filter. dgvGroutingLine_SelectionChanged rewrites that filter for the current line.
 * The cell event handlers keep per-row read-only rules in step: a checked line has its reason
 * cleared and locked, and GroutingNum is editable only where CanManyTimes is "1". btnOK_Click
 * checks the rows and exposes them through GroutingInfo with DialogResult.OK. The caller must set
 * NotGroutingRreason before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// Reads _groutinginfo after a DialogResult.OK to get the rows the user confirmed. The search
    /// date of the last successful query is read from GroutingDate.
    /// </summary>
    public class F_PM_0104_1 : DKFormBase
    {
        /// <summary>
        /// Holds the confirmed rows. It is reset to null at the start of every OK attempt, so it
        /// stays null whenever validation fails or throws, and the finally block in btnOK_Click
        /// relies on that.
        /// </summary>
        private DataRow[] _groutinginfo;
        /// <summary>
        /// 成型线点击gridview的时候，上一条成型线ID
        /// </summary>
        private int _groutinglineid = -1;
        /// <summary>
        /// 成型工号
        /// </summary>
        private DataTable _groutinguser = null;
        /// <summary>
        /// 未注浆原因
        /// </summary>
        private DataTable _notGroutingRreason;

        /// <summary>
        /// 注浆日期
        /// </summary>
        private DateTime _groutingDate = DateTime.Now.Date;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PM_0104_1()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it sets texts and values on controls that
            // InitializeComponent creates.
            InitializeControls();
        }

        /// <summary>
        /// 被选择的注浆线
        /// </summary>
        public DataRow[] GroutingInfo
        {
            get { return _groutinginfo; }
            // Only btnOK_Click fills this from inside the form. It is null until a successful OK.
            set { _groutinginfo = value; }
        }

        /// <summary>
        /// 未注浆原因
        /// </summary>
        public DataTable NotGroutingRreason
        {
            get
            {

                return _notGroutingRreason;
            }
            // F_PM_0104_Load binds this table to the combo column once, so it must be set before
            // the form is shown. Setting it later does not reach the grid.
            set { _notGroutingRreason = value; }
        }

        /// <summary>
        /// 注浆日期
        /// </summary>
        public DateTime GroutingDate
        {
            get
            {
                return _groutingDate;
            }
            set
            {
                // Updates both the picker and the field with the time removed, so 14:35 on a day
                // becomes midnight of that day. A later successful search overwrites the field
                // with the picker's date.
                dtpGroutingDate.Value = value.Date;
                _groutingDate = value.Date;
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void F_PM_0104_Load(object sender, EventArgs e)
        {
            NoGroutingRreason.DataSource = _notGroutingRreason;
            // The combo stores each reason's DictionaryID in the row's NoGroutingRreason column
            // and shows DictionaryValue.
            NoGroutingRreason.ValueMember = "DictionaryID";
            NoGroutingRreason.DisplayMember = "DictionaryValue";
            // With auto-generation off, only the designer columns appear, bound through their
            // DataPropertyName.
            dgvGroutingLine.AutoGenerateColumns = false;
            dgvGroutingUser.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                FPM0104_SE searchEntity = new FPM0104_SE();
                searchEntity.GroutingDate = dtpGroutingDate.Value.Date;
                searchEntity.GroutingLineCode = txtGroutingLineCode.Text;
                searchEntity.GroutingLineName = txtGroutingLineName.Text;
                searchEntity.GroutingUserCode = txtUserCode.Text;

                // Clears the earlier results and the remembered line before the call, so a failed
                // or warning result leaves both grids empty.
                dgvGroutingLine.DataSource = null;
                DataSource = null;
                // Reopens the reason column at the column level. Per-cell locks are then set row
                // by row.
                dgvGroutingLine.Columns["NoGroutingRreason"].ReadOnly = false;
                _groutinguser = null;
                // Resets the remembered line so SelectionChanged treats the current line as new
                // and builds its worker filter.
                _groutinglineid = -1;
                dgvGroutingUser.DataSource = null;
                // 查询
                ServiceResultEntity result = DoAsync<ServiceResultEntity>(() =>
                    {
                        return PMModuleProxyNew.Service.GetFPM0104SData(searchEntity);
                    });
                if (result.Status == Constant.ServiceResultStatus.Successful)
                {
                    // The field is updated only on success, so GroutingDate reports the date of
                    // the last successful search, not whatever the picker currently shows.
                    _groutingDate = searchEntity.GroutingDate;

                    DataSource = result.Data;
                    // These two columns exist only on the client. NoGroutingRreason receives the
                    // combo's value, and SEL receives the checkbox's "1"/"0", which matches the
                    // sel column's TrueValue and FalseValue.
                    DataSource.Tables[0].Columns.Add("NoGroutingRreason", typeof(decimal));
                    DataSource.Tables[0].Columns.Add("SEL", typeof(Int32));
                    dgvGroutingLine.DataSource = DataSource.Tables[0];
                    foreach (DataGridViewRow item in dgvGroutingLine.Rows)
                    {
                        // A CanManyTimes value of "1" unlocks GroutingNum for editing. Any other
                        // value, including an empty one, locks it.
                        string userCountVal = item.Cells["CanManyTimes"].Value.ToString();
                        if ("1" == userCountVal)
                        {
                            item.Cells["GroutingNum"].ReadOnly = false;
                        }
                        else
                        {
                            item.Cells["GroutingNum"].ReadOnly = true;
                        }
                    }
                    dgvGroutingLine.IsSetInputColumnsColor = true;

                    // 成型工号数据
                    _groutinguser = DataSource.Tables[1];
                    // Hides every worker; the SelectionChanged handler, run here for the current
                    // line, sets the per-line filter.
                    _groutinguser.DefaultView.RowFilter = "1=0";
                    dgvGroutingUser.DataSource = _groutinguser;
                    // The handler ignores its arguments, so it is called directly here to filter
                    // the worker list for whichever line is current after binding.
                    dgvGroutingLine_SelectionChanged(null, null);
                }
                if (result.Status == Constant.ServiceResultStatus.Warning)
                {
                    // Only warnings with OtherStatus of -1 are shown. Other warnings close the
                    // search silently, leaving the grids empty.
                    if (result.OtherStatus == -1)
                    {
                        MessageBox.Show(result.Message, this.Text,
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 第一行，当前单元格值发生变化时，立即执行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGroutingLine_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvGroutingLine.CurrentRow != null)
                {
                    if (dgvGroutingLine.IsCurrentCellDirty)
                    {
                        // Only the checkbox column is committed at once, so CellValueChanged fires
                        // on the click itself rather than when the cell loses focus.
                        if ("sel".Equals(dgvGroutingLine.Columns[dgvGroutingLine.CurrentCell.ColumnIndex].Name))
                        {
                            dgvGroutingLine.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        }
                    }
                }
            }
            catch (Exception exp)
            {

                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 改变单元格的值
        /// </summary>
        private void dgvGroutingLine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    DataGridViewRow gvr = dgvGroutingLine.Rows[e.RowIndex];
                    if ("sel".Equals(dgvGroutingLine.Columns[e.ColumnIndex].Name))
                    {

                        // Keeps a line either selected or given a reason, never both. Checking it
                        // wipes and locks the reason, and unchecking it reopens the reason.
                        if ("1" == gvr.Cells["sel"].Value.ToString())
                        {
                            gvr.Cells["NoGroutingRreason"].ReadOnly = true;
                            gvr.Cells["NoGroutingRreason"].Value = DBNull.Value;
                        }
                        else
                        {
                            gvr.Cells["NoGroutingRreason"].ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }

        }

        /// <summary>
        /// 改变了顺序之后，需要重新设置选择的值
        /// </summary>
        private void dgvGroutingLine_Sorted(object sender, EventArgs e)
        {
            // Reapplies both per-row rules to every row: the sel-versus-reason lock and the
            // CanManyTimes lock on GroutingNum. btnOK_Click also calls this after a failed
            // attempt.
            foreach (DataGridViewRow gvr in dgvGroutingLine.Rows)
            {
                if ("1" == gvr.Cells["sel"].Value.ToString())
                {
                    gvr.Cells["NoGroutingRreason"].Value = DBNull.Value;
                    gvr.Cells["NoGroutingRreason"].ReadOnly = true;
                }
                else
                {
                    gvr.Cells["NoGroutingRreason"].ReadOnly = false;
                }
                string userCountVal = gvr.Cells["CanManyTimes"].Value.ToString();
                if ("1" == userCountVal)
                {
                    gvr.Cells["GroutingNum"].ReadOnly = false;
                }
                else
                {
                    gvr.Cells["GroutingNum"].ReadOnly = true;
                }
            }
            dgvGroutingLine.IsSetInputColumnsColor = true;

        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Cleared first so that any early return or exception below leaves it null for
                    // the finally block.
                    _groutinginfo = null;
                    if (DataSource == null || DataSource.Tables.Count == 0)
                    {
                        // Reached when no search has loaded data yet.
                        DKMessageBox.ShowDialog(this, DKMessageCode.MSGQ0009, new string[] { });
                        return;
                    }

                    // 提交前检查
                    DataSource.AcceptChanges();
                    // A row qualifies if it is checked or has a reason. For example, a checked row
                    // with no reason and an unchecked row with a reason are both returned, while
                    // an unchecked row with no reason is left out.
                    DataRow[] selectRows = DataSource.Tables[0].Select("SEL = 1 OR NoGroutingRreason IS NOT NULL");
                    if (selectRows == null || selectRows.Length == 0)
                    {
                        dgvGroutingLine.IsSetInputColumnsColor = true;
                        DKMessageBox.ShowDialog(this, DKMessageCode.MSGQ0009, new string[] { });
                        return;
                    }
                    // Every qualifying row, including rows that only have a reason, needs a worker
                    // and a grouting count. The first row that fails shows a message, and OK stops
                    // there.
                    foreach (DataRow item in selectRows)
                    {
                        object userIDobj = item["GroutingUserID"];
                        if (userIDobj == null || userIDobj == DBNull.Value)
                        {
                            DKMessageBox.ShowDialog(this, DKMessageCode.MES051,
                            new[] { string.Format("成型线【{0}】没有选择成型工号。", item["GroutingLineCode"]) });
                            return;
                        }
                        object numObj = item["GroutingNum"];
                        if (numObj == null || numObj == DBNull.Value)
                        {
                            DKMessageBox.ShowDialog(this, DKMessageCode.MES051,
                            new[] { string.Format("成型线【{0}】没有输入注浆次数。", item["GroutingLineCode"]) });
                            return;
                        }
                    }
                    // Rows are handed over only after all of them pass, then the dialog closes
                    // with OK.
                    _groutinginfo = selectRows;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception exp)
                {
                    ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
                }
            }
            finally
            {
                // After any failed or aborted attempt, the per-row read-only rules are re-run
                // through the Sorted handler.
                if (_groutinginfo == null)
                {
                    dgvGroutingLine_Sorted(null, null);
                }
            }

        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns Cancel and leaves GroutingInfo as it was.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// 第一行，全部改变
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow gvr in dgvGroutingLine.Rows)
            {
                // Writes 1 or 0 into every row. Each write raises CellValueChanged, so checking
                // all rows also clears and locks every reason.
                gvr.Cells["sel"].Value = cbSelectAll.Checked ? 1 : 0;
            }
        }

        /// <summary>
        /// 初始化界面项目
        /// </summary>
        private void InitializeControls()
        {
            // 画面初始值设定
            this.Text = FormTitles.F_PM_0104;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnOK.Text = ButtonText.BTN_OK;
            btnCancel.Text = ButtonText.BTN_CANCEL;
            // The picker starts at today's date. The field _groutingDate starts the same way.
            dtpGroutingDate.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// 点击成型线切换时的成型工号
        /// </summary>
        private void dgvGroutingLine_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Before any search, or when there are no workers, the filter is left untouched.
                if (_groutinguser == null || _groutinguser.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewRow dgvr = dgvGroutingLine.CurrentRow;
                if (dgvr == null)
                {
                    // With no current line, every worker is hidden.
                    _groutinguser.DefaultView.RowFilter = "1=0";
                    return;
                }
                int groutingline = Convert.ToInt32(dgvr.Cells["GroutingLineID"].Value);
                // The filter is rebuilt only when the current line changes, so moving between
                // cells of the same row keeps it.
                if (_groutinglineid != groutingline)
                {
                    int usercount = Convert.ToInt32(dgvr.Cells["UserCount"].Value);
                    if (usercount > 1)
                    {
                        _groutinguser.DefaultView.RowFilter = "GroutingLineID = " + groutingline;
                    }
                    else
                    {
                        _groutinguser.DefaultView.RowFilter = "1=0";
                    }
                    _groutinglineid = groutingline;
                }
            }
            catch (Exception exp)
            {

                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }

        }

        /// <summary>
        /// 双击成型工号
        /// </summary>

        private void dgvGroutingUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                if (_groutinguser == null || _groutinguser.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewRow dgvrLine = dgvGroutingLine.CurrentRow;
                if (dgvrLine == null)
                {
                    return;
                }
                DataGridViewRow dgvrUser = dgvGroutingUser.CurrentRow;
                if (dgvrUser == null)
                {
                    return;
                }

                // Copies the double-clicked worker into the current line's bound cells. These are
                // the GroutingUserID values that btnOK_Click requires to be non-null.
                dgvrLine.Cells["GroutingUserID"].Value = dgvrUser.Cells["GUUserID"].Value;
                dgvrLine.Cells["GroutingUserCode"].Value = dgvrUser.Cells["GUUserCode"].Value;
            }
            catch (Exception exp)
            {

                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        private void btnAdaptive_Click(object sender, EventArgs e)
        {
            // Resizes the columns once to fit every cell. The grids keep IsAutoResizeColumns off.
            dgvGroutingLine.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvGroutingUser.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtGroutingLineCode.Clear();
            txtUserCode.Clear();
            txtGroutingLineName.Clear();
            // Resets only the conditions and does not re-run the search or touch the loaded grids.
            dtpGroutingDate.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PM_0104_1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblGroutingLineCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGroutingLineCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblGroutingLineName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGroutingLineName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.dgvGroutingLine = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnOK = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.cbSelectAll = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.lblUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.gbxConditions = new System.Windows.Forms.GroupBox();
            this.dtpGroutingDate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.lblGroutingDate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvGroutingUser = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.GUUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GUUserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdaptive = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.GroutingLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GroutingLineCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGMouldType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMouldStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingUserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastGroutingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastGroutingBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingNum = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital();
            this.NoGroutingRreason = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.UserCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CanManyTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingLine)).BeginInit();
            this.gbxConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingUser)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroutingLineCode
            // 
            this.lblGroutingLineCode.AutoSize = true;
            this.lblGroutingLineCode.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingLineCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingLineCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingLineCode.Image = ((System.Drawing.Image)(resources.GetObject("lblGroutingLineCode.Image")));
            this.lblGroutingLineCode.Location = new System.Drawing.Point(6, 23);
            this.lblGroutingLineCode.Name = "lblGroutingLineCode";
            this.lblGroutingLineCode.Size = new System.Drawing.Size(65, 12);
            this.lblGroutingLineCode.TabIndex = 0;
            this.lblGroutingLineCode.Text = "成型线编码";
            // 
            // txtGroutingLineCode
            // 
            this.txtGroutingLineCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtGroutingLineCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGroutingLineCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroutingLineCode.ErrorMessage = "";
            this.txtGroutingLineCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGroutingLineCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtGroutingLineCode.Location = new System.Drawing.Point(77, 19);
            this.txtGroutingLineCode.MaxLength = 30;
            this.txtGroutingLineCode.Name = "txtGroutingLineCode";
            this.txtGroutingLineCode.Size = new System.Drawing.Size(124, 21);
            this.txtGroutingLineCode.TabIndex = 1;
            // 
            // lblGroutingLineName
            // 
            this.lblGroutingLineName.AutoSize = true;
            this.lblGroutingLineName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingLineName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingLineName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingLineName.Image = ((System.Drawing.Image)(resources.GetObject("lblGroutingLineName.Image")));
            this.lblGroutingLineName.Location = new System.Drawing.Point(6, 49);
            this.lblGroutingLineName.Name = "lblGroutingLineName";
            this.lblGroutingLineName.Size = new System.Drawing.Size(65, 12);
            this.lblGroutingLineName.TabIndex = 4;
            this.lblGroutingLineName.Text = "成型线名称";
            // 
            // txtGroutingLineName
            // 
            this.txtGroutingLineName.BackColor = System.Drawing.SystemColors.Window;
            this.txtGroutingLineName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGroutingLineName.ErrorMessage = "";
            this.txtGroutingLineName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGroutingLineName.Location = new System.Drawing.Point(77, 45);
            this.txtGroutingLineName.MaxLength = 50;
            this.txtGroutingLineName.Name = "txtGroutingLineName";
            this.txtGroutingLineName.Size = new System.Drawing.Size(124, 21);
            this.txtGroutingLineName.TabIndex = 5;
            // 
            // dgvGroutingLine
            // 
            this.dgvGroutingLine.AllowUserToAddRows = false;
            this.dgvGroutingLine.AllowUserToDeleteRows = false;
            this.dgvGroutingLine.AllowUserToModifyRows = true;
            this.dgvGroutingLine.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvGroutingLine.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGroutingLine.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGroutingLine.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvGroutingLine.CellHeight = 23;
            this.dgvGroutingLine.ChildNodeColumnName = null;
            this.dgvGroutingLine.ChildNodeColumnText = null;
            this.dgvGroutingLine.ColumnDeep = 1;
            this.dgvGroutingLine.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroutingLine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvGroutingLine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroutingLine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GroutingLineID,
            this.sel,
            this.GroutingLineCode,
            this.GroutingLineName,
            this.colGMouldType,
            this.GMouldStatus,
            this.MouldQuantity,
            this.colGoodsCode,
            this.GroutingUserID,
            this.GroutingUserCode,
            this.LastGroutingDate,
            this.LastGroutingBatchNo,
            this.GroutingNum,
            this.NoGroutingRreason,
            this.UserCount,
            this.CanManyTimes});
            this.dgvGroutingLine.ColumnTreeView = null;
            this.dgvGroutingLine.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroutingLine.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvGroutingLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroutingLine.DynamicColumnName = "";
            this.dgvGroutingLine.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGroutingLine.EnableHeadersVisualStyles = false;
            this.dgvGroutingLine.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroutingLine.IsAutoCountSum = true;
            this.dgvGroutingLine.IsAutoResizeColumns = false;
            this.dgvGroutingLine.IsClickF12 = false;
            this.dgvGroutingLine.IsSubTotalFlag = false;
            this.dgvGroutingLine.Location = new System.Drawing.Point(0, 0);
            this.dgvGroutingLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvGroutingLine.MultiSelect = false;
            this.dgvGroutingLine.Name = "dgvGroutingLine";
            this.dgvGroutingLine.RefreshAtHscroll = false;
            this.dgvGroutingLine.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvGroutingLine.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvGroutingLine.RowTemplate.Height = 21;
            this.dgvGroutingLine.Size = new System.Drawing.Size(560, 408);
            this.dgvGroutingLine.SortOrderColumnName = null;
            this.dgvGroutingLine.TabIndex = 0;
            this.dgvGroutingLine.Tag = "";
            this.dgvGroutingLine.TotalSumColumns = null;
            this.dgvGroutingLine.ViewRowFilter = "";
            this.dgvGroutingLine.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroutingLine_CellValueChanged);
            this.dgvGroutingLine.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvGroutingLine_CurrentCellDirtyStateChanged);
            this.dgvGroutingLine.SelectionChanged += new System.EventHandler(this.dgvGroutingLine_SelectionChanged);
            this.dgvGroutingLine.Sorted += new System.EventHandler(this.dgvGroutingLine_Sorted);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(635, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(653, 507);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(744, 507);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSelectAll.Location = new System.Drawing.Point(12, 507);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(48, 16);
            this.cbSelectAll.TabIndex = 3;
            this.cbSelectAll.Text = "全选";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUserCode.Image = ((System.Drawing.Image)(resources.GetObject("lblUserCode.Image")));
            this.lblUserCode.Location = new System.Drawing.Point(207, 23);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(53, 12);
            this.lblUserCode.TabIndex = 2;
            this.lblUserCode.Text = "成型工号";
            // 
            // txtUserCode
            // 
            this.txtUserCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtUserCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserCode.ErrorMessage = "";
            this.txtUserCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtUserCode.Location = new System.Drawing.Point(266, 19);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(124, 21);
            this.txtUserCode.TabIndex = 3;
            // 
            // gbxConditions
            // 
            this.gbxConditions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxConditions.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.PMModule.Properties.Resources.bg;
            this.gbxConditions.Controls.Add(this.btnClearCondition);
            this.gbxConditions.Controls.Add(this.dtpGroutingDate);
            this.gbxConditions.Controls.Add(this.txtUserCode);
            this.gbxConditions.Controls.Add(this.lblUserCode);
            this.gbxConditions.Controls.Add(this.lblGroutingDate);
            this.gbxConditions.Controls.Add(this.btnSearch);
            this.gbxConditions.Controls.Add(this.lblGroutingLineCode);
            this.gbxConditions.Controls.Add(this.txtGroutingLineCode);
            this.gbxConditions.Controls.Add(this.txtGroutingLineName);
            this.gbxConditions.Controls.Add(this.lblGroutingLineName);
            this.gbxConditions.Location = new System.Drawing.Point(12, 12);
            this.gbxConditions.Name = "gbxConditions";
            this.gbxConditions.Size = new System.Drawing.Size(817, 75);
            this.gbxConditions.TabIndex = 0;
            this.gbxConditions.TabStop = false;
            this.gbxConditions.Text = "查询条件";
            // 
            // dtpGroutingDate
            // 
            this.dtpGroutingDate.CustomFormat = "yyyy-MM-dd";
            this.dtpGroutingDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpGroutingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGroutingDate.Location = new System.Drawing.Point(266, 45);
            this.dtpGroutingDate.Name = "dtpGroutingDate";
            this.dtpGroutingDate.Size = new System.Drawing.Size(124, 21);
            this.dtpGroutingDate.TabIndex = 7;
            // 
            // lblGroutingDate
            // 
            this.lblGroutingDate.AutoSize = true;
            this.lblGroutingDate.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingDate.Location = new System.Drawing.Point(207, 49);
            this.lblGroutingDate.Name = "lblGroutingDate";
            this.lblGroutingDate.Size = new System.Drawing.Size(53, 12);
            this.lblGroutingDate.TabIndex = 6;
            this.lblGroutingDate.Text = "注浆日期";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(12, 93);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvGroutingLine);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvGroutingUser);
            this.splitContainer1.Size = new System.Drawing.Size(817, 408);
            this.splitContainer1.SplitterDistance = 560;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvGroutingUser
            // 
            this.dgvGroutingUser.AllowUserToAddRows = false;
            this.dgvGroutingUser.AllowUserToDeleteRows = false;
            this.dgvGroutingUser.AllowUserToModifyRows = true;
            this.dgvGroutingUser.AllowUserToOrderColumns = true;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvGroutingUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvGroutingUser.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGroutingUser.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvGroutingUser.CellHeight = 23;
            this.dgvGroutingUser.ChildNodeColumnName = null;
            this.dgvGroutingUser.ChildNodeColumnText = null;
            this.dgvGroutingUser.ColumnDeep = 1;
            this.dgvGroutingUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroutingUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvGroutingUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroutingUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GUUserID,
            this.GUUserCode,
            this.Remarks});
            this.dgvGroutingUser.ColumnTreeView = null;
            this.dgvGroutingUser.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroutingUser.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvGroutingUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroutingUser.DynamicColumnName = "";
            this.dgvGroutingUser.EnableHeadersVisualStyles = false;
            this.dgvGroutingUser.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroutingUser.IsAutoCountSum = true;
            this.dgvGroutingUser.IsAutoResizeColumns = false;
            this.dgvGroutingUser.IsClickF12 = false;
            this.dgvGroutingUser.IsSubTotalFlag = false;
            this.dgvGroutingUser.Location = new System.Drawing.Point(0, 0);
            this.dgvGroutingUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvGroutingUser.MultiSelect = false;
            this.dgvGroutingUser.Name = "dgvGroutingUser";
            this.dgvGroutingUser.ReadOnly = true;
            this.dgvGroutingUser.RefreshAtHscroll = false;
            this.dgvGroutingUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvGroutingUser.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvGroutingUser.RowTemplate.Height = 21;
            this.dgvGroutingUser.Size = new System.Drawing.Size(253, 408);
            this.dgvGroutingUser.SortOrderColumnName = null;
            this.dgvGroutingUser.TabIndex = 0;
            this.dgvGroutingUser.Tag = "";
            this.dgvGroutingUser.TotalSumColumns = null;
            this.dgvGroutingUser.ViewRowFilter = "";
            this.dgvGroutingUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroutingUser_CellDoubleClick);
            // 
            // GUUserID
            // 
            this.GUUserID.DataPropertyName = "GroutingUserID";
            this.GUUserID.HeaderText = "GroutingUserID";
            this.GUUserID.Name = "GUUserID";
            this.GUUserID.ReadOnly = true;
            this.GUUserID.Visible = false;
            // 
            // GUUserCode
            // 
            this.GUUserCode.DataPropertyName = "GroutingUserCode";
            this.GUUserCode.HeaderText = "成型工号";
            this.GUUserCode.Name = "GUUserCode";
            this.GUUserCode.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // btnAdaptive
            // 
            this.btnAdaptive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdaptive.BackColor = System.Drawing.Color.Transparent;
            this.btnAdaptive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdaptive.BackgroundImage")));
            this.btnAdaptive.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAdaptive.ForeColor = System.Drawing.Color.White;
            this.btnAdaptive.Location = new System.Drawing.Point(66, 507);
            this.btnAdaptive.Name = "btnAdaptive";
            this.btnAdaptive.Size = new System.Drawing.Size(86, 30);
            this.btnAdaptive.TabIndex = 4;
            this.btnAdaptive.Text = "自适应列宽";
            this.btnAdaptive.UseVisualStyleBackColor = true;
            this.btnAdaptive.Click += new System.EventHandler(this.btnAdaptive_Click);
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Gray;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(726, 39);
            this.btnClearCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 26;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = false;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // GroutingLineID
            // 
            this.GroutingLineID.DataPropertyName = "GroutingLineID";
            this.GroutingLineID.HeaderText = "GroutingLineID";
            this.GroutingLineID.Name = "GroutingLineID";
            this.GroutingLineID.ReadOnly = true;
            this.GroutingLineID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GroutingLineID.Visible = false;
            // 
            // sel
            // 
            this.sel.DataPropertyName = "SEL";
            this.sel.FalseValue = "0";
            this.sel.HeaderText = "选择";
            this.sel.IndeterminateValue = "0";
            this.sel.Name = "sel";
            this.sel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sel.TrueValue = "1";
            this.sel.Width = 50;
            // 
            // GroutingLineCode
            // 
            this.GroutingLineCode.DataPropertyName = "GroutingLineCode";
            this.GroutingLineCode.FillWeight = 120F;
            this.GroutingLineCode.HeaderText = "成型线编码";
            this.GroutingLineCode.Name = "GroutingLineCode";
            this.GroutingLineCode.ReadOnly = true;
            // 
            // GroutingLineName
            // 
            this.GroutingLineName.DataPropertyName = "GroutingLineName";
            this.GroutingLineName.FillWeight = 120F;
            this.GroutingLineName.HeaderText = "成型线名称";
            this.GroutingLineName.Name = "GroutingLineName";
            this.GroutingLineName.ReadOnly = true;
            // 
            // colGMouldType
            // 
            this.colGMouldType.DataPropertyName = "GMouldTypeName";
            this.colGMouldType.HeaderText = "成型线类型";
            this.colGMouldType.Name = "colGMouldType";
            this.colGMouldType.ReadOnly = true;
            // 
            // GMouldStatus
            // 
            this.GMouldStatus.DataPropertyName = "GMouldStatusName";
            this.GMouldStatus.HeaderText = "成型线状态";
            this.GMouldStatus.Name = "GMouldStatus";
            this.GMouldStatus.ReadOnly = true;
            // 
            // MouldQuantity
            // 
            this.MouldQuantity.DataPropertyName = "MouldQuantity";
            this.MouldQuantity.HeaderText = "模具数";
            this.MouldQuantity.Name = "MouldQuantity";
            this.MouldQuantity.ReadOnly = true;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.DataPropertyName = "GoodsCode";
            this.colGoodsCode.HeaderText = "产品编码";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.ReadOnly = true;
            // 
            // GroutingUserID
            // 
            this.GroutingUserID.DataPropertyName = "GroutingUserID";
            this.GroutingUserID.HeaderText = "GroutingUserID";
            this.GroutingUserID.Name = "GroutingUserID";
            this.GroutingUserID.ReadOnly = true;
            this.GroutingUserID.Visible = false;
            // 
            // GroutingUserCode
            // 
            this.GroutingUserCode.DataPropertyName = "GroutingUserCode";
            this.GroutingUserCode.HeaderText = "成型工号";
            this.GroutingUserCode.Name = "GroutingUserCode";
            this.GroutingUserCode.ReadOnly = true;
            // 
            // LastGroutingDate
            // 
            this.LastGroutingDate.DataPropertyName = "LastGroutingDate";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "yyyy-MM-dd";
            this.LastGroutingDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.LastGroutingDate.HeaderText = "已注浆日期";
            this.LastGroutingDate.Name = "LastGroutingDate";
            this.LastGroutingDate.ReadOnly = true;
            // 
            // LastGroutingBatchNo
            // 
            this.LastGroutingBatchNo.DataPropertyName = "LastGroutingBatchNo";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LastGroutingBatchNo.DefaultCellStyle = dataGridViewCellStyle16;
            this.LastGroutingBatchNo.HeaderText = "已注浆批次";
            this.LastGroutingBatchNo.Name = "LastGroutingBatchNo";
            this.LastGroutingBatchNo.ReadOnly = true;
            // 
            // GroutingNum
            // 
            this.GroutingNum.AllowNegative = false;
            this.GroutingNum.AllowZero = false;
            this.GroutingNum.DataPropertyName = "GroutingNum";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GroutingNum.DefaultCellStyle = dataGridViewCellStyle17;
            this.GroutingNum.HeaderText = "注浆次数";
            this.GroutingNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GroutingNum.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GroutingNum.Name = "GroutingNum";
            this.GroutingNum.Number = new System.Drawing.Point(2, 0);
            this.GroutingNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GroutingNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // NoGroutingRreason
            // 
            this.NoGroutingRreason.DataPropertyName = "NoGroutingRreason";
            this.NoGroutingRreason.HeaderText = "未注浆原因";
            this.NoGroutingRreason.Name = "NoGroutingRreason";
            this.NoGroutingRreason.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NoGroutingRreason.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // UserCount
            // 
            this.UserCount.DataPropertyName = "UserCount";
            this.UserCount.HeaderText = "UserCount";
            this.UserCount.Name = "UserCount";
            this.UserCount.ReadOnly = true;
            this.UserCount.Visible = false;
            // 
            // CanManyTimes
            // 
            this.CanManyTimes.DataPropertyName = "CanManyTimes";
            this.CanManyTimes.HeaderText = "CanManyTimes";
            this.CanManyTimes.Name = "CanManyTimes";
            this.CanManyTimes.ReadOnly = true;
            this.CanManyTimes.Visible = false;
            // 
            // F_PM_0104_1
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(841, 562);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbxConditions);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdaptive);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 600);
            this.Name = "F_PM_0104_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "选择成型线";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.F_PM_0104_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdaptive, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cbSelectAll, 0);
            this.Controls.SetChildIndex(this.gbxConditions, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingLine)).EndInit();
            this.gbxConditions.ResumeLayout(false);
            this.gbxConditions.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C_Label lblGroutingLineCode;
        private C_TextBox txtGroutingLineCode;
        private C_Label lblGroutingLineName;
        private C_TextBox txtGroutingLineName;
        private C_DataGridView dgvGroutingLine;
        private C_Button btnSearch;
        private C_Button btnOK;
        private C_Button btnCancel;
        private C_CheckBox cbSelectAll;
        private C_Label lblUserCode;
        private C_TextBox txtUserCode;
        private GroupBox gbxConditions;
        private C_Label lblGroutingDate;
        private C_DateTimePicker dtpGroutingDate;
        private SplitContainer splitContainer1;
        private C_DataGridView dgvGroutingUser;
        private DataGridViewTextBoxColumn GUUserID;
        private DataGridViewTextBoxColumn GUUserCode;
        private DataGridViewTextBoxColumn Remarks;
        private C_Button btnAdaptive;
        private C_Button btnClearCondition;
        private DataGridViewTextBoxColumn GroutingLineID;
        /// <summary>
        /// Binds to the client-side SEL column and uses the strings "1" and "0" as its true and
        /// false values. The handlers compare against "1".
        /// </summary>
        private DataGridViewCheckBoxColumn sel;
        private DataGridViewTextBoxColumn GroutingLineCode;
        private DataGridViewTextBoxColumn GroutingLineName;
        private DataGridViewTextBoxColumn colGMouldType;
        private DataGridViewTextBoxColumn GMouldStatus;
        private DataGridViewTextBoxColumn MouldQuantity;
        private DataGridViewTextBoxColumn colGoodsCode;
        private DataGridViewTextBoxColumn GroutingUserID;
        private DataGridViewTextBoxColumn GroutingUserCode;
        private DataGridViewTextBoxColumn LastGroutingDate;
        private DataGridViewTextBoxColumn LastGroutingBatchNo;
        /// <summary>
        /// The designer limits this column to values from 1 to 100, with zero and negatives not
        /// allowed.
        /// </summary>
        private C_DGV_Column_Digital GroutingNum;
        /// <summary>
        /// Bound to the client-side NoGroutingRreason column, with its items supplied from
        /// NotGroutingRreason when the form loads.
        /// </summary>
        private DataGridViewComboBoxColumn NoGroutingRreason;
        private DataGridViewTextBoxColumn UserCount;
        private DataGridViewTextBoxColumn CanManyTimes;
    }
}
