/*
 * Windows Forms dialog for correcting inspection results at one procedure. The user validates a
 * worker code and scans barcodes, or opens one existing production record. For each product they
 * set the grade and rework procedure and record defects with responsible procedure, job, staff,
 * missed-inspection staff and pictures. State lives in in-memory tables: TableProductionData holds
 * one row per barcode, and DSTable holds one defect table per barcode, named by the barcode.
 * DSTableStaff, DSTableMissedStaff and DSTableImage hold one table per defect row, named
 * "TempTable" plus that row's TempCount, which is the key tying a defect to its people and images.
 * Load fills the grid lookups and, in edit mode, preloads the record through SetEditDataSource;
 * scans and selection changes call FilterTableRow, which rebinds the defect grid and cascades into
 * dgvDefect_SelectionChanged; btnSave_Click copies every table into one DataSet with prefixed
 * names and sends it to SaveProductionCorrection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Utility;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.IsolatedStorage;
using ScriptContro;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 产品修正画面
    /// </summary>
    public partial class F_PM_1202 : FormBase
    {
        #region 成员变量
        /// <summary>
        /// -1 until a worker code is validated or an edited record is loaded; txtBarCode_KeyPress
        /// refuses scans while this is not positive.
        /// </summary>
        private int _userID = -1;
        private string _userCode;
        private string _userName;
        /// <summary>
        /// Procedure being corrected; passed to every validation and lookup call and to the final
        /// save.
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
        /// 改判的期限天数（0：没有期限）
        /// </summary>
        private int _settingvaluedays = 0;
        /// <summary>
        /// 1：品等可任意修正；0：只能选择不低于原品等类别的品等
        /// </summary>
        private int _AllowEdit = 0;
        /// <summary>
        /// Grade list from GetGoodsLevelData. Table 0 feeds the DefectFlag column, gives the
        /// default grade of refire barcodes, and is the source of the filtered per-row grade lists
        /// built when _AllowEdit is 0.
        /// </summary>
        private DataSet _dsGoodsLevel = null;
        /// <summary>
        /// Index of the production row whose defects are shown; kept in step with _currentBarCode
        /// and _currentGoodsID.
        /// </summary>
        private int _selectedRowIndex;
        /// <summary>
        /// Barcode of the selected production row; it is also the table name of that barcode's
        /// defects in DSTable, so FilterTableRow binds dgvDefect by this string.
        /// </summary>
        private string _currentBarCode = "";
        /// <summary>
        /// Product of the selected row; FilterTableRow loads the defect position choices for this
        /// product.
        /// </summary>
        private int _currentGoodsID = 0;
        /// <summary>
        /// Grade type of the row loaded for editing, set in SetEditDataSource from the grid cell.
        /// </summary>
        private int _currentDefectFlag = 0;
        /// <summary>
        /// Next TempCount to hand out. Each new defect row, whether added by the user or loaded for
        /// editing, takes the current value and the counter then increases, so every defect gets
        /// its own "TempTable" suffix for its staff, missed-staff and image tables.
        /// </summary>
        private int _tempCount = 0;
        /// <summary>
        /// TempCount of the selected defect row as a string, or empty when none is selected;
        /// btnDelete_Click uses it to choose between deleting from that defect's image table and
        /// deleting from _smallByte.
        /// </summary>
        private string _currentTempSign = string.Empty;
        /// <summary>
        /// Original picture bytes, appended in the order pictures are uploaded or loaded.
        /// </summary>
        private List<byte[]> _PicByte = new List<byte[]>();
        /// <summary>
        /// Thumbnail bytes listed in lvPic when no defect table is used; cleared whenever the
        /// defect selection is rebound.
        /// </summary>
        private List<byte[]> _smallByte = new List<byte[]>();
        /// <summary>
        /// Backing field for TableProductionData, built on first access.
        /// </summary>
        private DataTable _dtProductionData = null;
        /// <summary>
        /// Backing fields of the lazily created DataSets below; each stays null until its property
        /// is first read.
        /// </summary>
        private DataSet _ds = null;
        private DataSet _dsStaff = null;
        private DataSet _dsMissedStaff = null;
        private DataSet _dsImage = null;
        #endregion

        #region 属性
        /// <summary>
        /// Set from CheckProcedureUser in txtUserCode_Leave or from the edited record, and copied
        /// into new production rows.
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
            // Builds the schema on first access. Columns from the loop are untyped (string); the
            // grade, rework procedure and date columns added afterwards are typed int or DateTime.
            // The table name "ProductionData" survives the Copy made in btnSave_Click and is the
            // name the service receives.
            get
            {
                if (_dtProductionData == null)
                {
                    _dtProductionData = new DataTable("ProductionData");
                    foreach (string column in new[] { "ProductionDataID", "BarCode", "GoodsID", "GoodsCode", "GoodsName", "ReworkProcedureCode",
                        "ReworkProcedureName", "Remarks", "UserID", "UserCode", "UserName", "ReadOnly", "KilnCarCode", "KilnCode", "Dictionaryvalue",
                        "MouldCode", "GroutingUserCode", "GroutingNum", "IsPublicBody", "LogoCodeName", "LogoId", "CheckTime", "ReFine", "SpecialRepairflag" })
                    {
                        _dtProductionData.Columns.Add(column);
                    }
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
            // Created on demand, so callers never get null; each table inside is named by a
            // barcode and has the defect schema built in SetEditDataSource or
            // BindProductionDataReFine.
            get { return _ds ?? (_ds = new DataSet()); }
        }

        /// <summary>
        /// 各缺陷的责任员工（表名为TempTable+缺陷的TempCount）
        /// </summary>
        public DataSet DSTableStaff
        {
            // Each table is named "TempTable"+TempCount with columns IsSelected, StaffID,
            // StaffCode, StaffName, StaffTempCount and StaffStatus.
            get { return _dsStaff ?? (_dsStaff = new DataSet()); }
        }

        /// <summary>
        /// 各缺陷的漏检员工（表名同责任员工）
        /// </summary>
        public DataSet DSTableMissedStaff
        {
            // Same table names and columns as the staff tables, plus UJobsID and SJobsID, which
            // hold the job each candidate was found under.
            get { return _dsMissedStaff ?? (_dsMissedStaff = new DataSet()); }
        }

        /// <summary>
        /// 各缺陷的图片（表名同责任员工）
        /// </summary>
        public DataSet DSTableImage
        {
            // Columns StaffTempCount, ImageByte and OrgImageByte, one row per picture of the
            // defect.
            get { return _dsImage ?? (_dsImage = new DataSet()); }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 新建：扫描条码修正
        /// </summary>
        public F_PM_1202(int procedureID, string fromTitle)
        {
            // Button captions come from shared resources, and the edit constructor runs this one
            // first, so both modes show the same text.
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
        public F_PM_1202(int procedureID, string fromTitle, int productionDataID, bool isDisableEdit)
            : this(procedureID, fromTitle)
        {
            // A positive id switches Load into edit mode; the default 0 leaves the form in scan
            // mode.
            _productiondataid = productionDataID;
            // When true, Load hides btnSave; that in turn makes the production grid read-only and
            // disables adding and editing defects.
            _ReadOnly = isDisableEdit;
        }
        #endregion

        #region 画面级事件
        private void F_PM_1202_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are designed by hand and bound by DataPropertyName, so automatic column
                // creation is off on all four grids.
                dgvProductionData.AutoGenerateColumns = false;
                dgvDefect.AutoGenerateColumns = false;
                dgvDefectStaff.AutoGenerateColumns = false;
                dgvMissStaff.AutoGenerateColumns = false;
                // Bound before any data is loaded, so the row SetEditDataSource adds appears in
                // the grid immediately and can be selected by index.
                dgvProductionData.DataSource = TableProductionData;

                //权限控制
                UserEntity user = LogInUserInfo.CurrentUser.CurrentUserEntity;
                // Shows or hides controls on this form according to the current user's rights.
                FormPermissionManager.FormPermissionControl(this.Name, this, user.UserRightData, user.FunctionData);
                // 有画面的AllowEdit权限时品等可任意修正
                _AllowEdit = user.FunctionData.Select("FormName = '" + this.Name + "' AND ControlName = 'AllowEdit'")
                    .Any(f => user.UserRightData.Select("FunctionCode = '" + f["FunctionCode"] + "'").Length > 0) ? 1 : 0;

                // 品等、返工工序、缺陷
                _dsGoodsLevel = (DataSet)DoAsync(() => PMModuleProxy.Service.GetGoodsLevelData());
                // Grade combo column: shows DefectFlagName, stores DefectFlagID, and is bound to a
                // copy of table 0, so its list is a separate table from _dsGoodsLevel.
                DefectFlag.DisplayMember = "DefectFlagName";
                DefectFlag.ValueMember = "DefectFlagID";
                DefectFlag.DataSource = _dsGoodsLevel.Tables[0].Copy();
                // Rework procedure choices come from table 0 of GetProcedureDataEntityList.
                ReworkProcedureID.DisplayMember = "ReworkProcedureName";
                ReworkProcedureID.ValueMember = "ReworkProcedureID";
                ReworkProcedureID.DataSource = ((DataSet)GetProcedureDataEntityList()).Tables[0];
                // Defects selectable at this procedure; the DefectID column lists them by
                // DEFECTFLAGNAME and stores DEFECTFLAGID.
                DataSet dsDefect = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDefectByProcedure(_procedureID));
                DefectID.DisplayMember = "DEFECTFLAGNAME";
                DefectID.ValueMember = "DEFECTFLAGID";
                DefectID.DataSource = dsDefect.Tables[0];

                // 改判的期限天数
                string days = (string)DoAsync(() => PMModuleProxy.Service.GetSettingValue(Constant.SettingType.MODIFYJUDGMENTDAYS.ToString()));
                // A missing or non-numeric setting leaves _settingvaluedays at 0, because TryParse
                // writes 0 on failure, and SetEditDataSource treats 0 as no time limit.
                int.TryParse(days, out _settingvaluedays);

                // Runs before SetEditDataSource, which may hide btnSave too and then reads its
                // visibility to lock the grid and toolbar.
                if (_ReadOnly)
                {
                    btnSave.Visible = false;
                }
                if (_productiondataid > 0)
                {
                    SetEditDataSource();
                    // Follows btnSave visibility after SetEditDataSource, because its edit-window
                    // check can hide the button even when the form was opened editable.
                    dgvProductionData.ReadOnly = !btnSave.Visible;
                    // Shows the defects of the edited barcode, which SetEditDataSource left in
                    // _currentBarCode.
                    FilterTableRow();
                }
            }
            catch (Exception ex)
            {
                // Errors from any lookup or from SetEditDataSource are reported by the shared
                // handler and the form stays open.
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
                // Leaving the box blank keeps whichever user was validated before.
                if (txtUserCode.Text.Trim() == string.Empty)
                {
                    return;
                }
                // Confirms the code may work at this procedure; a non-null ErrMsg means it was
                // rejected.
                CheckProcedureUserResult userResult = (CheckProcedureUserResult)DoAsync(() => PMModuleProxy.Service.CheckProcedureUser(_procedureID, txtUserCode.Text.Trim()));
                if (userResult.ErrMsg != null)
                {
                    MessageBox.Show(userResult.ErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Focus returns to the box and UserID keeps its earlier value, so a rejected
                    // code does not clear a valid one.
                    txtUserCode.Focus();
                    return;
                }
                // Copied into the properties that new production rows read.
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
                // Only Enter with a non-blank barcode triggers validation; every other keystroke
                // passes through unchanged.
                if (e.KeyChar != '\r' || txtBarCode.Text.Trim() == string.Empty)
                {
                    return;
                }
                // A worker is required first because every added production row carries UserID,
                // UserCode and UserName.
                if (UserID <= 0)
                {
                    MessageBox.Show("请输入工号。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUserCode.Focus();
                    return;
                }
                string barCode = txtBarCode.Text.Trim();
                // Row 0 of table 0 holds the check result; a non-empty WarningMSG is a format
                // string whose {0} and {1} are filled with the barcode and the field label.
                DataSet dsCheckBarcode = (DataSet)DoAsync(() => PMModuleProxy.Service.CheckBarcode(_procedureID, barCode));
                string warning = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.WarningMSG.ToString()].ToString();
                if (warning != "")
                {
                    MessageBox.Show(string.Format(warning, barCode, "产品条码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    return;
                }
                // If the first row of GetReFine has IsReFire equal to "6" the barcode goes to
                // BindProductionDataReFine; otherwise edit mode uses BindProductionDataEdit and
                // scan mode BindProductionData.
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
                // Cleared only after binding, since BindProductionDataReFine reads the barcode
                // from txtBarCode.Text.
                txtBarCode.Text = string.Empty;
                // 当前行为扫描的条码
                int rowIndex = TableProductionData.Rows.IndexOf(TableProductionData.Select("BarCode='" + barCode.Replace("'", "''") + "'")[0]);
                // Moving the current cell can raise SelectionChanged, so the current-row fields
                // are set again here explicitly for the scanned barcode.
                dgvProductionData.CurrentCell = dgvProductionData.Rows[rowIndex].Cells["BarCode"];
                _selectedRowIndex = rowIndex;
                _currentBarCode = barCode;
                _currentGoodsID = Convert.ToInt32(TableProductionData.Rows[rowIndex]["GoodsID"]);
                // Rebinds the defect grid to this barcode's defect table and reloads positions and
                // duty lists.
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
                // CurrentCell is null while the grid is empty or being rebound.
                if (dgvProductionData.CurrentCell == null)
                {
                    return;
                }
                // All three current-row fields are updated before FilterTableRow, which depends on
                // _currentBarCode and _currentGoodsID.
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
                // Reacts only to a grade change in the current row with a value; changes written
                // to other rows and cleared cells are ignored.
                if (dgvProductionData.CurrentCell != null && e.ColumnIndex == DefectFlag.Index && e.RowIndex == dgvProductionData.CurrentCell.RowIndex
                    && dgvProductionData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != DBNull.Value)
                {
                    // SetGridView receives the chosen DefectFlagID.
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
            // Tables[name] returns null when the barcode has no defect table, which leaves the
            // grid empty.
            dgvDefect.DataSource = DSTable.Tables[_currentBarCode];
            // Staff grids and pictures are cleared first; the call to dgvDefect_SelectionChanged
            // at the end refills them for whichever defect row is current.
            dgvDefectStaff.DataSource = null;
            dgvMissStaff.DataSource = null;
            _currentTempSign = string.Empty;
            _smallByte.Clear();
            lvPic.Clear();
            // Defect positions depend on the product, so the DefectPositionID column list is
            // reloaded on every barcode change.
            DataSet dsPosition = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDefectLocaionByGoodsID(_currentGoodsID));
            DefectPositionID.DisplayMember = "DEFECTPOSITIONNAME";
            DefectPositionID.ValueMember = "DEFECTPOSITIONID";
            DefectPositionID.DataSource = dsPosition.Tables[0];
            // Each existing defect row needs its own cell lists for responsible procedure and job,
            // since these depend on that row's defect and user.
            for (int i = 0; i < dgvDefect.Rows.Count; i++)
            {
                SetDutyLists(i);
            }
            // Called directly so the staff grids and pictures follow the new current defect row
            // without depending on the grid raising its event.
            dgvDefect_SelectionChanged(dgvDefect, EventArgs.Empty);
        }

        /// <summary>
        /// 缺陷行的责任工序（条码做过的、可对此缺陷负责的工序）和责任工号的工种的选择项目
        /// </summary>
        private void SetDutyLists(int rowIndex)
        {
            // Two independent steps; an empty DefectID or DefectUserID (DBNull gives "") skips
            // that step and leaves the cell's previous list in place.
            DataGridViewRow row = dgvDefect.Rows[rowIndex];
            if (row.Cells[DefectID.Name].Value.ToString() != "")
            {
                int defectID = Convert.ToInt32(row.Cells[DefectID.Name].Value);
                // Lists only the procedures this barcode passed through that can be responsible
                // for the chosen defect.
                DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyProcedureByBarCode(_currentBarCode, defectID));
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[DefectProcedureID.Name];
                cell.DisplayMember = "DutyProcedureName";
                cell.ValueMember = "DutyProcedureID";
                cell.DataSource = ds.Tables[0];
            }
            if (row.Cells[DefectUserID.Name].Value.ToString() != "")
            {
                int userID = Convert.ToInt32(row.Cells[DefectUserID.Name].Value);
                // This is the defect row's ProductionDataID, filled when a responsible procedure
                // is chosen, not the form's edited id.
                int productionDataID = Convert.ToInt32(row.Cells[ProductionDataID.Name].Value);
                // The job list is bound per cell because different rows can name different
                // responsible users.
                DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyJobsCodeByUser(userID, productionDataID));
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[Jobs.Name];
                cell.DisplayMember = "JobsName";
                cell.ValueMember = "JobsID";
                cell.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// 缺陷行的选择：显示其责任员工、漏检员工和图片
        /// </summary>
        private void dgvDefect_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current cell the staff grids and pictures keep what FilterTableRow left,
                // which is empty.
                if (dgvDefect.CurrentCell == null)
                {
                    return;
                }
                // TempCount links the defect row to its three tables; for example TempCount 3
                // selects "TempTable3" in each DataSet.
                _currentTempSign = dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[TempCount.Name].Value.ToString();
                string tableName = "TempTable" + _currentTempSign;
                // A name not present gives null, which shows an empty grid.
                dgvDefectStaff.DataSource = DSTableStaff.Tables[tableName];
                dgvMissStaff.DataSource = DSTableMissedStaff.Tables[tableName];
                _smallByte.Clear();
                lvPic.Clear();
                // The image table is checked first because BindByteImage receives the table
                // itself.
                if (DSTableImage.Tables.Contains(tableName))
                {
                    BindByteImage(DSTableImage.Tables[tableName]);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 用户选择缺陷、责任工序、工种或输入漏检工号时，设定其后的项目
        /// </summary>
        private void dgvDefect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only edits in the current cell are handled. Values this method writes into other
                // cells of the row (user, code, ProductionDataID, Jobs) raise the event for a
                // non-current column and are ignored, which stops the cascade from repeating.
                if (dgvDefect.CurrentCell == null || e.RowIndex != dgvDefect.CurrentCell.RowIndex || e.ColumnIndex != dgvDefect.CurrentCell.ColumnIndex)
                {
                    return;
                }
                DataGridViewRow row = dgvDefect.Rows[e.RowIndex];
                // DBNull becomes "", which is how empty selections are detected below.
                string value = row.Cells[e.ColumnIndex].Value.ToString();
                // A different defect changes which procedures can be responsible, so the row's
                // lists are rebuilt.
                if (e.ColumnIndex == DefectID.Index)
                {
                    SetDutyLists(e.RowIndex);
                }
                else if (e.ColumnIndex == DefectProcedureID.Index && value != "")
                {
                    // 责任工序的生产数据的工号为责任工号，其第一个工种的员工为责任员工的候选
                    int dutyProcedureID = Convert.ToInt32(value);
                    // Finds who worked this barcode at the chosen procedure; with no rows the
                    // user, job and staff cells stay unchanged.
                    DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyProcedureCodeByBarCode(_currentBarCode, dutyProcedureID));
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        row.Cells[DefectUserID.Name].Value = ds.Tables[0].Rows[0]["UserID"];
                        row.Cells[DefectUserCode.Name].Value = ds.Tables[0].Rows[0]["UserCode"];
                        row.Cells[ProductionDataID.Name].Value = ds.Tables[0].Rows[0]["ProductionDataID"];
                        // The job list must be rebuilt for the new user before its first job can
                        // be picked.
                        SetDutyLists(e.RowIndex);
                        // SetDutyLists has just bound this cell's list, since DefectUserID is now
                        // filled.
                        DataTable jobs = (DataTable)((DataGridViewComboBoxCell)row.Cells[Jobs.Name]).DataSource;
                        if (jobs.Rows.Count > 0)
                        {
                            // The first job is picked automatically and its staff loaded; with no
                            // jobs the staff table keeps its earlier rows.
                            row.Cells[Jobs.Name].Value = jobs.Rows[0]["JobsID"];
                            BindDutyStaff(e.RowIndex);
                        }
                    }
                }
                else if (e.ColumnIndex == Jobs.Index && value != "")
                {
                    // A job change keeps the user and ProductionDataID and only reloads the staff
                    // candidates.
                    BindDutyStaff(e.RowIndex);
                }
                else if (e.ColumnIndex == MissedUserCode.Index)
                {
                    // A blank code clears the missed user and its candidates (see SetMissedUser).
                    SetMissedUser(e.RowIndex, value);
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
            // Needs DefectUserID, ProductionDataID and Jobs filled; Convert.ToInt32 throws on
            // DBNull, and the caller's handler reports it.
            DataGridViewRow row = dgvDefect.Rows[rowIndex];
            int userID = Convert.ToInt32(row.Cells[DefectUserID.Name].Value);
            int productionDataID = Convert.ToInt32(row.Cells[ProductionDataID.Name].Value);
            int jobs = Convert.ToInt32(row.Cells[Jobs.Name].Value);
            // The defect's own staff table; clearing it discards earlier candidates and selections
            // for this defect.
            DataTable staff = DSTableStaff.Tables["TempTable" + row.Cells[TempCount.Name].Value];
            staff.Rows.Clear();
            DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyStaffByUserIDAndJobs(productionDataID, userID, jobs));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Values go by column position: IsSelected 0 (not chosen), StaffID, StaffCode,
                // StaffName, and StaffTempCount set to the defect's TempCount; StaffStatus stays
                // empty.
                staff.Rows.Add(0, dr["StaffID"], dr["StaffCode"], dr["StaffName"], row.Cells[TempCount.Name].Value);
            }
            // Rebinds so the refreshed list shows even when another table was bound.
            dgvDefectStaff.DataSource = staff;
        }

        /// <summary>
        /// 漏检工号（须能进行此工序）下的员工（未选中）作为漏检员工的候选
        /// </summary>
        private void SetMissedUser(int rowIndex, string missedUserCode)
        {
            DataGridViewRow row = dgvDefect.Rows[rowIndex];
            // Candidates and MissedUserID are reset before validation, so a rejected or blank code
            // leaves neither.
            DataTable staff = DSTableMissedStaff.Tables["TempTable" + row.Cells[TempCount.Name].Value];
            staff.Rows.Clear();
            row.Cells[MissedUserID.Name].Value = DBNull.Value;
            if (missedUserCode == "")
            {
                return;
            }
            // The missed user must also be allowed at this procedure.
            CheckProcedureUserResult userResult = (CheckProcedureUserResult)DoAsync(() => PMModuleProxy.Service.CheckProcedureUser(_procedureID, missedUserCode));
            if (userResult.ErrMsg != null)
            {
                MessageBox.Show(userResult.ErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int missedUserID = Convert.ToInt32(userResult.UserID);
            row.Cells[MissedUserID.Name].Value = missedUserID;
            // ProductionDataID 0 requests the user's jobs without a specific record; staff of
            // every job are then appended.
            DataSet dsJobs = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyJobsCodeByUser(missedUserID, 0));
            foreach (DataRow job in dsJobs.Tables[0].Rows)
            {
                // Copied into a local per iteration so each lambda uses its own job id.
                int jobsID = Convert.ToInt32(job["JobsID"]);
                DataSet ds = (DataSet)DoAsync(() => PMModuleProxy.Service.GetDutyStaffByUserIDAndJobs(0, missedUserID, jobsID));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Positional: IsSelected 0, staff fields, StaffTempCount, StaffStatus null,
                    // and the job id in both UJobsID and SJobsID; a person listed under two jobs
                    // appears twice, once per job.
                    staff.Rows.Add(0, dr["StaffID"], dr["StaffCode"], dr["StaffName"], row.Cells[TempCount.Name].Value, null, jobsID, jobsID);
                }
            }
            dgvMissStaff.DataSource = staff;
        }

        /// <summary>
        /// 添加缺陷：当前条码加一个缺陷行及其责任员工、漏检员工、图片的表
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A defect needs the barcode's defect table, which exists only after a barcode has
                // been scanned or loaded.
                if (!DSTable.Tables.Contains(_currentBarCode))
                {
                    MessageBox.Show("请扫描产品条码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // One name is shared by three tables in three DataSets. The counter increases when
                // assigned to the row below, so with _tempCount 4 the tables are "TempTable4", the
                // row's TempCount is 4 and the next defect gets 5.
                string tableName = "TempTable" + _tempCount;
                DataTable staff = new DataTable(tableName);
                DataTable missedStaff = new DataTable(tableName);
                foreach (string column in new[] { "IsSelected", "StaffID", "StaffCode", "StaffName", "StaffTempCount", "StaffStatus" })
                {
                    staff.Columns.Add(column);
                    missedStaff.Columns.Add(column);
                }
                missedStaff.Columns.Add("UJobsID");
                missedStaff.Columns.Add("SJobsID");
                DataTable image = new DataTable(tableName);
                image.Columns.Add("StaffTempCount");
                image.Columns.Add("ImageByte", typeof(byte[]));
                image.Columns.Add("OrgImageByte", typeof(byte[]));
                // DataSet.Tables.Add throws if a table of that name is already present.
                DSTableStaff.Tables.Add(staff);
                DSTableMissedStaff.Tables.Add(missedStaff);
                DSTableImage.Tables.Add(image);

                DataTable defects = DSTable.Tables[_currentBarCode];
                DataRow row = defects.NewRow();
                row["BarCode"] = _currentBarCode;
                row["TempCount"] = _tempCount++;
                // New rows are always editable, whereas loaded rows take IsAllowEdit from
                // _AllowEdit.
                row["IsAllowEdit"] = 1;
                defects.Rows.Add(row);
                dgvDefect.DataSource = defects;
                dgvDefect.ReadOnly = false;
                // Focuses the defect cell of the new row, making it current so its staff and
                // pictures are shown.
                dgvDefect.CurrentCell = dgvDefect.Rows[dgvDefect.Rows.Count - 1].Cells[DefectID.Name];
                // Lets the user unlock the grid again after it has been made read-only.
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
            // Unlocks the whole grid; per-row IsAllowEdit values are not checked here.
            dgvDefect.ReadOnly = false;
        }
        #endregion

        #region 缺陷图片
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Offers JPEG, BMP, GIF and PNG files.
                odlgFile.Filter = "JPEG(*jpg)|*.jpg;*.jpeg|位图(*.bmp)|*.bmp|GIF(*.gif)|*.gif|PNG(*.png)|*.png";
                odlgFile.Title = "选择缺陷图片";
                // Cleared so the previously chosen file is not preselected.
                odlgFile.FileName = null;
                if (odlgFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                FileInfo fileInfo = new FileInfo(odlgFile.FileName);
                // Limit is 1,024,000 bytes, shown as 1M; a 1,100,000-byte file is refused with a
                // message and nothing is added.
                if (fileInfo.Length > 1024000)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W013, "缺陷图片", "大小", "1M"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                byte[] orgImageByte = File.ReadAllBytes(fileInfo.FullName);
                // Original bytes go to _PicByte; GetThumbnail receives the file and its bytes,
                // then BindImg refreshes lvPic.
                _PicByte.Add(orgImageByte);
                GetThumbnail(fileInfo, orgImageByte);
                BindImg();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 删除选中的图片
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Indices are sorted descending so each RemoveAt leaves the positions still to be
            // removed unchanged; with 1 and 3 selected, 3 is removed before 1.
            List<int> indexes = lvPic.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToList();
            foreach (int index in indexes)
            {
                // With a defect selected, lvPic positions are taken as row positions in its image
                // table; otherwise as positions in _smallByte.
                if (_currentTempSign != "")
                {
                    DSTableImage.Tables["TempTable" + _currentTempSign].Rows.RemoveAt(index);
                }
                else
                {
                    _smallByte.RemoveAt(index);
                }
            }
            // Redisplays from the same source the deletions came from.
            if (_currentTempSign != "")
            {
                BindByteImage(DSTableImage.Tables["TempTable" + _currentTempSign]);
            }
            else
            {
                BindImg();
            }
        }
        #endregion

        #region 保存、关闭
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing can be saved without at least one barcode row.
                if (TableProductionData.Rows.Count == 0)
                {
                    MessageBox.Show("请扫描产品条码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    return;
                }
                // Pending cell edits are committed so typed but unconfirmed values are in the
                // tables before copying; EndCurrentEdit pushes the current defect row's edit into
                // its DataTable.
                dgvProductionData.EndEdit();
                dgvDefect.EndEdit();
                if (dgvDefect.DataSource != null)
                {
                    this.BindingContext[dgvDefect.DataSource].EndCurrentEdit();
                }
                dgvDefectStaff.EndEdit();
                dgvMissStaff.EndEdit();
                // 生产数据、各条码的缺陷、各缺陷的责任员工、漏检员工和图片
                DataSet correction = new DataSet();
                // Copies are sent, so the form's tables remain as they are if the save fails.
                correction.Tables.Add(TableProductionData.Copy());
                // Each copy is renamed with a prefix naming its set: defect table "B123" becomes
                // "Defect:B123" and staff table "TempTable0" becomes "Staff:TempTable0"; the
                // production table keeps "ProductionData".
                foreach (KeyValuePair<string, DataSet> tables in new Dictionary<string, DataSet> { { "Defect:", DSTable }, { "Staff:", DSTableStaff },
                    { "MissedStaff:", DSTableMissedStaff }, { "Image:", DSTableImage } })
                {
                    foreach (DataTable table in tables.Value.Tables)
                    {
                        DataTable copy = table.Copy();
                        copy.TableName = tables.Key + table.TableName;
                        correction.Tables.Add(copy);
                    }
                }
                // Any status other than Success shows the service message and keeps the form open
                // with its data.
                ServiceResultEntity result = (ServiceResultEntity)DoAsync(() => PMModuleProxy.Service.SaveProductionCorrection(_procedureID, correction));
                if (result.Status != Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("保存成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // OK tells the caller the correction was saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Closes without saving; unsaved entries are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 显示了编辑状态的数据

        /// <summary>
        /// 设置编辑状态的数据源(DataSource)
        /// </summary>
        private void SetEditDataSource()
        {
            // Called by Load only in edit mode; exceptions are rethrown so Load's handler reports
            // them.
            try
            {
                // 禁用条码和人员工号
                txtUserCode.Enabled = false;
                // Barcode and worker are fixed to the edited record.
                txtBarCode.Enabled = false;
                #region 查询条码的信息
                // 查询条码的信息
                DataSet dsProductionDataByID = DoAsync(() => PMModuleProxy.Service.GetProductionDataByID(_productiondataid)) as DataSet;
                // Tables used: 0 the production record, 1 its defects, 2 responsible staff, 3
                // pictures, 4 missed staff, linked by ProductionDefectID.
                if (dsProductionDataByID != null && dsProductionDataByID.Tables[0].Rows.Count > 0)
                {
                    // 判断此条码是否允许改判（r434优化调用的W330方法） 
                    if (_settingvaluedays > 0)// 存在时间限制时进行调用
                    {
                        // Runs only with a positive day limit; a negative Result shows the message
                        // and hides btnSave, and loading continues so the data is still displayed.
                        ServiceResultEntity bcAllowCancel = DoAsync(() => PMModuleProxy.Service.BarcodeAllowCancel(Convert.ToDateTime(dsProductionDataByID.Tables[0].Rows[0]["createtime"]), _settingvaluedays, Constant.SettingType.MODIFYJUDGMENTDAYS.ToString())) as ServiceResultEntity;
                        if (Convert.ToInt32(bcAllowCancel.Result) < 0)
                        {
                            MessageBox.Show(bcAllowCancel.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtBarCode.Text = "";
                            this.btnSave.Visible = false;
                            // 不应该直接返回，因为超时后还是要显示条码信息
                        }
                    }
                    // 已回收的次品不允许改判
                    if (Convert.ToInt32(dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"]) == (int)Constant.DefectType.COMPOSE2)
                    {
                        // For grade type COMPOSE2 a positive recycling flag stops loading: no row
                        // is added and the barcode box is enabled again.
                        int retRecyclingflagByBarcode = (int)DoAsync(() => PMModuleProxy.Service.GetRecyclingflagByBarcode(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()));
                        if (retRecyclingflagByBarcode > 0)
                        {
                            MessageBox.Show(String.Format("条码【{0}】已经回收，不允许改判", dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txtBarCode.Enabled = true;
                            this.txtBarCode.Focus();
                            return;
                        }
                    }

                    // Special repair flag; stored as 1 only when it equals 1.
                    int retVal = (int)DoAsync(() => PMModuleProxy.Service.GetSpecialRepairflagByBarcode(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()));

                    // One production row built from table 0; OrgGoodsLevelTypeID records the grade
                    // as loaded, beside the editable GoodsLevelTypeID.
                    DataRow drFinished = TableProductionData.NewRow();
                    drFinished["ProductionDataID"] = _productiondataid;
                    drFinished["BarCode"] = dsProductionDataByID.Tables[0].Rows[0]["BarCode"];
                    drFinished["GoodsID"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsID"];
                    drFinished["GoodsCode"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsCode"];
                    drFinished["GoodsName"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsName"];
                    drFinished["DefectFlagID"] = dsProductionDataByID.Tables[0].Rows[0]["DefectFlagID"];
                    drFinished["ReworkProcedureID"] = dsProductionDataByID.Tables[0].Rows[0]["ReworkProcedureID"];
                    drFinished["Remarks"] = dsProductionDataByID.Tables[0].Rows[0]["Remarks"];
                    drFinished["UserID"] = dsProductionDataByID.Tables[0].Rows[0]["UserID"];
                    drFinished["GoodsLevelTypeID"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"];
                    drFinished["UserCode"] = dsProductionDataByID.Tables[0].Rows[0]["UserCode"];
                    drFinished["UserName"] = dsProductionDataByID.Tables[0].Rows[0]["UserName"];
                    // The form's user becomes the record's worker.
                    UserID = Convert.ToInt32(dsProductionDataByID.Tables[0].Rows[0]["UserID"]);
                    UserCode = dsProductionDataByID.Tables[0].Rows[0]["UserCode"].ToString();
                    UserName = dsProductionDataByID.Tables[0].Rows[0]["UserName"].ToString();
                    drFinished["OrgGoodsLevelTypeID"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"];
                    drFinished["ReadOnly"] = _ReadOnly;
                    drFinished["KilnCarCode"] = dsProductionDataByID.Tables[0].Rows[0]["KilnCarCode"];
                    drFinished["KilnCode"] = dsProductionDataByID.Tables[0].Rows[0]["KilnCode"];
                    drFinished["Dictionaryvalue"] = dsProductionDataByID.Tables[0].Rows[0]["Dictionaryvalue"];
                    drFinished["UserCode"] = dsProductionDataByID.Tables[0].Rows[0]["UserCode"];
                    drFinished["MouldCode"] = dsProductionDataByID.Tables[0].Rows[0]["MouldCode"];
                    drFinished["GroutingUserCode"] = dsProductionDataByID.Tables[0].Rows[0]["GroutingUserCode"];
                    drFinished["GroutingNum"] = dsProductionDataByID.Tables[0].Rows[0]["GroutingNum"];
                    // Any value other than "1", including DBNull, becomes 0.
                    drFinished["IsPublicBody"] = dsProductionDataByID.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                    // Convert.ToDateTime throws on DBNull, so this record must have a grouting
                    // date to load.
                    drFinished["GroutingDate"] = Convert.ToDateTime(dsProductionDataByID.Tables[0].Rows[0]["GroutingDate"]);
                    // Shown as the logo name followed by its code in brackets, e.g. "Logo[L01]".
                    drFinished["LogoCodeName"] = dsProductionDataByID.Tables[0].Rows[0]["LogoName"] + "[" + dsProductionDataByID.Tables[0].Rows[0]["LogoCode"] + "]";
                    drFinished["LogoId"] = dsProductionDataByID.Tables[0].Rows[0]["LogoId"];
                    drFinished["CheckTime"] = dsProductionDataByID.Tables[0].Rows[0]["CheckTime"];
                    //查询最终工序的计件时间
                    DataSet ds1 = DoAsync(() => PMModuleProxy.Service.GetCompleteProcedureIDPDA(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString())) as DataSet;
                    // OPTimeStamp stays empty when no final procedure row is returned.
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        drFinished["OPTimeStamp"] = Convert.ToDateTime(ds1.Tables[0].Rows[0]["OPTimeStamp"]);
                    }
                    DataSet dsReFineByBarCode = DoAsync(() => PMModuleProxy.Service.GetReFine(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString())) as DataSet;
                    // ReFine is 1 only when the first row's IsReFire equals "6", else 0.
                    if (dsReFineByBarCode != null && dsReFineByBarCode.Tables[0].Rows.Count > 0 && dsReFineByBarCode.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                    {
                        drFinished["ReFine"] = 1;
                    }
                    else
                    {
                        drFinished["ReFine"] = 0;
                    }
                    drFinished["SpecialRepairflag"] = retVal.ToString() == "1" ? 1 : 0;
                    // Added once all fields are set; it becomes the last grid row, which is
                    // selected and tracked as current.
                    this.TableProductionData.Rows.Add(drFinished);
                    dgvProductionData.Rows[this.TableProductionData.Rows.Count - 1].Selected = true;
                    _selectedRowIndex = this.TableProductionData.Rows.Count - 1;
                    _currentBarCode = dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString();
                    _currentGoodsID = Convert.ToInt32(dsProductionDataByID.Tables[0].Rows[0]["GoodsID"]);
                    // For COMPOSE2 grades, editing continues only when GetSubstandardInfo returns
                    // rows; an empty result returns before any defect tables are built.
                    if (dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"].ToString() == ((int)Constant.DefectType.COMPOSE2).ToString())
                    {
                        #region r434 如果是次品，在次品回收信息里校验，此条码有没有【操作】没有，不允许修改，再后面的程序就不要执行了


                        // A null result skips this check and falls through to enabling defect
                        // adding.
                        DataSet dsSubstandardInfo = (DataSet)DoAsync(() => PMModuleProxy.Service.GetSubstandardInfo(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()));
                        if (dsSubstandardInfo != null && dsSubstandardInfo.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("次品条码：" + dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString() + "不允许修改", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        this.tsbtnAdd.Enabled = true;
                        #endregion
                    }
                    else
                    {
                        // Other grades can always add defects; editing existing ones is enabled
                        // only when table 1 has defect rows.
                        this.tsbtnAdd.Enabled = true;

                        #region r434 修改次品属性时要执行下面代码
                        if (dsProductionDataByID != null && dsProductionDataByID.Tables[1].Rows.Count > 0)
                        {
                            this.tsbtnEdit.Enabled = true;
                        }
                        #endregion
                    }
                }

                // 缺陷信息
                // 界面显示参数集合表
                if (dsProductionDataByID != null && dsProductionDataByID.Tables[0].Rows.Count > 0 && this.DSTable.Tables.IndexOf(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()) == -1)
                {
                    // Defect table named by the barcode; id columns are decimal, the rest untyped,
                    // and TempCount ties each row to its TempTable tables.
                    DataTable dt = new DataTable(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                    dt.Columns.Add("BarCode");
                    dt.Columns.Add("DefectID", typeof(decimal));
                    dt.Columns.Add("DefectName");
                    dt.Columns.Add("DefectCode");
                    dt.Columns.Add("DefectPositionID", typeof(decimal));
                    dt.Columns.Add("DefectPositionName");
                    dt.Columns.Add("DefectPositionCode");
                    dt.Columns.Add("DefectProcedureID", typeof(decimal));
                    dt.Columns.Add("DefectProcedureName");
                    dt.Columns.Add("DefectProcedureCode");
                    dt.Columns.Add("DefectUserID", typeof(decimal));
                    dt.Columns.Add("DefectUserName");
                    dt.Columns.Add("DefectUserCode");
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
                    dt.Columns.Add("CheckTime"); // r434 增加验货时间
                    this.DSTable.Tables.Add(dt);
                }
                // The schema block below repeats the one above; both check IndexOf first, so at
                // most one table is created for the barcode.
                if (dsProductionDataByID != null)
                {
                    // Without defect rows nothing more is loaded and the grade lists stay
                    // unfiltered.
                    if (dsProductionDataByID.Tables[1].Rows.Count > 0)
                    {
                        if (this.DSTable.Tables.IndexOf(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()) == -1)
                        {
                            DataTable dt = new DataTable(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                            dt.Columns.Add("BarCode");
                            dt.Columns.Add("DefectID", typeof(decimal));
                            dt.Columns.Add("DefectName");
                            dt.Columns.Add("DefectCode");
                            dt.Columns.Add("DefectPositionID", typeof(decimal));
                            dt.Columns.Add("DefectPositionName");
                            dt.Columns.Add("DefectPositionCode");
                            dt.Columns.Add("DefectProcedureID", typeof(decimal));
                            dt.Columns.Add("DefectProcedureName");
                            dt.Columns.Add("DefectProcedureCode");
                            dt.Columns.Add("DefectUserID", typeof(decimal));
                            dt.Columns.Add("DefectUserName");
                            dt.Columns.Add("DefectUserCode");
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
                            dt.Columns.Add("CheckTime"); //r434 验货时间
                            this.DSTable.Tables.Add(dt);
                        }
                        dgvProductionData.Rows[this.TableProductionData.Rows.Count - 1].Selected = true;
                        _selectedRowIndex = this.TableProductionData.Rows.Count - 1;
                        // Read from the grid row just added, which shows the loaded grade type.
                        _currentDefectFlag = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells["GoodsLevelTypeID"].Value.ToString());
                        _currentGoodsID = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells["GoodsID"].Value);
                        _currentBarCode = dgvProductionData.Rows[_selectedRowIndex].Cells["BarCode"].Value.ToString();
                        // Each loaded defect takes the next _tempCount, so numbering continues
                        // after any defects already in the form; its staff, missed staff and
                        // pictures are matched through ProductionDefectID.
                        for (int i = 0; i < dsProductionDataByID.Tables[1].Rows.Count; i++)
                        {
                            DataRow dr = this.DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()].NewRow();
                            dr["BarCode"] = dsProductionDataByID.Tables[1].Rows[i]["BarCode"];
                            dr["DefectID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectID"];
                            dr["DefectName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectName"];
                            dr["DefectCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectCode"];
                            dr["DefectPositionID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionID"];
                            dr["DefectPositionName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionName"];
                            dr["DefectPositionCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionCode"];
                            dr["DefectProcedureID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureID"];
                            dr["DefectProcedureName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureName"];
                            dr["DefectProcedureCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureCode"];
                            dr["DefectUserID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserID"];
                            dr["DefectUserName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserName"];
                            dr["DefectUserCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserCode"];
                            dr["Jobs"] = dsProductionDataByID.Tables[1].Rows[i]["Jobs"];
                            dr["JobsText"] = dsProductionDataByID.Tables[1].Rows[i]["JobsText"];
                            dr["DefectRemarks"] = dsProductionDataByID.Tables[1].Rows[i]["DefectRemarks"];
                            dr["TempCount"] = _tempCount;
                            dr["ProductionDataID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProductionDataID"];
                            dr["DefectFineID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectFineID"];
                            dr["DefectFineValue"] = dsProductionDataByID.Tables[1].Rows[i]["DefectFineValue"];
                            dr["MissedUserID"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserID"];
                            dr["MissedUserCode"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserCode"];
                            dr["MissedUserName"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserName"];
                            // Loaded defects are editable only when the user has the AllowEdit
                            // right.
                            dr["IsAllowEdit"] = _AllowEdit;
                            dr["DefectDeductionNum"] = dsProductionDataByID.Tables[1].Rows[i]["DefectDeductionNum"];
                            dr["IsOtherDefect"] = dsProductionDataByID.Tables[1].Rows[i]["SpecialDefect"];
                            dr["CheckTime"] = dsProductionDataByID.Tables[1].Rows[i]["CheckTime"]; //r434 验货时间
                            this.DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()].Rows.Add(dr);
                            // 【重要】将参数值传入结构列表中
                            if (!DSTableStaff.Tables.Contains(string.Format("TempTable{0}", _tempCount)))
                            {
                                // Created only if absent; the loaded responsible staff are added
                                // to it below.
                                DataTable dtStaff = new DataTable(string.Format("TempTable{0}", _tempCount));
                                dtStaff.Columns.Add("IsSelected");
                                dtStaff.Columns.Add("StaffID");
                                dtStaff.Columns.Add("StaffCode");
                                dtStaff.Columns.Add("StaffName");
                                dtStaff.Columns.Add("StaffTempCount");
                                dtStaff.Columns.Add("StaffStatus");
                                DSTableStaff.Tables.Add(dtStaff);
                            }
                            // 过滤定责人表
                            DataRow[] drStaff = dsProductionDataByID.Tables[2].Select("ProductionDefectID=" + dsProductionDataByID.Tables[1].Rows[i]["ProductionDefectID"]);
                            // Defects with no responsible staff keep an empty table.
                            if (drStaff.Length > 0)
                            {
                                foreach (var item in drStaff)
                                {
                                    DataRow drStaffRow = DSTableStaff.Tables[string.Format("TempTable{0}", _tempCount)].NewRow();
                                    // Loaded staff count as selected, unlike candidates from the
                                    // service, which are added with 0.
                                    drStaffRow["IsSelected"] = 1;
                                    drStaffRow["StaffID"] = item["StaffID"];
                                    drStaffRow["StaffCode"] = item["StaffCode"];
                                    drStaffRow["StaffName"] = item["StaffName"];
                                    drStaffRow["StaffTempCount"] = _tempCount;
                                    drStaffRow["StaffStatus"] = item["StaffStatus"];
                                    DSTableStaff.Tables[string.Format("TempTable{0}", _tempCount)].Rows.Add(drStaffRow);
                                }
                            }
                            // 【重要】将参数值传入结构列表中
                            if (!DSTableMissedStaff.Tables.Contains(string.Format("TempTable{0}", _tempCount)))
                            {
                                DataTable dtStaff = new DataTable(string.Format("TempTable{0}", _tempCount));
                                dtStaff.Columns.Add("IsSelected");
                                dtStaff.Columns.Add("StaffID");
                                dtStaff.Columns.Add("StaffCode");
                                dtStaff.Columns.Add("StaffName");
                                dtStaff.Columns.Add("StaffTempCount");
                                dtStaff.Columns.Add("StaffStatus");
                                dtStaff.Columns.Add("UJobsID");
                                dtStaff.Columns.Add("SJobsID");
                                DSTableMissedStaff.Tables.Add(dtStaff);

                            }
                            // 过滤漏检人表
                            DataRow[] drMStaff = dsProductionDataByID.Tables[4].Select("ProductionDefectID=" + dsProductionDataByID.Tables[1].Rows[i]["ProductionDefectID"]);
                            // Missed staff follow the same rule, with their two job columns copied
                            // as stored.
                            if (drMStaff.Length > 0)
                            {
                                foreach (var item in drMStaff)
                                {
                                    DataRow drStaffRow = DSTableMissedStaff.Tables[string.Format("TempTable{0}", _tempCount)].NewRow();
                                    drStaffRow["IsSelected"] = 1;
                                    drStaffRow["StaffID"] = item["StaffID"];
                                    drStaffRow["StaffCode"] = item["StaffCode"];
                                    drStaffRow["StaffName"] = item["StaffName"];
                                    drStaffRow["StaffTempCount"] = _tempCount;
                                    drStaffRow["StaffStatus"] = item["StaffStatus"];
                                    drStaffRow["UJobsID"] = item["UJobsID"];
                                    drStaffRow["SJobsID"] = item["SJobsID"];
                                    DSTableMissedStaff.Tables[string.Format("TempTable{0}", _tempCount)].Rows.Add(drStaffRow);
                                }
                            }
                            // 【重要】将参数值传入结构列表中
                            if (!DSTableImage.Tables.Contains(string.Format("TempTable{0}", _tempCount.ToString())))
                            {
                                // Image table for this defect's TempCount, created only if absent.
                                DataTable dtImage = new DataTable(string.Format("TempTable{0}", _tempCount.ToString()));
                                dtImage.Columns.Add("StaffTempCount");
                                dtImage.Columns.Add("ImageByte", typeof(byte[]));
                                dtImage.Columns.Add("OrgImageByte", typeof(byte[]));
                                DSTableImage.Tables.Add(dtImage);
                            }
                            // 过滤缺陷图片表
                            _currentTempSign = i.ToString();
                            // Pictures are selected by ProductionDefectID; they are stored in the
                            // image table named from _currentTempSign, which holds the loop index.
                            DataRow[] drDefectPic = dsProductionDataByID.Tables[3].Select("ProductionDefectID=" + dsProductionDataByID.Tables[1].Rows[i]["ProductionDefectID"]);
                            if (drDefectPic.Length > 0)
                            {
                                foreach (var item in drDefectPic)
                                {
                                    // Picture rows without bytes are skipped.
                                    if (item["SourcePathByte"] != DBNull.Value)
                                    {
                                        // The stored bytes fill both the thumbnail and the
                                        // original columns.
                                        byte[] _tempByte = (byte[])item["SourcePathByte"];
                                        _PicByte.Add(_tempByte);
                                        // 存img的缓存
                                        if (!DSTableImage.Tables.Contains(string.Format("TempTable{0}", _currentTempSign.ToString())))
                                        {
                                            DataTable dtImage = new DataTable(string.Format("TempTable{0}", _currentTempSign.ToString()));
                                            dtImage.Columns.Add("StaffTempCount");
                                            dtImage.Columns.Add("ImageByte", typeof(byte[]));
                                            dtImage.Columns.Add("OrgImageByte", typeof(byte[]));
                                            DSTableImage.Tables.Add(dtImage);
                                        }
                                        DataRow drImg = DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].NewRow();
                                        drImg["StaffTempCount"] = _currentTempSign;
                                        drImg["ImageByte"] = _tempByte;
                                        drImg["OrgImageByte"] = _tempByte;

                                        DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].Rows.Add(drImg);
                                        // BindImg runs after each picture is added.
                                        this.BindImg();// 数据组合放入整合表中   

                                    }
                                }
                            }
                            // Advances once per defect, after all its tables are filled.
                            _tempCount++;
                        }
                        // Shows the loaded defects; Load's call to FilterTableRow later binds the
                        // same table again.
                        dgvDefect.DataSource = this.DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()];

                        #region 根据权限修改修正品等
                        // Without AllowEdit each row's grade list offers only grades whose
                        // GoodsLevelTypeID is at least the row's current one; with current 2,
                        // grades 2 and higher remain. Cells[3] is taken as the grade column.
                        if (_AllowEdit == 0)
                        {
                            for (int i = 0; i < dgvProductionData.Rows.Count; i++)
                            {
                                // 产品来源品等
                                int _Sgoodslevel = Convert.ToInt32(this.TableProductionData.Rows[i]["GoodsLevelTypeID"]);
                                if (_dsGoodsLevel != null)
                                {
                                    //根据产品来源获取可选产品缺陷
                                    DataTable dtGoodsLeve = _dsGoodsLevel.Tables[0].Copy();
                                    // Filtering a copy leaves _dsGoodsLevel with all grades;
                                    // ToTable gives the cell its own table of the filtered rows.
                                    DataView dvGoodsLeve = dtGoodsLeve.DefaultView;
                                    dvGoodsLeve.RowFilter = "GoodsLevelTypeID>=" + _Sgoodslevel;
                                    DataGridViewComboBoxCell okb = (DataGridViewComboBoxCell)dgvProductionData.Rows[i].Cells[3];
                                    okb.DisplayMember = "DefectFlagName";
                                    okb.ValueMember = "DefectFlagID";
                                    okb.DataSource = dvGoodsLeve.ToTable();
                                }
                            }
                        } 
                        #endregion
                    }
                }
                #region 处理没有按钮，ReFine和Enable
                // When btnSave is hidden, by read-only mode or the edit window, adding and editing
                // defects are disabled too.
                if (!btnSave.Visible)
                {
                    this.tsbtnAdd.Enabled = false;
                    this.tsbtnEdit.Enabled = false;
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Rethrown so Load's handler reports the error.
                throw ex;
            }
        }
        #endregion

        #region 绑定再烧品条码信息
        /// <summary>
        /// 绑定再烧品条码信息
        /// </summary>
        /// <param name="dsCheckBarcode">条码校验结果</param>
        private void BindProductionDataReFine(DataSet dsCheckBarcode)
        {
            try
            {
                // A barcode already present is ignored; txtBarCode_KeyPress then still selects the
                // existing row.
                DataRow[] drProductionData = TableProductionData.Select("BarCode='" + txtBarCode.Text.Trim() + "'");
                if (drProductionData.Length > 0)
                {
                    return;
                }

                // 增加此条码是否存在特修单。
                int retVal = (int)DoAsync(() => PMModuleProxy.Service.GetSpecialRepairflagByBarcode(txtBarCode.Text.Trim()));
                // Kiln car, kiln and dictionary values stay empty when GetKilnCarByBarCode returns
                // no row.
                string carCode = string.Empty;
                string kilnCode = string.Empty;
                string dicValue = string.Empty;
                DataSet dskilncarByBarCode = DoAsync(() => PMModuleProxy.Service.GetKilnCarByBarCode(txtBarCode.Text.Trim())) as DataSet;
                if (dskilncarByBarCode != null && dskilncarByBarCode.Tables[0].Rows.Count > 0)
                {
                    carCode = dskilncarByBarCode.Tables[0].Rows[0]["KilnCarCode"].ToString();
                    kilnCode = dskilncarByBarCode.Tables[0].Rows[0]["KilnCode"].ToString();
                    dicValue = dskilncarByBarCode.Tables[0].Rows[0]["Dictionaryvalue"].ToString();
                }
                DataRow drReFinished = TableProductionData.NewRow();
                drReFinished["BarCode"] = txtBarCode.Text.Trim();
                // Uses the form's edited id, which is 0 in scan mode.
                drReFinished["ProductionDataID"] = _productiondataid;
                drReFinished["GoodsID"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GOODSID.ToString()];
                drReFinished["GoodsCode"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GOODSCODE.ToString()];
                drReFinished["GoodsName"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GOODSNAME.ToString()];
                // The default grade is the first row of the grade table, for both DefectFlagID and
                // GoodsLevelTypeID.
                drReFinished["DefectFlagID"] = _dsGoodsLevel.Tables[0].Rows[0]["DefectFlagID"];
                drReFinished["ReworkProcedureID"] = DBNull.Value;
                drReFinished["Remarks"] = "";
                drReFinished["UserID"] = UserID;
                drReFinished["UserCode"] = UserCode;
                drReFinished["UserName"] = UserName;
                drReFinished["GoodsLevelTypeID"] = _dsGoodsLevel.Tables[0].Rows[0]["GoodsLevelTypeID"];
                // No loaded grade exists for this row, so OrgGoodsLevelTypeID is -1.
                drReFinished["OrgGoodsLevelTypeID"] = -1;
                // 1 only when the special repair flag equals 1, else 0.
                drReFinished["SpecialRepairflag"] = retVal == 1 ? 1 : 0;
                drReFinished["KilnCarCode"] = carCode;
                drReFinished["KilnCode"] = kilnCode;
                drReFinished["Dictionaryvalue"] = dicValue;
                DataSet drReFine = DoAsync(() => PMModuleProxy.Service.GetReFine(txtBarCode.Text.Trim())) as DataSet;
                if (drReFine != null && drReFine.Tables[0].Rows.Count > 0 && drReFine.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    drReFinished["ReFine"] = 1;
                }
                else
                {
                    drReFinished["ReFine"] = 0;
                }
                // Replaces the UserCode set above with the text box contents.
                drReFinished["UserCode"] = txtUserCode.Text.Trim();
                // Row 0 of the result supplies mould, grouting and logo fields, so at least one
                // row is expected, with a valid GroutingDate.
                DataSet ds = DoAsync(() => PMModuleProxy.Service.GetGroutingProducttByBarCode(txtBarCode.Text.Trim())) as DataSet;
                drReFinished["MouldCode"] = ds.Tables[0].Rows[0]["MouldCode"];
                drReFinished["GroutingUserCode"] = ds.Tables[0].Rows[0]["GroutingUserCode"];
                drReFinished["GroutingNum"] = ds.Tables[0].Rows[0]["GroutingNum"];
                drReFinished["IsPublicBody"] = ds.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                drReFinished["GroutingDate"] = Convert.ToDateTime(ds.Tables[0].Rows[0]["GroutingDate"]);
                drReFinished["LogoCodeName"] = ds.Tables[0].Rows[0]["LogoName"] + "[" + ds.Tables[0].Rows[0]["LogoCode"] + "]";
                // "LogoID" resolves to the LogoId column, because DataRow lookup by name falls
                // back to a case-insensitive match.
                drReFinished["LogoID"] = ds.Tables[0].Rows[0]["LogoID"];
                this.TableProductionData.Rows.Add(drReFinished);
                // 界面显示参数集合表
                if (this.DSTable.Tables.IndexOf(txtBarCode.Text.Trim()) == -1)
                {
                    // Same defect schema as in SetEditDataSource, created once per barcode.
                    DataTable dt = new DataTable(txtBarCode.Text.Trim());
                    dt.Columns.Add("BarCode");
                    dt.Columns.Add("DefectID", typeof(decimal));
                    dt.Columns.Add("DefectName");
                    dt.Columns.Add("DefectCode");
                    dt.Columns.Add("DefectPositionID", typeof(decimal));
                    dt.Columns.Add("DefectPositionName");
                    dt.Columns.Add("DefectPositionCode");
                    dt.Columns.Add("DefectProcedureID", typeof(decimal));
                    dt.Columns.Add("DefectProcedureName");
                    dt.Columns.Add("DefectProcedureCode");
                    dt.Columns.Add("DefectUserID", typeof(decimal));
                    dt.Columns.Add("DefectUserName");
                    dt.Columns.Add("DefectUserCode");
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
                    dt.Columns.Add("CheckTime"); // r434 验货时间
                    this.DSTable.Tables.Add(dt);
                }
                // Unbound again below; FilterTableRow in txtBarCode_KeyPress binds the table once
                // the new row is current.
                dgvDefect.DataSource = this.DSTable.Tables[txtBarCode.Text.Trim()];
                // The new row is last, so it is selected by the final index.
                dgvProductionData.Rows[this.TableProductionData.Rows.Count - 1].Selected = true;
                // 清除后续绑定的内容
                dgvDefect.DataSource = null;
                dgvDefectStaff.DataSource = null;
                lvPic.Clear();
                // Defects can now be added, because the barcode's defect table exists.
                this.tsbtnAdd.Enabled = true;
                this.tsbtnAdd.Enabled = true;
                this.tsbtnAdd.Enabled = true;
                // Points the selection index at the new row; the caller sets it again after
                // locating the barcode.
                _selectedRowIndex = this.TableProductionData.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                // Rethrown so txtBarCode_KeyPress reports the error through its handler.
                throw ex;
            }
        }
        #endregion
    }
}
