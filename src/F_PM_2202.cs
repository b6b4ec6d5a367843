/*
 * Corrects production data for one procedure. In new mode the user verifies a worker code and then
 * scans barcodes. In edit mode one existing production record is loaded by id. For each barcode
 * the user can change the goods level, rework procedure and defects, and choose each defect's duty
 * procedure, job and staff; Save sends everything to SaveProductionCorrection as one DataSet.
 * Three stores hold the shared state: TableProductionData has one row per barcode, DSTable has one
 * defect table named after each barcode, and DSTableStaff has one staff table per defect named
 * "TempTable" plus that defect's TempCount. Load fills the combo lists, a scan binds a row and
 * calls FilterTableRow, and selection events in the two upper grids re-point the lower grids at
 * the current barcode's and defect's tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Resource;
using Brisalin.LANLEVO.PRD.Basics.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModuleSchema;
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 成品修改
    /// </summary>
    public partial class F_PM_2202 : FormBase
    {
        #region 成员变量
        /// <summary>
        /// -1 means no worker has been verified yet; txtBarCode_KeyPress refuses scans while UserID
        /// is zero or less, so txtUserCode_Leave must succeed before any barcode is accepted.
        /// </summary>
        private int _userID = -1;
        private string _userCode;
        private string _userName;
        /// <summary>
        /// Procedure id from the constructor. It is passed to every service call that checks users
        /// and barcodes, lists rework procedures and defects, and saves the correction.
        /// </summary>
        private int _procedureID;
        /// <summary>
        /// 编辑的生产数据ID（新建时为0）
        /// </summary>
        private int _productiondataid = 0;
        /// <summary>
        /// 不能修正（只读显示）
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// 1：品等可任意修正；0：只能选择不低于原品等类别的品等
        /// </summary>
        private int _AllowEdit = 0;
        /// <summary>
        /// Goods level list loaded once in Load. Its Tables[0] feeds the DefectFlag combo column,
        /// its first row supplies the default level for refire rows, and SetEditDataSource copies
        /// and filters it per row when _AllowEdit is 0.
        /// </summary>
        private DataSet _dsGoodsLevel = null;
        /// <summary>
        /// Index in TableProductionData of the barcode being worked on; the scan handler, grid
        /// selection and SetEditDataSource all update it together with _currentBarCode and
        /// _currentGoodsID.
        /// </summary>
        private int _selectedRowIndex;
        /// <summary>
        /// Key into DSTable for the current barcode's defect table. While it is still empty, no
        /// defect table matches, so tsbtnAdd_Click warns that a barcode must be scanned first.
        /// </summary>
        private string _currentBarCode = "";
        /// <summary>
        /// Goods id of the current barcode; FilterTableRow uses it to load the defect positions
        /// that apply to this goods.
        /// </summary>
        private int _currentGoodsID = 0;
        private int _currentDefectFlag = 0;
        /// <summary>
        /// Running counter that links each defect row to its staff table. A defect row stores the
        /// value in TempCount and its staff table is named "TempTable" plus that value, and the
        /// counter only grows. Names therefore stay unique across all barcodes for the life of the
        /// form.
        /// </summary>
        private int _tempCount = 0;
        /// <summary>
        /// TempCount of the selected defect row, as text. FilterTableRow clears it and
        /// dgvDefect_SelectionChanged sets it again.
        /// </summary>
        private string _currentTempSign = string.Empty;
        private DataTable _dtProductionData = null;
        private DataSet _ds = null;
        private DataSet _dsStaff = null;
        #endregion

        #region 属性
        /// <summary>
        /// UserID, UserCode and UserName are filled by txtUserCode_Leave from the service result
        /// and copied into each new production row.
        /// </summary>
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// 生产数据（列名与dgvProductionData各列的DataPropertyName一致）
        /// </summary>
        public DataTable TableProductionData
        {
            // Builds the table on first access. The first array adds 23 columns, and because they
            // are added without a type they hold strings, so readers such as the scan handler
            // convert GoodsID with Convert.ToInt32. The six columns after the loop are typed,
            // giving 29 columns in all.
            get
            {
                if (_dtProductionData == null)
                {
                    _dtProductionData = new DataTable("ProductionData");
                    foreach (string column in new[] { "ProductionDataID", "BarCode", "GoodsID", "GoodsCode", "GoodsName", "ReworkProcedureCode",
                        "ReworkProcedureName", "Remarks", "UserID", "UserCode", "UserName", "ReadOnly", "KilnCarCode", "KilnCode", "Dictionaryvalue",
                        "MouldCode", "GroutingUserCode", "GroutingNum", "IsPublicBody", "LogoCodeName", "LogoId", "ReFine", "SpecialRepairflag" })
                    {
                        _dtProductionData.Columns.Add(column);
                    }
                    // These level, rework and date columns keep int and DateTime types instead of
                    // text.
                    _dtProductionData.Columns.Add("DefectFlagID", typeof(int));
                    _dtProductionData.Columns.Add("ReworkProcedureID", typeof(int));
                    _dtProductionData.Columns.Add("GoodsLevelTypeID", typeof(int));
                    _dtProductionData.Columns.Add("OrgGoodsLevelTypeID", typeof(int));
                    _dtProductionData.Columns.Add("GroutingDate", typeof(DateTime));
                    _dtProductionData.Columns.Add("OPTimeStamp", typeof(DateTime));
                }
                return _dtProductionData;
            }
        }

        /// <summary>
        /// 各条码的缺陷（表名为条码）
        /// </summary>
        public DataSet DSTable
        {
            // Created on first use. Tables are added by SetEditDataSource and
            // BindProductionDataReFine and named by barcode, so DSTable.Tables[barcode] finds a
            // barcode's defects and returns null when there are none.
            get { return _ds ?? (_ds = new DataSet()); }
        }

        /// <summary>
        /// 各缺陷的责任员工（表名为TempTable+缺陷的TempCount）
        /// </summary>
        public DataSet DSTableStaff
        {
            // Holds one staff table per defect row, named "TempTable" plus the row's TempCount;
            // tsbtnAdd_Click and SetEditDataSource add these tables.
            get { return _dsStaff ?? (_dsStaff = new DataSet()); }
        }

        #endregion

        #region 初始化
        /// <summary>
        /// 新建：扫描条码修正
        /// </summary>
        public F_PM_2202(int procedureID, string fromTitle)
        {
            // InitializeComponent must run first so btnSave, btnCancel and tsbtnClose exist before
            // their captions are set.
            InitializeComponent();
            _procedureID = procedureID;
            this.Text = fromTitle;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
        }

        /// <summary>
        /// 编辑：修正一条生产数据（isDisableEdit时只读）
        /// </summary>
        public F_PM_2202(int procedureID, string fromTitle, int productionDataID, bool isDisableEdit)
            : this(procedureID, fromTitle)
        {
            // Chaining to the two-argument constructor runs the shared setup first. A
            // productionDataID above 0 makes Load take the edit path, and isDisableEdit makes Load
            // hide Save.
            _productiondataid = productionDataID;
            _ReadOnly = isDisableEdit;
        }
        #endregion

        #region 画面级事件
        private void F_PM_2202_Load(object sender, EventArgs e)
        {
            try
            {
                // With automatic columns off, the grids show only their designer columns, which
                // bind by DataPropertyName; extra table columns such as OPTimeStamp or ReFine stay
                // hidden but still travel to the service on save.
                dgvProductionData.AutoGenerateColumns = false;
                dgvDefect.AutoGenerateColumns = false;
                dgvDefectStaff.AutoGenerateColumns = false;
                        // The empty production table is bound before any rows exist, so rows added
                        // later by the binding methods appear in the grid without rebinding.
                        dgvProductionData.DataSource = TableProductionData;

                //权限控制
                UserEntity user = LogInUserInfo.CurrentUser.CurrentUserEntity;
                // After the standard permission setup, _AllowEdit is computed. It takes this
                // form's FunctionData rows whose ControlName is AllowEdit and becomes 1 if any of
                // their FunctionCode values also appears in UserRightData. For example, one
                // AllowEdit function whose code the user holds gives 1, and no match gives 0.
                FormPermissionManager.FormPermissionControl(this.Name, this, user.UserRightData, user.FunctionData);
                // 有画面的AllowEdit权限时品等可任意修正
                _AllowEdit = user.FunctionData.Select("FormName = '" + this.Name + "' AND ControlName = 'AllowEdit'")
                    .Any(f => user.UserRightData.Select("FunctionCode = '" + f["FunctionCode"] + "'").Length > 0) ? 1 : 0;

                // 品等、返工工序、缺陷
                _dsGoodsLevel = (DataSet)DoAsync(() => PMModuleProxy.Service.GetGoodsLevelData());
                // The DefectFlag combo gets a copy of the level table, so the grid's list is
                // separate from _dsGoodsLevel.Tables[0], which SetEditDataSource copies again for
                // per-row filtering.
                DefectFlag.DisplayMember = "DefectFlagName";
                DefectFlag.ValueMember = "DefectFlagID";
                DefectFlag.DataSource = _dsGoodsLevel.Tables[0].Copy();
                ReworkProcedureID.DisplayMember = "ReworkProcedureName";
                ReworkProcedureID.ValueMember = "ReworkProcedureID";
                // Rework procedures are limited to those the service returns for this procedure
                // id.
                ReworkProcedureID.DataSource = ((DataSet)DoAsync(() => PMModuleProxy.Service.GetReworkProcedureByProcedureID(_procedureID))).Tables[0];
                DataSet dsDefect = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDefectByProcedure(_procedureID));
                // The defect list is bound with upper-case member names, matching the columns
                // GetDefectByProcedure returns.
                DefectID.DisplayMember = "DEFECTFLAGNAME";
                DefectID.ValueMember = "DEFECTFLAGID";
                DefectID.DataSource = dsDefect.Tables[0];

                // In read-only edit mode Save is hidden, so no correction can be sent.
                if (_ReadOnly)
                {
                    btnSave.Visible = false;
                }
                // Edit mode loads the one record, sets the grid's read-only state from Save's
                // visibility, and then shows the loaded barcode's defects through FilterTableRow.
                if (_productiondataid > 0)
                {
                    SetEditDataSource();
                    dgvProductionData.ReadOnly = !btnSave.Visible;
                    FilterTableRow();
                }
            }
            catch (Exception ex)
            {
                // Errors from the service calls, including those rethrown by SetEditDataSource,
                // end up here and are reported through ExceptionManager.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 工号、条码
        /// <summary>
        /// 工号验证
        /// </summary>
        private void txtUserCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box empty keeps any previously verified worker.
                if (txtUserCode.Text.Trim() == string.Empty)
                {
                    return;
                }
                CheckProcedureUserResult userResult = (CheckProcedureUserResult)DoAsync(() => PMModuleProxy.Service.CheckProcedureUser(_procedureID, txtUserCode.Text.Trim()));
                // A non-null ErrMsg means the code was rejected. Focus returns to the box and the
                // earlier UserID, if any, stays in effect.
                if (userResult.ErrMsg != null)
                {
                    MessageBox.Show(userResult.ErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUserCode.Focus();
                    return;
                }
                // The verified worker becomes the user written into every production row added
                // afterwards.
                UserID = Convert.ToInt32(userResult.UserID);
                UserCode = userResult.UserCode;
                UserName = userResult.UserName;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 产品条码验证：能进行此工序的条码加入生产数据（重烧品、编辑时的其他条码各自读入）
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the Enter key ('\r') with a non-blank barcode triggers processing; other
                // keystrokes pass through to the text box.
                if (e.KeyChar != '\r' || txtBarCode.Text.Trim() == string.Empty)
                {
                    return;
                }
                // A worker must be verified first, because each new production row records UserID,
                // UserCode and UserName.
                if (UserID <= 0)
                {
                    MessageBox.Show("请输入工号。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUserCode.Focus();
                    return;
                }
                string barCode = txtBarCode.Text.Trim();
                DataSet dsCheckBarcode = (DataSet)DoAsync(() => PMModuleProxy.Service.CheckBarcode(_procedureID, barCode));
                // CheckBarcode returns its verdict in the first row of its first table. A
                // non-empty WarningMSG means the barcode cannot be processed here; the message is
                // a format string that receives the barcode as {0} and the label as {1}.
                string warning = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.WarningMSG.ToString()].ToString();
                if (warning != "")
                {
                    MessageBox.Show(string.Format(warning, barCode, "产品条码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    return;
                }
                // The refire lookup decides the binding route. A first row whose IsReFire is "6"
                // goes to BindProductionDataReFine; otherwise edit mode and new mode each use
                // their own binding method.
                DataSet dsReFine = (DataSet)DoAsync(() => PMModuleProxy.Service.GetReFine(barCode));
                if (dsReFine.Tables[0].Rows.Count > 0 && dsReFine.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    BindProductionDataReFine(dsCheckBarcode);
                }
                else if (_productiondataid > 0)
                {
                    BindProductionDataEdit(dsCheckBarcode);
                }
                else
                {
                    BindProductionData(dsCheckBarcode);
                }
                // The box is cleared only after binding, because BindProductionDataReFine reads
                // the barcode from txtBarCode.Text.
                txtBarCode.Text = string.Empty;
                // 当前行为扫描的条码
                int rowIndex = TableProductionData.Rows.IndexOf(TableProductionData.Select("BarCode='" + barCode.Replace("'", "''") + "'")[0]);
                // The row is found with a Select filter in which single quotes are doubled, so a
                // barcode such as A'1 becomes BarCode='A''1'. Making that row's BarCode cell
                // current moves the grid selection, and the fields below are then set explicitly
                // for the scanned row.
                dgvProductionData.CurrentCell = dgvProductionData.Rows[rowIndex].Cells["BarCode"];
                _selectedRowIndex = rowIndex;
                _currentBarCode = barCode;
                // GoodsID is stored as text in the production table, so it is converted before
                // FilterTableRow loads positions for it.
                _currentGoodsID = Convert.ToInt32(TableProductionData.Rows[rowIndex]["GoodsID"]);
                FilterTableRow();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 生产数据
        private void dgvProductionData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell is null when the grid has no rows or its selection was cleared, and
                // then there is no barcode to show.
                if (dgvProductionData.CurrentCell == null)
                {
                    return;
                }
                // The current row's barcode and goods id become the keys FilterTableRow uses to
                // pick the defect table and positions.
                _selectedRowIndex = dgvProductionData.CurrentCell.RowIndex;
                _currentBarCode = dgvProductionData.Rows[_selectedRowIndex].Cells["BarCode"].Value.ToString();
                _currentGoodsID = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells["GoodsID"].Value);
                FilterTableRow();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 选择品等时设定返工工序和缺陷
        /// </summary>
        private void dgvProductionData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reacts only when the level (DefectFlag) cell of the current row changes and
                // holds a value. The chosen DefectFlagID is passed on to SetGridView; changes to
                // other columns or rows, and cells cleared to DBNull, are ignored.
                if (dgvProductionData.CurrentCell != null && e.ColumnIndex == DefectFlag.Index && e.RowIndex == dgvProductionData.CurrentCell.RowIndex
                    && dgvProductionData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != DBNull.Value)
                {
                    SetGridView(Convert.ToInt32(dgvProductionData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 缺陷
        /// <summary>
        /// 显示当前条码的缺陷，设定缺陷位置和各缺陷的责任工序、工种的选择项目
        /// </summary>
        private void FilterTableRow()
        {
            // The DataTableCollection indexer returns null for a missing name, so a barcode
            // without a defect table leaves the defect grid empty.
            dgvDefect.DataSource = DSTable.Tables[_currentBarCode];
            // The staff grid is emptied until a defect row is selected again, so staff from the
            // previous barcode never shows next to this barcode's defects.
            dgvDefectStaff.DataSource = null;
            _currentTempSign = string.Empty;
            // Defect positions depend on the goods, so the position column's list is reloaded
            // whenever the current barcode changes.
            DataSet dsPosition = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDefectLocaionByGoodsID(_currentGoodsID));
            DefectPositionID.DisplayMember = "DEFECTPOSITIONNAME";
            DefectPositionID.ValueMember = "DEFECTPOSITIONID";
            DefectPositionID.DataSource = dsPosition.Tables[0];
            // Duty procedure and job lists are set cell by cell, so every row of the newly bound
            // defect table needs them rebuilt.
            for (int i = 0; i < dgvDefect.Rows.Count; i++)
            {
                SetDutyLists(i);
            }
            // The selection handler is called directly so the staff grid shows the current defect
            // row's staff right away.
            dgvDefect_SelectionChanged(dgvDefect, EventArgs.Empty);
        }

        /// <summary>
        /// 缺陷行的责任工序（条码做过的、可对此缺陷负责的工序）和责任工号的工种的选择项目
        /// </summary>
        private void SetDutyLists(int rowIndex)
        {
            DataGridViewRow row = dgvDefect.Rows[rowIndex];
            // DBNull.ToString() returns an empty string, so rows whose defect or duty user is
            // still unset skip the service call and keep an empty list.
            if (row.Cells[DefectID.Name].Value.ToString() != "")
            {
                int defectID = Convert.ToInt32(row.Cells[DefectID.Name].Value);
                // The duty procedure choices are those this barcode went through that can answer
                // for the chosen defect, so they depend on both the barcode and the defect id.
                DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyProcedureByBarCode(_currentBarCode, defectID));
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[DefectProcedureID.Name];
                cell.DisplayMember = "DutyProcedureName";
                cell.ValueMember = "DutyProcedureID";
                cell.DataSource = ds.Tables[0];
            }
            // Job choices depend on the duty user and on the production record held in the row's
            // ProductionDataID cell.
            if (row.Cells[DefectUserID.Name].Value.ToString() != "")
            {
                int userID = Convert.ToInt32(row.Cells[DefectUserID.Name].Value);
                int productionDataID = Convert.ToInt32(row.Cells[ProductionDataID.Name].Value);
                DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyJobsCodeByUser(userID, productionDataID));
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[Jobs.Name];
                cell.DisplayMember = "JobsName";
                cell.ValueMember = "JobsID";
                cell.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// 缺陷行的选择：显示其责任员工
        /// </summary>
        private void dgvDefect_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvDefect.CurrentCell == null)
                {
                    return;
                }
                // TempCount links the defect row to its staff table; for example, TempCount 3
                // selects DSTableStaff.Tables["TempTable3"].
                _currentTempSign = dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[TempCount.Name].Value.ToString();
                dgvDefectStaff.DataSource = DSTableStaff.Tables["TempTable" + _currentTempSign];
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 用户选择缺陷、责任工序或工种时，设定其后的项目
        /// </summary>
        private void dgvDefect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Changes outside the current cell are ignored. This covers the cells this handler
                // sets itself (DefectUserID, DefectUserCode, ProductionDataID, Jobs), so those
                // assignments do not re-enter it.
                if (dgvDefect.CurrentCell == null || e.RowIndex != dgvDefect.CurrentCell.RowIndex || e.ColumnIndex != dgvDefect.CurrentCell.ColumnIndex)
                {
                    return;
                }
                DataGridViewRow row = dgvDefect.Rows[e.RowIndex];
                string value = row.Cells[e.ColumnIndex].Value.ToString();
                // A new defect changes which procedures can be held responsible, so the row's duty
                // procedure list is rebuilt.
                if (e.ColumnIndex == DefectID.Index)
                {
                    SetDutyLists(e.RowIndex);
                }
                else if (e.ColumnIndex == DefectProcedureID.Index && value != "")
                {
                    // 责任工序的生产数据的工号为责任工号，其第一个工种的员工为责任员工的候选
                    int dutyProcedureID = Convert.ToInt32(value);
                    // The service returns the production record of the duty procedure for this
                    // barcode. Only its first row is used to fill the duty user, user code and
                    // production data id; with no rows the row is left as it was.
                    DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyProcedureCodeByBarCode(_currentBarCode, dutyProcedureID));
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        row.Cells[DefectUserID.Name].Value = ds.Tables[0].Rows[0]["UserID"];
                        row.Cells[DefectUserCode.Name].Value = ds.Tables[0].Rows[0]["UserCode"];
                        row.Cells[ProductionDataID.Name].Value = ds.Tables[0].Rows[0]["ProductionDataID"];
                        // The duty user has just changed, so the jobs list is rebuilt before the
                        // first job is chosen from it.
                        SetDutyLists(e.RowIndex);
                        DataTable jobs = (DataTable)((DataGridViewComboBoxCell)row.Cells[Jobs.Name]).DataSource;
                        if (jobs.Rows.Count > 0)
                        {
                            // The first job is assigned in code, and that assignment is outside
                            // the current cell, so the guard above skips it. BindDutyStaff is
                            // therefore called explicitly.
                            row.Cells[Jobs.Name].Value = jobs.Rows[0]["JobsID"];
                            BindDutyStaff(e.RowIndex);
                        }
                    }
                }
                else if (e.ColumnIndex == Jobs.Index && value != "")
                {
                    // When the user picks a job by hand, the staff candidates are reloaded for
                    // that job.
                    BindDutyStaff(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 责任工号下该工种的员工（未选中）作为缺陷的责任员工的候选
        /// </summary>
        private void BindDutyStaff(int rowIndex)
        {
            DataGridViewRow row = dgvDefect.Rows[rowIndex];
            int userID = Convert.ToInt32(row.Cells[DefectUserID.Name].Value);
            int productionDataID = Convert.ToInt32(row.Cells[ProductionDataID.Name].Value);
            int jobs = Convert.ToInt32(row.Cells[Jobs.Name].Value);
            // The staff table is found through the row's TempCount. Clearing it discards earlier
            // candidates and any ticks on them before the new list is loaded.
            DataTable staff = DSTableStaff.Tables["TempTable" + row.Cells[TempCount.Name].Value];
            staff.Rows.Clear();
            DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyStaffByUserIDAndJobs(productionDataID, userID, jobs));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Values go in column order: IsSelected 0, StaffID, StaffCode, StaffName and
                // StaffTempCount; StaffStatus, UjobsID and SjobsID stay empty.
                staff.Rows.Add(0, dr["StaffID"], dr["StaffCode"], dr["StaffName"], row.Cells[TempCount.Name].Value);
            }
            dgvDefectStaff.DataSource = staff;
        }

        /// <summary>
        /// 添加缺陷：当前条码加一个缺陷行及其责任员工的表
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A defect table exists only for a barcode that has been bound, so with no scanned
                // or loaded barcode the add is refused.
                if (!DSTable.Tables.Contains(_currentBarCode))
                {
                    MessageBox.Show("请扫描产品条码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The staff table takes the counter's current value, the same value the defect row
                // below receives in TempCount.
                string tableName = "TempTable" + _tempCount;
                DataTable staff = new DataTable(tableName);
                foreach (string column in new[] { "IsSelected", "StaffID", "StaffCode", "StaffName", "StaffTempCount", "StaffStatus", "UjobsID", "SjobsID" })
                {
                    staff.Columns.Add(column);
                }
                DSTableStaff.Tables.Add(staff);

                DataTable defects = DSTable.Tables[_currentBarCode];
                DataRow row = defects.NewRow();
                row["BarCode"] = _currentBarCode;
                // Post-increment stores the current value and then advances the counter. For
                // example, with _tempCount at 2 the row gets TempCount 2, pairs with TempTable2,
                // and the counter becomes 3.
                row["TempCount"] = _tempCount++;
                // Rows added by hand are always editable, while loaded rows take _AllowEdit.
                row["IsAllowEdit"] = 1;
                defects.Rows.Add(row);
                dgvDefect.DataSource = defects;
                dgvDefect.ReadOnly = false;
                // Making the new row's DefectID cell current selects the row, and the selection
                // handler then shows its empty staff table.
                dgvDefect.CurrentCell = dgvDefect.Rows[dgvDefect.Rows.Count - 1].Cells[DefectID.Name];
                tsbtnEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 编辑缺陷：缺陷行可以修改
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            dgvDefect.ReadOnly = false;
        }
        #endregion

        #region 保存、关闭
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (TableProductionData.Rows.Count == 0)
                {
                    MessageBox.Show("请扫描产品条码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    return;
                }
                // Pending edits in the grids and in the defect binding's current row are committed
                // to the DataTables before they are copied; otherwise the value being typed would
                // not be saved.
                dgvProductionData.EndEdit();
                dgvDefect.EndEdit();
                if (dgvDefect.DataSource != null)
                {
                    this.BindingContext[dgvDefect.DataSource].EndCurrentEdit();
                }
                dgvDefectStaff.EndEdit();
                // 生产数据、各条码的缺陷、各缺陷的责任员工
                DataSet correction = new DataSet();
                // The copy keeps the name ProductionData. Copies are required because a DataTable
                // that already belongs to one DataSet cannot be added to another.
                correction.Tables.Add(TableProductionData.Copy());
                // Defect tables are renamed "Defect:" plus the barcode, and staff tables "Staff:"
                // plus their own name. For example, barcode B1 becomes Defect:B1 and TempTable0
                // becomes Staff:TempTable0, so the service can tell the two kinds apart in one
                // DataSet.
                foreach (KeyValuePair<string, DataSet> tables in new Dictionary<string, DataSet> { { "Defect:", DSTable }, { "Staff:", DSTableStaff } })
                {
                    foreach (DataTable table in tables.Value.Tables)
                    {
                        DataTable copy = table.Copy();
                        copy.TableName = tables.Key + table.TableName;
                        correction.Tables.Add(copy);
                    }
                }
                ServiceResultEntity result = (ServiceResultEntity)DoAsync(() => PMModuleProxy.Service.SaveProductionCorrection(_procedureID, correction));
                // On any status other than Success the service message is shown and the form stays
                // open with its data, so the user can correct it and save again.
                if (result.Status != Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("保存成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // DialogResult OK tells the caller that a correction was saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 设置修改信息
        /// </summary>
        private void SetEditDataSource()
        {
            try
            {
                // Edit mode works on the single loaded record, so the worker and barcode inputs
                // are disabled.
                txtUserCode.Enabled = false;
                txtBarCode.Enabled = false;

                // As used below, Tables[0] holds the production record, Tables[1] its defects and
                // Tables[2] the staff of each defect, linked by ProductionDefectID.
                var dsProductionDataByID = (DataSet)DoAsync(new BaseAsyncMethod(delegate
                {
                    return PMModuleProxy.Service.GetProductionDataByID(_productiondataid);
                }));

                if (dsProductionDataByID != null && dsProductionDataByID.Tables[0].Rows.Count > 0)
                {
                    int SpecialRepairflag = (int)DoAsync(new BaseAsyncMethod(delegate
                    {
                        return PMModuleProxy.Service.GetSpecialRepairflagByBarcode(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                    }));

                    // The new row copies the loaded record into the columns the production grid
                    // binds to.
                    DataRow dr = TableProductionData.NewRow();
                    dr["ProductionDataID"] = _productiondataid;
                    dr[ProductionDataColumn.BarCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["BarCode"];
                    dr[ProductionDataColumn.GoodsID.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["GoodsID"];
                    dr[ProductionDataColumn.GoodsCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["GoodsCode"];
                    dr[ProductionDataColumn.GoodsName.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["GoodsName"];
                    dr[ProductionDataColumn.DefectFlagID.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["DefectFlagID"];
                    dr[ProductionDataColumn.ReworkProcedureID.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["ReworkProcedureID"];
                    dr[ProductionDataColumn.Remarks.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["Remarks"];
                    dr[ProductionDataColumn.UserID.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["UserID"];
                    dr[ProductionDataColumn.GoodsLevelTypeID.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"];

                    dr[ProductionDataColumn.UserCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["UserCode"];
                    dr[ProductionDataColumn.UserName.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["UserName"];
                    // OrgGoodsLevelTypeID keeps the level the record had when loaded, beside the
                    // editable GoodsLevelTypeID.
                    dr[ProductionDataColumn.OrgGoodsLevelTypeID.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"];
                    dr[ProductionDataColumn.ReadOnly.ToString()] = _ReadOnly;
                    dr[ProductionDataColumn.KilnCarCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["KilnCarCode"];
                    dr[ProductionDataColumn.KilnCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["KilnCode"];
                    dr[ProductionDataColumn.Dictionaryvalue.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["Dictionaryvalue"];

                    dr[ProductionDataColumn.UserCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["UserCode"];
                    dr[ProductionDataColumn.MouldCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["MouldCode"];
                    dr[ProductionDataColumn.GroutingUserCode.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["GroutingUserCode"];
                    dr[ProductionDataColumn.GroutingNum.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["GroutingNum"];
                    // Any IsPublicBody value other than "1", including an empty one, is stored as
                    // 0.
                    dr[ProductionDataColumn.IsPublicBody.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                    dr[ProductionDataColumn.GroutingDate.ToString()] = Convert.ToDateTime(dsProductionDataByID.Tables[0].Rows[0]["GroutingDate"]);
                    // The logo display text has the form Name[Code]; for example, LogoName A with
                    // LogoCode 01 gives A[01].
                    dr[ProductionDataColumn.LogoCodeName.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["LogoName"] + "[" + dsProductionDataByID.Tables[0].Rows[0]["LogoCode"] + "]";
                    dr[ProductionDataColumn.LogoId.ToString()] = dsProductionDataByID.Tables[0].Rows[0]["LogoId"];

                    // The first row returned for the barcode supplies OPTimeStamp; when there is
                    // no row the column stays null.
                    var OPTimeStampDS = (DataSet)DoAsync(new BaseAsyncMethod(delegate
                    {
                        return PMModuleProxy.Service.GetCompleteProcedureIDPDA(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                    }));
                    if (OPTimeStampDS != null && OPTimeStampDS.Tables[0].Rows.Count>0)
                    {
                        dr[(ProductionDataColumn.OPTimeStamp).ToString()] = Convert.ToDateTime(OPTimeStampDS.Tables[0].Rows[0]["OPTimeStamp"]);
                    }
                    var dsReFine = (DataSet)DoAsync(new BaseAsyncMethod(delegate
                    {
                        return PMModuleProxy.Service.GetReFine(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                    }));
                    // ReFine is 1 only when the first refire row has IsReFire "6", and 0 in every
                    // other case, including no row.
                    if (dsReFine != null && dsReFine.Tables[0].Rows.Count > 0 && dsReFine.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                    {
                        dr["ReFine"] = 1;
                    }
                    else
                    {
                        dr["ReFine"] = 0;
                    }

                    dr["SpecialRepairflag"] = SpecialRepairflag.ToString() == "1" ? 1 : 0;

                    // Adding the row makes it appear in the bound grid, and the last grid row,
                    // which is this one, is then selected.
                    TableProductionData.Rows.Add(dr);
                    dgvProductionData.Rows[TableProductionData.Rows.Count - 1].Selected = true;
                    _selectedRowIndex = TableProductionData.Rows.Count - 1;

                    //找到原始货品信息
                    _currentBarCode = dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString();
                    // These are the keys FilterTableRow uses after Load returns from this method.
                    _currentGoodsID = Convert.ToInt32(dsProductionDataByID.Tables[0].Rows[0]["GoodsID"]);

                    // For a record whose level type is "7", GetSubstandardInfo is checked. If it
                    // returns no rows, a warning is shown and the method returns at once, before
                    // any defect table for the barcode is created.
                    if (dsProductionDataByID.Tables[0].Rows[0][ProductionDataColumn.GoodsLevelTypeID.ToString()].ToString() == "7")
                    {
                        //检查次品隔离信息是否存在
                        var dsSubstandardInfo = (DataSet)DoAsync(new BaseAsyncMethod(delegate
                        {
                            return PMModuleProxy.Service.GetSubstandardInfo(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                        }));
                        if (dsSubstandardInfo != null && dsSubstandardInfo.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("次品条码：" + dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString() + "不允许修改", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        tsbtnAdd.Enabled = true;
                    }
                    else
                    {
                        tsbtnAdd.Enabled = true;
                        // The edit button is enabled only when the record already has defects in
                        // Tables[1].
                        if (dsProductionDataByID != null && dsProductionDataByID.Tables[1].Rows.Count > 0)
                        {
                            tsbtnEdit.Enabled = true;
                        }
                    }
                }

                // This block sits outside the null and row-count check above, so it repeats that
                // check before reading Tables[0].Rows[0].
                if (dsProductionDataByID != null && dsProductionDataByID.Tables[0].Rows.Count > 0 && DSTable.Tables.IndexOf(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()) == -1)
                {
                    //创建表
                    var dt = new DataTable(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                    // Schema shared by every per-barcode defect table. The id columns are decimal,
                    // and TempCount links each row to its staff table while IsAllowEdit marks
                    // whether the row may be changed.
                    dt.Columns.Add("BarCode");
                    dt.Columns.Add(DefectProductionDataColumn.DefectID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectCode.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectPositionID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectPositionName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectPositionCode.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectProcedureID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectProcedureName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectProcedureCode.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectUserID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectUserName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectUserCode.ToString());
                    dt.Columns.Add("Jobs", typeof(decimal));
                    dt.Columns.Add("JobsText");
                    dt.Columns.Add("DefectRemarks");
                    dt.Columns.Add("TempCount");
                    dt.Columns.Add("ProductionDataID");
                    dt.Columns.Add("DefectFineID");
                    dt.Columns.Add("DefectFineValue");
                    dt.Columns.Add("MissedUserID");
                    dt.Columns.Add("MissedUserCode");
                    dt.Columns.Add("MissedUserName");
                    dt.Columns.Add("IsAllowEdit");
                    dt.Columns.Add("DefectDeductionID");
                    dt.Columns.Add("DefectDeductionNum");
                    dt.Columns.Add("IsOtherDefect");
                    DSTable.Tables.Add(dt);
                }
                // This block loads the existing defects and their staff when the record has any.
                if (dsProductionDataByID != null && dsProductionDataByID.Tables[1].Rows.Count > 0)
                {
                    if (DSTable.Tables.IndexOf(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()) == -1)
                    {
                        //创建表
                        var dt = new DataTable(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                        dt.Columns.Add("BarCode");
                        dt.Columns.Add(DefectProductionDataColumn.DefectID.ToString(), typeof(decimal));
                        dt.Columns.Add(DefectProductionDataColumn.DefectName.ToString());
                        dt.Columns.Add(DefectProductionDataColumn.DefectCode.ToString());
                        dt.Columns.Add(DefectProductionDataColumn.DefectPositionID.ToString(), typeof(decimal));
                        dt.Columns.Add(DefectProductionDataColumn.DefectPositionName.ToString());
                        dt.Columns.Add(DefectProductionDataColumn.DefectPositionCode.ToString());
                        dt.Columns.Add(DefectProductionDataColumn.DefectProcedureID.ToString(), typeof(decimal));
                        dt.Columns.Add(DefectProductionDataColumn.DefectProcedureName.ToString());
                        dt.Columns.Add(DefectProductionDataColumn.DefectProcedureCode.ToString());
                        dt.Columns.Add(DefectProductionDataColumn.DefectUserID.ToString(), typeof(decimal));
                        dt.Columns.Add(DefectProductionDataColumn.DefectUserName.ToString());
                        dt.Columns.Add(DefectProductionDataColumn.DefectUserCode.ToString());
                        dt.Columns.Add("Jobs", typeof(decimal));
                        dt.Columns.Add("JobsText");
                        dt.Columns.Add("DefectRemarks");
                        dt.Columns.Add("TempCount");
                        dt.Columns.Add("ProductionDataID");
                        dt.Columns.Add("DefectFineID");
                        dt.Columns.Add("DefectFineValue");
                        dt.Columns.Add("MissedUserID");
                        dt.Columns.Add("MissedUserCode");
                        dt.Columns.Add("MissedUserName");
                        dt.Columns.Add("IsAllowEdit");
                        dt.Columns.Add("DefectDeductionID");
                        dt.Columns.Add("DefectDeductionNum");
                        dt.Columns.Add("IsOtherDefect");
                        DSTable.Tables.Add(dt);
                    }

                    // The loaded row is made current again and its level, goods id and barcode are
                    // read back from the grid cells.
                    dgvProductionData.Rows[TableProductionData.Rows.Count - 1].Selected = true;
                    _selectedRowIndex = TableProductionData.Rows.Count - 1;

                    _currentDefectFlag = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells[ProductionDataColumn.GoodsLevelTypeID.ToString()].Value.ToString());
                    _currentGoodsID = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells[ProductionDataColumn.GoodsID.ToString()].Value);
                    _currentBarCode = dgvProductionData.Rows[_selectedRowIndex].Cells[ProductionDataColumn.BarCode.ToString()].Value.ToString();

                    // Each existing defect takes the next counter value as TempCount and gets its
                    // own staff table. For example, two defects with the counter at 0 get
                    // TempCount 0 and 1, use TempTable0 and TempTable1, and leave the counter at
                    // 2.
                    for (int i = 0; i < dsProductionDataByID.Tables[1].Rows.Count; i++)
                    {
                        var dr = DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()].NewRow();
                        dr[DefectProductionDataColumn.BarCode.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["BarCode"];
                        dr[DefectProductionDataColumn.DefectID.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectID"];
                        dr[DefectProductionDataColumn.DefectName.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectName"];
                        dr[DefectProductionDataColumn.DefectCode.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectCode"];
                        dr[DefectProductionDataColumn.DefectPositionID.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionID"];
                        dr[DefectProductionDataColumn.DefectPositionName.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionName"];
                        dr[DefectProductionDataColumn.DefectPositionCode.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionCode"];
                        dr[DefectProductionDataColumn.DefectProcedureID.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureID"];
                        dr[DefectProductionDataColumn.DefectProcedureName.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureName"];
                        dr[DefectProductionDataColumn.DefectProcedureCode.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureCode"];
                        dr[DefectProductionDataColumn.DefectUserID.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserID"];
                        dr[DefectProductionDataColumn.DefectUserName.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserName"];
                        dr[DefectProductionDataColumn.DefectUserCode.ToString()] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserCode"];
                        dr["Jobs"] = dsProductionDataByID.Tables[1].Rows[i]["Jobs"];
                        dr["JobsText"] = dsProductionDataByID.Tables[1].Rows[i]["JobsText"];
                        dr["DefectRemarks"] = dsProductionDataByID.Tables[1].Rows[i]["DefectRemarks"];
                        dr["TempCount"] = _tempCount;
                        // The defect row's ProductionDataID column receives the
                        // DefectProductionDataID; SetDutyLists and BindDutyStaff read it to find
                        // jobs and staff.
                        dr["ProductionDataID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProductionDataID"];
                        dr["DefectFineID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectFineID"];
                        dr["DefectFineValue"] = dsProductionDataByID.Tables[1].Rows[i]["DefectFineValue"];
                        dr["MissedUserID"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserID"];
                        dr["MissedUserCode"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserCode"];
                        dr["MissedUserName"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserName"];
                        // Loaded defects are editable only when the user holds the AllowEdit
                        // right.
                        dr["IsAllowEdit"] = _AllowEdit;
                        dr["DefectDeductionNum"] = dsProductionDataByID.Tables[1].Rows[i]["DefectDeductionNum"];
                        dr["IsOtherDefect"] = dsProductionDataByID.Tables[1].Rows[i]["SpecialDefect"];
                        DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()].Rows.Add(dr);

                        // The staff table is created only if no table with this name exists yet.
                        if (!DSTableStaff.Tables.Contains(string.Format("TempTable{0}", _tempCount)))
                        {
                            var dtStaff = new DataTable(string.Format("TempTable{0}", _tempCount));
                            dtStaff.Columns.Add("IsSelected");
                            dtStaff.Columns.Add(HRStaffColumn.StaffID.ToString());
                            dtStaff.Columns.Add(HRStaffColumn.StaffCode.ToString());
                            dtStaff.Columns.Add(HRStaffColumn.StaffName.ToString());
                            dtStaff.Columns.Add("StaffTempCount");
                            dtStaff.Columns.Add(HRStaffQualificationColumn.StaffStatus.ToString());
                            dtStaff.Columns.Add("UjobsID");
                            dtStaff.Columns.Add("SjobsID");
                            DSTableStaff.Tables.Add(dtStaff);
                        }
                        // Staff rows of this defect are picked from Tables[2] by
                        // ProductionDefectID and added already ticked (IsSelected 1).
                        DataRow[] DataRows = dsProductionDataByID.Tables[2].Select("ProductionDefectID=" + dsProductionDataByID.Tables[1].Rows[i]["ProductionDefectID"]);
                        if (DataRows.Length > 0)
                        {
                            foreach (DataRow PE in DataRows)
                            {
                                var dr1 = DSTableStaff.Tables[string.Format("TempTable{0}", _tempCount)].NewRow();
                                dr1["IsSelected"] = 1;
                                dr1["StaffID"] = PE["StaffID"];
                                dr1["StaffCode"] = PE["StaffCode"];
                                dr1["StaffName"] = PE["StaffName"];
                                dr1["StaffTempCount"] = _tempCount;
                                dr1["StaffStatus"] = PE["StaffStatus"];
                                DSTableStaff.Tables[string.Format("TempTable{0}", _tempCount)].Rows.Add(dr1);
                            }
                        }

                        _currentTempSign = i.ToString();
                        _tempCount++;
                    }
                    // The defect grid is bound to the loaded barcode's table; Load's
                    // FilterTableRow call then rebinds it and builds the per-row lists.
                    dgvDefect.DataSource = DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()];
                    // Without the AllowEdit right, each production row's level cell offers only
                    // levels whose GoodsLevelTypeID is at least the row's current one. For
                    // example, a row at level type 3 can pick 3 or higher but not 2.
                    if (_AllowEdit == 0)
                    {
                        for (int m = 0; m < dgvProductionData.Rows.Count; m++)
                        {
                            int GoodsLevelTypeID = Convert.ToInt32(this.TableProductionData.Rows[m]["GoodsLevelTypeID"]);
                            if (_dsGoodsLevel != null)
                            {
                                // The level table is copied first so the row filter does not
                                // affect _dsGoodsLevel. ToTable then turns the filtered view into
                                // a separate table for that one cell, the fourth column of the
                                // row.
                                var dtGoodsLevel = _dsGoodsLevel.Tables[0].Copy();
                                var dvGoodsLevel = dtGoodsLevel.DefaultView;
                                dvGoodsLevel.RowFilter = "GoodsLevelTypeID>=" + GoodsLevelTypeID;
                                DataGridViewComboBoxCell DefectTypeCell = (DataGridViewComboBoxCell)dgvProductionData.Rows[m].Cells[3];
                                DefectTypeCell.DisplayMember = "DefectFlagName";
                                DefectTypeCell.ValueMember = "DefectFlagID";
                                DefectTypeCell.DataSource = dvGoodsLevel.ToTable();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions are passed on to the caller, and Load's catch reports them.
                throw ex;
            }
        }
        /// <summary>
        /// 复烧检验
        /// </summary>
        /// <param name="dsCheckBarcode"></param>
        private void BindProductionDataReFine(DataSet dsCheckBarcode)
        {
            try
            {
                // A barcode already in the production table is not added a second time; the caller
                // then simply selects the existing row.
                DataRow[] dr = TableProductionData.Select("BarCode='" + txtBarCode.Text.Trim().Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    return;
                }
                // The special repair flag is normalized to 1 or 0 when the row is filled below.
                int SpecialRepairflag = (int)DoAsync(new BaseAsyncMethod(delegate
                {
                    return PMModuleProxy.Service.GetSpecialRepairflagByBarcode(txtBarCode.Text.Trim());
                }));
                // Kiln car, kiln and dictionary values default to empty strings when the service
                // returns no kiln car row for the barcode.
                string KilnCarCode = string.Empty;
                string KilnCode = string.Empty;
                string Dictionaryvalue = string.Empty;
                var dsKilnCarInfo = (DataSet)DoAsync(new BaseAsyncMethod(delegate
               {
                   return PMModuleProxy.Service.GetKilnCarByBarCode(txtBarCode.Text.Trim());
               }));
                if (dsKilnCarInfo != null && dsKilnCarInfo.Tables[0].Rows.Count > 0)
                {
                    KilnCarCode = dsKilnCarInfo.Tables[0].Rows[0]["KilnCarCode"].ToString();
                    KilnCode = dsKilnCarInfo.Tables[0].Rows[0]["KilnCode"].ToString();
                    Dictionaryvalue = dsKilnCarInfo.Tables[0].Rows[0]["Dictionaryvalue"].ToString();
                }

                // ProductionDataID is 0 in new mode and the edited record's id in edit mode.
                DataRow AddCurRow = TableProductionData.NewRow();
                AddCurRow["BarCode"] = txtBarCode.Text.Trim();
                AddCurRow["ProductionDataID"] = _productiondataid;
                AddCurRow["GoodsID"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsID.ToString()];
                AddCurRow["GoodsCode"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsCode.ToString()];
                AddCurRow["GoodsName"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsName.ToString()];
                // The level and level type start from the first row of the goods level list.
                AddCurRow["DefectFlagID"] = _dsGoodsLevel.Tables[0].Rows[0]["DefectFlagID"];
                AddCurRow["ReworkProcedureID"] = DBNull.Value;
                AddCurRow["Remarks"] = string.Empty;
                AddCurRow["UserID"] = UserID;
                AddCurRow["UserCode"] = UserCode;
                AddCurRow["UserName"] = UserName;
                AddCurRow["GoodsLevelTypeID"] = _dsGoodsLevel.Tables[0].Rows[0]["GoodsLevelTypeID"];
                // -1 marks a row that has no original level.
                AddCurRow["OrgGoodsLevelTypeID"] = -1;
                AddCurRow["SpecialRepairflag"] = SpecialRepairflag == 1 ? 1 : 0;
                AddCurRow["KilnCarCode"] = KilnCarCode;
                AddCurRow["KilnCode"] = KilnCode;
                AddCurRow["Dictionaryvalue"] = Dictionaryvalue;

                var dsReFine = (DataSet)DoAsync(new BaseAsyncMethod(delegate
               {
                   return PMModuleProxy.Service.GetReFine(txtBarCode.Text.Trim());
               }));
                // ReFine is 1 only for a first refire row with IsReFire "6", and 0 otherwise.
                if (dsReFine != null && dsReFine.Tables[0].Rows.Count > 0 && dsReFine.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    AddCurRow["ReFine"] = 1;
                }
                else
                {
                    AddCurRow["ReFine"] = 0;
                }

                AddCurRow["UserCode"] = txtUserCode.Text.Trim();
                // Mould, grouting and logo details come from the first row the grouting lookup
                // returns for the barcode.
                var dsGroutingProduct = (DataSet)DoAsync(new BaseAsyncMethod(delegate
                   {
                       return PMModuleProxy.Service.GetGroutingProducttByBarCode(txtBarCode.Text.Trim());
                   }));
                AddCurRow["MouldCode"] = dsGroutingProduct.Tables[0].Rows[0]["MouldCode"];
                AddCurRow["GroutingUserCode"] = dsGroutingProduct.Tables[0].Rows[0]["GroutingUserCode"];
                AddCurRow["GroutingNum"] = dsGroutingProduct.Tables[0].Rows[0]["GroutingNum"];
                // Any IsPublicBody value other than "1" is stored as 0, as in SetEditDataSource.
                AddCurRow["IsPublicBody"] = dsGroutingProduct.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                AddCurRow["GroutingDate"] = Convert.ToDateTime(dsGroutingProduct.Tables[0].Rows[0]["GroutingDate"]);
                AddCurRow["LogoCodeName"] = dsGroutingProduct.Tables[0].Rows[0]["LogoName"] + "[" + dsGroutingProduct.Tables[0].Rows[0]["LogoCode"] + "]";
                // DataTable column lookup by name ignores case, so "LogoID" reaches the LogoId
                // column.
                AddCurRow["LogoID"] = dsGroutingProduct.Tables[0].Rows[0]["LogoID"];
                TableProductionData.Rows.Add(AddCurRow);

                // Each barcode gets an empty defect table with the same schema SetEditDataSource
                // uses, so tsbtnAdd_Click can add defects to it.
                if (DSTable.Tables.IndexOf(txtBarCode.Text.Trim()) == -1)
                {
                    //创建表
                    var dt = new DataTable(txtBarCode.Text.Trim());
                    dt.Columns.Add(DefectProductionDataColumn.BarCode.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectCode.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectPositionID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectPositionName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectPositionCode.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectProcedureID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectProcedureName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectProcedureCode.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectUserID.ToString(), typeof(decimal));
                    dt.Columns.Add(DefectProductionDataColumn.DefectUserName.ToString());
                    dt.Columns.Add(DefectProductionDataColumn.DefectUserCode.ToString());
                    dt.Columns.Add("Jobs", typeof(decimal));
                    dt.Columns.Add("JobsText");
                    dt.Columns.Add("DefectRemarks");
                    dt.Columns.Add("TempCount");
                    dt.Columns.Add("ProductionDataID");
                    dt.Columns.Add("DefectFineID");
                    dt.Columns.Add("DefectFineValue");
                    dt.Columns.Add("MissedUserID");
                    dt.Columns.Add("MissedUserCode");
                    dt.Columns.Add("MissedUserName");
                    dt.Columns.Add("IsAllowEdit");
                    dt.Columns.Add("DefectDeductionID");
                    dt.Columns.Add("DefectDeductionNum");
                    dt.Columns.Add("IsOtherDefect");
                    DSTable.Tables.Add(dt);
                }
                dgvDefect.DataSource = DSTable.Tables[txtBarCode.Text.Trim()];
                dgvProductionData.Rows[TableProductionData.Rows.Count - 1].Selected = true;
                dgvDefect.DataSource = null;
                dgvDefectStaff.DataSource = null;
                // Once the barcode is bound, defects can be added for it.
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                // The new row is the last one in the production table and becomes the selected
                // index.
                _selectedRowIndex = TableProductionData.Rows.Count - 1;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
