/*
 * Records a procedure inspection: the operator's work number is checked first, then each scanned
 * barcode adds a row to dgvProductionData and gets its own defect table in DSTable, named after
 * the barcode. Each defect row is given a TempCount number n, which names a "TempTable{n}" in
 * DSTableStaff (responsible staff) and another in DSTableImage (picture bytes), so the three data
 * sets are linked only by those names. Choosing a responsible procedure on a defect row fills in a
 * chain of lookups: it picks the first responsible user code, then the first job type, then loads
 * the staff list. _currentBarCode and _currentTempSign record which barcode and which defect row
 * the grids and the picture list are showing. Saving copies all tables into one DataSet with name
 * prefixes and sends it in a single service call. The three-argument constructor opens an existing
 * record through LoadInspection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.Library;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 工序检验
    /// </summary>
    public partial class F_PM_0902 : FormBase 
    {
        #region 成员变量
        /// <summary>
        /// Stays -1 until txtUserCode_Leave or LoadInspection sets it from a service result;
        /// btnSave_Click rejects any value of 0 or below.
        /// </summary>
        private int _userID = -1;
        /// <summary>
        /// Set only by the constructors and passed to every procedure-scoped service call (defects,
        /// barcode check, rework list, save).
        /// </summary>
        private int _procedureID;  
        private string _userCode;
        private string _userName;
        /// <summary>
        /// Backing field for TableProductionData, created lazily by its getter.
        /// </summary>
        private System.Data.DataTable _dtProductionData = null;
        private System.Data.DataTable _dtProductionDefectData = null;
        /// <summary>
        /// The combo editing control of the DefectFlag column (grid column 3), captured in
        /// dgvProductionData_EditingControlShowing so its committed selection can switch the defect
        /// grids' read-only state at once.
        /// </summary>
        private DataGridViewComboBoxEditingControl _dataGridViewComboBox = null;
        /// <summary>
        /// Filled in the Load handler from GetProcedureDataEntityByID.
        /// </summary>
        private ProcedureEntity _procedureDataEntity;
        /// <summary>
        /// GoodsID of the production row last entered or loaded.
        /// </summary>
        private int _currentGoodsID = 0;
        /// <summary>
        /// Barcode whose defect table in DSTable is bound to dgvDefect; FilterTableRow and
        /// BindDefectLocation both look up their data by this key.
        /// </summary>
        private string _currentBarCode = "";
        /// <summary>
        /// Row index stored by dgvProductionData_CellEnter and read again by
        /// dgvProductionData_SelectionChanged, which does not look up the current cell itself.
        /// </summary>
        private int _selectedRowIndex;
        /// <summary>
        /// The ReworkProcedureID cell (column 4) of the row last entered, whose item list is
        /// replaced on each entry.
        /// </summary>
        private C_DGV_Cell_ListBoxComboBox _C_DGV_Cell_ListBoxComboBox = null;
        /// <summary>
        /// Holds one defect table per scanned barcode, each named by the barcode text.
        /// </summary>
        private DataSet _ds = null;
        /// <summary>
        /// Holds one staff table per defect row, named "TempTable{TempCount}".
        /// </summary>
        private DataSet _dsStaff = null;
        /// <summary>
        /// Holds one picture table per defect row, with the same "TempTable{TempCount}" names as
        /// the staff tables but in a separate DataSet.
        /// </summary>
        private DataSet _dsImage = null;
        /// <summary>
        /// Source of new TempCount values. It is advanced once per loaded defect and once per added
        /// defect row, so a value is never handed out twice within one form instance.
        /// </summary>
        private int _tempCount = 0;
        /// <summary>
        /// TempCount of the defect row whose pictures are shown; an empty string means no defect
        /// row is selected, and in that case uploads and deletions change only _smallByte.
        /// </summary>
        private string _currentTempSign = "";
        /// <summary>
        /// Full-size JPEG bytes of each picture uploaded through btnUpload_Click.
        /// </summary>
        private List<byte []> _PicByte = new List<byte[]>();
        /// <summary>
        /// Thumbnail JPEG bytes currently shown in lvPic. BindImg builds the list items from this
        /// list in order, so list item i is always entry i.
        /// </summary>
        private List<byte[]> _smallByte = new List<byte[]>();

        /// <summary>
        /// 编辑的生产数据ID（新建时为0）
        /// </summary>
        private int _productionDataID = 0;
        #endregion

        #region 属性
        /// <summary>
        /// Operator ID written into each new production row by BindProductionData; changing it
        /// later does not update rows that were already scanned.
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
        /// Created on first read with eight string columns, whose names match the DataPropertyName
        /// of the production grid columns. UserID has no grid column, and LoadInspection adds rows
        /// by position, so the order of these columns matters.
        /// </summary>
        public System.Data.DataTable TableProductionData
        {
            get
            {
                if (_dtProductionData == null)
                {
                    _dtProductionData = new System.Data.DataTable("ProductionData");
                    _dtProductionData.Columns.Add("BarCode");
                    _dtProductionData.Columns.Add("GoodsID");
                    _dtProductionData.Columns.Add("GoodsCode");
                    _dtProductionData.Columns.Add("GoodsName");
                    // Bound to the DefectFlag combo column; a value of 0 makes SetGridView lock
                    // the defect and staff grids.
                    _dtProductionData.Columns.Add("DefectFlagID");
                    _dtProductionData.Columns.Add("ReworkProcedureID");
                    _dtProductionData.Columns.Add("Remarks");
                    _dtProductionData.Columns.Add("UserID");

                    return _dtProductionData;
                }
                else
                {
                    return _dtProductionData;
                }
            }
            set
            {
                _dtProductionData = value;
            }
        }

        /// <summary>
        /// Created lazily with the same kind of columns as a per-barcode defect table, but without
        /// DutyProcedureID, Jobs, TempCount or ProductionDataID. The defect tables the grid
        /// actually binds are the ones BindProductionData builds inside DSTable.
        /// </summary>
        public System.Data.DataTable TableProductionDefectData
        {
            get
            {
                if (_dtProductionDefectData == null)
                {
                    _dtProductionDefectData = new System.Data.DataTable("ProductionDefectData");
                    _dtProductionDefectData.Columns.Add("ProductionBarCode");
                    _dtProductionDefectData.Columns.Add("discarde");
                    _dtProductionDefectData.Columns.Add("DefectFlag", typeof(decimal)); //缺陷                    
                    _dtProductionDefectData.Columns.Add("DefectLocation", typeof(decimal)); //缺陷位置
                    _dtProductionDefectData.Columns.Add("DutyProcedureUserID", typeof(decimal)); //责任工号
                    _dtProductionDefectData.Columns.Add("DutyUserCode");
                    _dtProductionDefectData.Columns.Add("DefectRemarks");
                    
                    return _dtProductionDefectData;
                }
                else
                {
                    return _dtProductionDefectData;
                }
            }
            set
            {
                _dtProductionDefectData = value;
            }
        }

        /// <summary>
        /// Returns an empty DataSet on first read, so callers can index its Tables collection
        /// without a null check; looking up a missing name returns null.
        /// </summary>
        public DataSet DSTable
        {
            get
            {
                if (_ds == null)
                {
                    _ds = new DataSet();
                    return _ds;
                }
                else
                {
                    return _ds;
                }
            }
            set
            {
                _ds = value;
            }

        }

        /// <summary>
        /// 缺陷责任员工
        /// </summary>
        public DataSet DSTableStaff
        {
            // Staff tables are added by dgvDefect_UserAddedRow or LoadInspection, one per defect
            // row, before BindDutyStaff or dgvDefect_SelectionChanged look them up by name.
            get
            {
                if (_dsStaff == null)
                {
                    _dsStaff = new DataSet();
                    return _dsStaff;
                }
                else
                {
                    return _dsStaff;
                }
            }
            set
            {
                _dsStaff = value;
            }
        }

        /// <summary>
        /// 缺陷图片
        /// </summary>
        public DataSet DSTableImage
        {
            // Picture tables follow the same naming and timing as the staff tables; GetThumbnail
            // and btnDelete_Click index them by _currentTempSign.
            get
            {
                if (_dsImage == null)
                {
                    _dsImage = new DataSet();
                    return _dsImage;
                }
                else
                {
                    return _dsImage;
                }
            }
            set
            {
                _dsImage = value;
            }
        }

        #endregion 
        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PM_0902()
        {
            // Used by the designer; _procedureID stays 0 here.
            InitializeComponent();
        }

        /// <summary>
        /// 新增
        /// </summary>
        public F_PM_0902(int procedureID, string fromTitle)
        {
            // New inspection: _productionDataID stays 0, which makes the Load handler skip
            // LoadInspection and tells SaveProcedureInspection that this is a new record.
            InitializeComponent();
            _procedureID = procedureID;
            this.Text = fromTitle;
        }

        /// <summary>
        /// 编辑：打开生产数据的检验结果
        /// </summary>
        public F_PM_0902(int procedureID, string fromTitle, int productionDataID)
            : this(procedureID, fromTitle)
        {
            // Runs the two-argument constructor first, then records the ID of the record to
            // reopen; any value above 0 puts the form into edit mode during Load.
            _productionDataID = productionDataID;
        }
        #endregion 
        #region 画面级事件

        /// <summary>
        /// 画面级事件
        /// </summary>
        private void F_PM_0901_Load(object sender ,EventArgs e)
        {
            // Any failure in the steps below is passed to ExceptionManager, and later steps do not
            // run, so edit-mode loading is skipped if a lookup before it throws.
            try
            {
                // Turns off column generation so that only the designer's columns appear; the
                // bound tables hold columns such as UserID that must stay hidden.
                this.dgvProductionData.AutoGenerateColumns = false;
                this.dgvProductionData.DataSource = TableProductionData;

                this.dgvDefect.AutoGenerateColumns = false;
                this.dgvDefectStaff.AutoGenerateColumns = false;

                //权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, 
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                 // Runs the service call through DoAsync and casts the boxed result back.
                 ProcedureEntity tmpProcedureDataEntity = (ProcedureEntity)this.DoAsync(new BaseAsyncMethod(delegate()
                {
                    return PMModuleProxy.Service.GetProcedureDataEntityByID(_procedureID);
                }));
                 _procedureDataEntity = tmpProcedureDataEntity;

                 // The defect types allowed for this procedure supply the Column1 items (the
                 // defect column of dgvDefect).
                 DataSet tmpDs = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
                 {
                     return PMModuleProxy.Service.GetDefectByProcedure(_procedureID);
                 }));

                 // Column1 is bound only when the first table has at least one row; with an empty
                 // result its item list stays unset.
                 if (tmpDs != null && tmpDs.Tables.Count >0 && tmpDs.Tables[0].Rows.Count > 0)
                 {
                     Column1.DisplayMember = "DEFECTFLAGNAME";
                     Column1.ValueMember = "DEFECTFLAGID";
                     // A copy of the table is bound, so the column's item list does not share a
                     // table with the returned DataSet.
                     Column1.DataSource = tmpDs.Tables[0].Copy();
                 }
                

                 // The production grid's check-flag choices come from a local table built by
                 // CreateDataSource rather than from a service call.
                 DefectFlag.DisplayMember = "DefectFlagName";
                 DefectFlag.ValueMember = "DefectFlagID";

                 DefectFlag.DataSource = CreateDataSource.GetDefectFlagTable();

                 // Edit mode loads the existing record after every column list above is bound, so
                 // the loaded values have items to match.
                 if (_productionDataID > 0)
                 {
                     LoadInspection();
                 }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        #endregion 

        #region 基本信息

        /// <summary>
        /// 工号验证
        /// </summary>
        private void txtUserCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty work number marks the box as required and keeps focus there, without
                // calling the service and without changing UserID.
                if (txtUserCode.Text.Trim() == string.Empty)
                {
                    this.txtUserCode.IsMustInput = true;
                    this.txtUserCode.Focus();
                    return;
                }

                SUserEntity tmpSUserEntity = new SUserEntity();
                tmpSUserEntity.UserCode = txtUserCode.Text.Trim();
               
                // The service checks the trimmed work number against this procedure and returns
                // either ErrMsg or the user's ID, code and name.
                CheckProcedureUserResult userResult = (CheckProcedureUserResult)this.DoAsync(new Basics.BaseControls.BaseAsyncMethod(delegate()
                {
                    return PMModuleProxy.Service.CheckProcedureUser(_procedureID, this.txtUserCode.Text.Trim());
                }));

                // A null result changes nothing, so UserID keeps its previous value, which is -1
                // if no check has succeeded.
                if (userResult != null)
                {
                    // A non-null ErrMsg counts as a rejection: the message is shown, focus returns
                    // to the box, and any earlier UserID is kept.
                    if (userResult.ErrMsg != null)
                    {
                        MessageBox.Show(userResult.ErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtUserCode.Focus();
                        return;
                    }
                    else
                    {
                        // Only a successful check reaches this point; the UserID set here is what
                        // the save check and new production rows rely on.
                        UserID = Convert.ToInt32(userResult.UserID);
                        UserCode = userResult.UserCode;
                        UserName = userResult.UserName;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 产品条码验证
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the Enter key (carriage return) starts the check; every other key passes
                // through as normal input.
                if (e.KeyChar == '\r')
                {
                    // An empty barcode just keeps focus; nothing is sent.
                    if (txtBarCode.Text.Trim() == string.Empty)
                    {
                        this.txtBarCode.Focus();
                        return;
                    }

                    // CheckBarcode returns one row holding either a warning text or the goods
                    // data, with column names taken from Constant.BarCodeResultTableColumns.
                    DataSet tmpDs = (DataSet)this.DoAsync(new Basics.BaseControls.BaseAsyncMethod(delegate()
                    {
                        return PMModuleProxy.Service.CheckBarcode(_procedureID, this.txtBarCode.Text.Trim());
                    }));

                    // The code reads Tables[0] after checking only for a null DataSet, so it needs
                    // the service to always return at least one table.
                    if (tmpDs != null && tmpDs.Tables[0].Rows.Count > 0)
                    {
                        // A non-empty WarningMSG is used as a format string, with {0} as the
                        // scanned barcode and {1} as the field label, and rejects the scan.
                        if (tmpDs.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.WarningMSG.ToString()].ToString() != "")
                        {
                            MessageBox.Show(string.Format(tmpDs.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.WarningMSG.ToString()].ToString(), this.txtBarCode.Text.Trim(), "产品条码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtBarCode.Focus();
                            return;
                        }

                        //增加表Table
                        BindProductionData(tmpDs);

                        // This runs after BindProductionData, which still reads the barcode from
                        // txtBarCode, and before the box is cleared. BindDefectLocation and
                        // FilterTableRow look up their data by _currentBarCode.
                        _currentBarCode = txtBarCode.Text.Trim();
                        BindDefectLocation();
                    
                        // The box is cleared only after all barcode-based steps have read it,
                        // ready for the next scan.
                        txtBarCode.Text = string.Empty; 
                        //过滤表记录
                        FilterTableRow();               
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }
      
        /// <summary>
        /// 绑定主表
        /// </summary>
        private void BindProductionData(DataSet dsCheckBarcode)
        {
            // Exceptions are rethrown to the KeyPress handler, which reports them.
            try
            {
                // Single quotes are doubled so a barcode containing ' still forms a valid Select
                // filter. A barcode that is already in the list returns here without adding a row
                // or a table, and the caller then shows the existing table.
                DataRow[] drs = TableProductionData.Select("BarCode='" + this.txtBarCode.Text.Trim().Replace("'", "''") + "'");
                if (drs.Length > 0 )
                {
                    return;
                }

                // The new row takes its goods fields from the first row of the CheckBarcode
                // result.
                DataRow tmpRow = TableProductionData.NewRow();

                tmpRow["BarCode"] = this.txtBarCode.Text.Trim();
                tmpRow["GoodsID"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GoodsID.ToString()];
                tmpRow["GoodsCode"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GoodsCode.ToString()];
                tmpRow["GoodsName"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GoodsName.ToString()];
                // Defect flag 0 means no defect, so the defect and staff grids start locked for
                // this barcode.
                tmpRow["DefectFlagID"] = 0;
                tmpRow["ReworkProcedureID"] = null;
                tmpRow["Remarks"] = "";
                // Stamps the operator verified at scan time onto the row.
                tmpRow["UserID"] = UserID;

                TableProductionData.Rows.Add(tmpRow);

                
                //缺陷表Table
                if (DSTable.Tables.IndexOf(this.txtBarCode.Text.Trim()) == -1)
                {
                    // One defect table per barcode, named by the barcode. Its column names match
                    // the DataPropertyName of each dgvDefect column, including the hidden
                    // ProductionBarCode and the TempCount and ProductionDataID columns.
                    DataTable tmpTable = new DataTable(this.txtBarCode.Text.Trim());

                    tmpTable.Columns.Add("ProductionBarCode");
                    tmpTable.Columns.Add("discarde");
                    tmpTable.Columns.Add("DefectFlag", typeof(decimal)); //缺陷                    
                    tmpTable.Columns.Add("DefectLocation", typeof(decimal)); //缺陷位置
                    tmpTable.Columns.Add("DutyProcedureID", typeof(decimal)); //责任工序
                    tmpTable.Columns.Add("DutyProcedureUserID", typeof(decimal)); //责任工号
                    tmpTable.Columns.Add("Jobs", typeof(decimal)); //工种
                    tmpTable.Columns.Add("DefectRemarks");
                    tmpTable.Columns.Add("TempCount");
                    tmpTable.Columns.Add("ProductionDataID");



                    // A name that is already present is skipped above, so adding the table here
                    // cannot clash with an existing one.
                    DSTable.Tables.Add(tmpTable);
                }

                // Shows the new barcode's defect table, which is empty at this point.
                this.dgvDefect.DataSource = DSTable.Tables[this.txtBarCode.Text.Trim()];

                // Clears the current cell before selecting the last row (the one just added), so
                // that row becomes the highlighted selection.
                this.dgvProductionData.CurrentCell = null;
                this.dgvProductionData.Rows[dgvProductionData.RowCount - 1].Selected = true;

                // Locks both detail grids to match the DefectFlagID of 0 just written.
                dgvDefect.ReadOnly = true;
                dgvDefectStaff.ReadOnly = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Flag 0 locks the defect grid and the staff grid; any other value, for example 1, unlocks
        /// both.
        /// </summary>
        private void SetGridView(int DefectFlag)
        {
            if (DefectFlag == 0)
            {
                dgvDefect.ReadOnly = true; 
                dgvDefectStaff.ReadOnly = true;
            }
            else
            {
                dgvDefect.ReadOnly = false;
                dgvDefectStaff.ReadOnly = false;
            }
        }

        /// <summary>
        /// Reacts only when a combo editor opens in column 3 (DefectFlag) of a real row, and
        /// captures that editor so a committed choice takes effect before the cell is left.
        /// </summary>
        private void dgvProductionData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewComboBoxEditingControl && dgvProductionData.CurrentCell.ColumnIndex == 3 
                && dgvProductionData.CurrentCell.RowIndex != -1 )
            {
                // The grid reuses one combo editing control, and the field is overwritten with it
                // on every showing.
                _dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;                
                _dataGridViewComboBox.SelectionChangeCommitted +=
                    new EventHandler(dataGridViewComboBox_SelectionChangeCommitted);
            }
        }

        /// <summary>
        /// Converts the chosen value to text and then to an int; a value of "0" locks the defect
        /// grids and any other number unlocks them.
        /// </summary>
        private void dataGridViewComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetGridView(Convert.ToInt32(((ComboBox)sender).SelectedValue.ToString()));
        }

        private void dgvProductionData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Does nothing when no cell is current, which happens after the code sets
                // CurrentCell to null.
                if (dgvProductionData.CurrentCell != null)
                {
                    //通过获取当前光标所在行data数据
                    _selectedRowIndex = dgvProductionData.CurrentCell.RowIndex;
                    
                    _currentBarCode = dgvProductionData.Rows[_selectedRowIndex].Cells["BarCode"].Value.ToString();
                    // Column 4 is ReworkProcedureID; the as-cast gives null if that cell is of
                    // another type.
                    _C_DGV_Cell_ListBoxComboBox = dgvProductionData.Rows[_selectedRowIndex].Cells[4] as C_DGV_Cell_ListBoxComboBox;
                    
                    // The rework choices are fetched again on every cell entry, using the barcode
                    // of the row being entered.
                    DataSet tmpDs = (DataSet)this.DoAsync(new Basics.BaseControls.BaseAsyncMethod(delegate()
                    {
                        return PMModuleProxy.Service.GetReworkProcedureByBarcode(_procedureID, dgvProductionData.Rows[_selectedRowIndex].Cells["BarCode"].Value.ToString());
                    }));

                    _currentGoodsID = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells["GoodsID"].Value);
                    _currentBarCode = dgvProductionData.Rows[_selectedRowIndex].Cells["BarCode"].Value.ToString();

                    // Each row's rework cell gets its own item list, so rows with different
                    // barcodes can offer different rework procedures.
                    _C_DGV_Cell_ListBoxComboBox.DisplayMember = "ReworkProcedureName";
                    _C_DGV_Cell_ListBoxComboBox.ValueMember = "ReworkProcedureID";
                    _C_DGV_Cell_ListBoxComboBox.DataSource = tmpDs.Tables[0];

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        private void dgvProductionData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvProductionData.CurrentCell != null)
                {
                    // Reads the flag from the row stored by CellEnter (not from CurrentCell) to
                    // lock or unlock the defect grids for that barcode.
                    SetGridView(Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells["DefectFlag"].Value));

                    //过滤表记录
                    FilterTableRow();

                    //设置缺陷位置
                    BindDefectLocation();

                    //删除责任员工                    
                    this.dgvDefectStaff.DataSource = null;
                    // No defect row is selected yet for the new barcode, so the staff grid is
                    // unbound and the thumbnails are cleared; _currentTempSign keeps its old
                    // value.
                    this._smallByte.Clear();
                    this.lvPic.Clear();
                   
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
            
        }
        #endregion 
      
        #region 保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // These locals refer to the live tables; only the copies made below are sent.
            DataTable dtMaster = TableProductionData;
            DataTable dtReworkProcedure = TableProductionDefectData;
            DataSet dsDetail = DSTable;
            try
            {
                // Also catches the initial -1, so a work number must have been checked
                // successfully (or loaded) before saving.
                if (UserID <= 0)
                {
                    MessageBox.Show("请输入工号。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUserCode.Focus();
                    return;
                }
                // At least one scanned barcode is required.
                if (dtMaster.Rows.Count == 0)
                {
                    MessageBox.Show("请扫描产品条码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    return;
                }
                // Ending edits first writes any pending cell values into the bound tables, so the
                // copies below include them.
                this.dgvProductionData.EndEdit();
                this.dgvDefect.EndEdit();
                this.dgvDefectStaff.EndEdit();

                // 产品、各条码的缺陷、各缺陷的责任员工和图片
                DataSet inspection = new DataSet();
                // The master table is copied under its own name, "ProductionData".
                inspection.Tables.Add(dtMaster.Copy());
                // Prefixes keep names unique in one DataSet: barcode "A1" with one defect of
                // TempCount 0 gives Defect:A1, Staff:TempTable0 and Image:TempTable0 next to
                // ProductionData.
                AddInspectionTables(inspection, "Defect:", dsDetail);
                AddInspectionTables(inspection, "Staff:", DSTableStaff);
                AddInspectionTables(inspection, "Image:", DSTableImage);
                ServiceResultEntity result = (ServiceResultEntity)this.DoAsync(new BaseAsyncMethod(delegate()
                {
                    // _productionDataID is 0 for a new inspection and the record's ID in edit
                    // mode.
                    return PMModuleProxy.Service.SaveProcedureInspection(_procedureID, _productionDataID, inspection);
                }));
                // Only a Success status closes the form with DialogResult.OK, so the caller can
                // tell a save happened.
                if (result.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show("保存成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // On any other status the service message is shown and the form stays open
                    // with its data intact.
                    MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        /// <summary>
        /// 把数据集的各表以前缀加表名的名称复制到检验数据中
        /// </summary>
        private static void AddInspectionTables(DataSet inspection, string prefix, DataSet tables)
        {
            // Each table is copied before renaming: a DataTable can belong to only one DataSet,
            // and renaming the original would break lookups by barcode or TempTable name.
            foreach (DataTable table in tables.Tables)
            {
                DataTable copy = table.Copy();
                copy.TableName = prefix + table.TableName;
                inspection.Tables.Add(copy);
            }
        }

        /// <summary>
        /// 编辑：读入生产数据、其缺陷、责任员工和图片
        /// </summary>
        private void LoadInspection()
        {
            // The result must hold ProductionData, ProductionDefect, DefectStaff and DefectImage
            // tables; only the first production row is used.
            DataSet data = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
            {
                return PMModuleProxy.Service.GetProcedureInspectionByID(_productionDataID);
            }));
            DataRow production = data.Tables["ProductionData"].Rows[0];
            // Takes the operator from the stored record, so no work number check is needed in edit
            // mode.
            UserID = Convert.ToInt32(production["UserID"]);
            UserCode = production["UserCode"].ToString();
            UserName = production["UserName"].ToString();
            txtUserCode.Text = UserCode;
            _currentBarCode = production["BarCode"].ToString();
            _currentGoodsID = Convert.ToInt32(production["GoodsID"]);
            // Values are added by position, so their order must match the column order of
            // TableProductionData (BarCode, GoodsID, GoodsCode, GoodsName, DefectFlagID,
            // ReworkProcedureID, Remarks, UserID).
            TableProductionData.Rows.Add(production["BarCode"], production["GoodsID"], production["GoodsCode"], production["GoodsName"],
                production["DefectFlagID"], production["ReworkProcedureID"], production["Remarks"], production["UserID"]);

            // The copied defect table is renamed to the barcode, so FilterTableRow finds it
            // through _currentBarCode in the same way as a scanned one.
            DataTable defects = data.Tables["ProductionDefect"].Copy();
            defects.TableName = _currentBarCode;
            DSTable.Tables.Add(defects);
            // Staff and picture rows are split out per defect by matching StaffTempCount to that
            // defect's TempCount, giving one TempTable per defect in each DataSet.
            foreach (DataRow defect in defects.Rows)
            {
                string tempCount = defect["TempCount"].ToString();
                // Clone copies only the schema; matching rows are then imported one by one.
                DataTable staff = data.Tables["DefectStaff"].Clone();
                staff.TableName = string.Format("TempTable{0}", tempCount);
                // The TempCount text is placed inside quotes in the filter, so it is matched as a
                // string.
                foreach (DataRow row in data.Tables["DefectStaff"].Select("StaffTempCount = '" + tempCount + "'"))
                {
                    staff.ImportRow(row);
                }
                DSTableStaff.Tables.Add(staff);
                DataTable images = data.Tables["DefectImage"].Clone();
                // Uses the same TempTable name as the staff table, but in the separate picture
                // DataSet.
                images.TableName = staff.TableName;
                foreach (DataRow row in data.Tables["DefectImage"].Select("StaffTempCount = '" + tempCount + "'"))
                {
                    images.ImportRow(row);
                }
                DSTableImage.Tables.Add(images);
                // Moves the counter past each loaded defect, so rows added afterwards get higher
                // numbers.
                _tempCount++;
            }
            // Edit mode stays on this one barcode and operator, so both entry boxes are disabled.
            txtBarCode.Enabled = false;
            txtUserCode.Enabled = false;
            this.dgvDefect.DataSource = defects;
            // 返工工序与进入该行时相同，按条码取得项目
            DataGridViewComboBoxCell rework = this.dgvProductionData.Rows[0].Cells["ReworkProcedureID"] as DataGridViewComboBoxCell;
            // Fetches the same rework list that CellEnter would fetch, because the row has not
            // been entered yet and its rework cell would otherwise have no items for the stored
            // value.
            DataSet reworkProcedures = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
            {
                return PMModuleProxy.Service.GetReworkProcedureByBarcode(_procedureID, _currentBarCode);
            }));
            rework.DisplayMember = "ReworkProcedureName";
            rework.ValueMember = "ReworkProcedureID";
            rework.DataSource = reworkProcedures.Tables[0];
            // Applies the loaded defect flag to the grids' read-only state, as a combo selection
            // would.
            SetGridView(Convert.ToInt32(production["DefectFlagID"]));
            // Rebinds dgvDefect by barcode and fills each loaded row's duty procedure, user code
            // and job lists so the stored values show.
            FilterTableRow();
            BindDefectLocation();
        }
        #endregion 
    
        #region 缺陷信息
        /// <summary>
        /// 绑定缺陷数据源
        /// </summary>
        private void BindDefectDataSource()
        {
            // Fetches this procedure's defect types and binds them to Column1, like the Load
            // handler but without copying the table.
            try
            {
                DataSet tmpDs = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
                {
                    return PMModuleProxy.Service.GetDefectByProcedure(_procedureID);
                }));

                if (tmpDs != null && tmpDs.Tables.Count > 0 && tmpDs.Tables[0].Rows.Count > 0)
                {
                    Column1.DisplayMember = "DefectFlagName";
                    Column1.ValueMember = "DefectFlagID";
                    Column1.DataSource = tmpDs.Tables[0];
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        /// <summary>
        /// 过滤记录并设置责任工序                                              
        /// </summary>
        private void FilterTableRow()
        {
            // Indexing Tables by a name that is not present returns null, so a barcode with no
            // table leaves dgvDefect unbound.
            this.dgvDefect.DataSource = DSTable.Tables[_currentBarCode];

            if (dgvDefect.DataSource != null)
            {
                // Every row below costs up to three service calls, and this method runs on each
                // production row change.
                if (DSTable.Tables[_currentBarCode].Rows.Count > 0)
                {
                    //取得责任工序
                    for (int i = 0; i < DSTable.Tables[_currentBarCode].Rows.Count; i++)
                    {                        
                        // Row i of the table is taken to be row i of the grid, which holds while
                        // the grid is bound straight to this table and not sorted.
                        string tmpBarCode = DSTable.Tables[_currentBarCode].Rows[i]["ProductionBarCode"].ToString();
                        // Rows without a defect type keep an empty duty-procedure list.
                        if (DSTable.Tables[_currentBarCode].Rows[i]["DefectFlag"].ToString() != "")
                        {
                            int tmpDefectid = Convert.ToInt32(DSTable.Tables[_currentBarCode].Rows[i]["DefectFlag"].ToString());
                            // Cell 3 is the DutyProcedureIDLocation column; its list depends on
                            // both the barcode and the defect type.
                            DataGridViewComboBoxCell dutyProcedure = this.dgvDefect.Rows[i].Cells[3] as DataGridViewComboBoxCell;

                            DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
                            {
                                return PMModuleProxy.Service.GetDutyProcedureByBarCode(tmpBarCode, tmpDefectid);
                            }));

                            dutyProcedure.DisplayMember = "DutyProcedureName";
                            dutyProcedure.ValueMember = "DutyProcedureID";

                            dutyProcedure.DataSource = ds.Tables[0];
                        }

                        // 责任工号、工种也按该行的条码、责任工序和责任工号设定各单元格的项目
                        DataRow tmpDefectRow = DSTable.Tables[_currentBarCode].Rows[i];
                        // Rows with a responsible procedure get that procedure's user codes as
                        // their code cell's items.
                        if (tmpDefectRow["DutyProcedureID"].ToString() != "")
                        {
                            int tmpDutyProcedureID = Convert.ToInt32(tmpDefectRow["DutyProcedureID"]);
                            DataGridViewComboBoxCell dutyCode = this.dgvDefect.Rows[i].Cells["DutyProcedureCodeLocation"] as DataGridViewComboBoxCell;
                            DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
                            {
                                return PMModuleProxy.Service.GetDutyProcedureCodeByBarCode(tmpBarCode, tmpDutyProcedureID);
                            }));
                            dutyCode.DisplayMember = "UserCode";
                            dutyCode.ValueMember = "UserID";
                            dutyCode.DataSource = ds.Tables[0];
                        }
                        // The job list needs both the responsible user and the production data ID
                        // that SetDutyCode wrote, so rows missing either are skipped.
                        if (tmpDefectRow["DutyProcedureUserID"].ToString() != "" && tmpDefectRow["ProductionDataID"].ToString() != "")
                        {
                            int tmpUserID = Convert.ToInt32(tmpDefectRow["DutyProcedureUserID"]);
                            int tmpProductionDataID = Convert.ToInt32(tmpDefectRow["ProductionDataID"]);
                            DataGridViewComboBoxCell jobs = this.dgvDefect.Rows[i].Cells["JobsLocation"] as DataGridViewComboBoxCell;
                            DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
                            {
                                return PMModuleProxy.Service.GetDutyJobsCodeByUser(tmpUserID, tmpProductionDataID);
                            }));
                            jobs.DisplayMember = "JobsName";
                            jobs.ValueMember = "JobsID";
                            jobs.DataSource = ds.Tables[0];
                        }
                    }
                }
            }


        }

        /// <summary>
        /// e.Row is the blank new-row placeholder; the row the user just started editing sits just
        /// above it, at Index - 1.
        /// </summary>
        private void dgvDefect_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.dgvDefect.Rows[e.Row.Index - 1].Cells["ProductionBarCode"].Value = _currentBarCode;
            // Postfix increment: when _tempCount is 2 the row gets 2, tables TempTable2 are
            // created below, and the counter becomes 3.
            this.dgvDefect.Rows[e.Row.Index - 1].Cells["TempCount"].Value = (_tempCount++);

            // Its columns match dgvDefectStaff's DataPropertyNames.
            DataTable tmpDtStaff = new DataTable(string.Format("TempTable{0}", dgvDefect.Rows[e.Row.Index - 1].Cells["TempCount"].Value.ToString()));
            tmpDtStaff.Columns.Add("IsSelected");
            tmpDtStaff.Columns.Add("StaffID");
            tmpDtStaff.Columns.Add("StaffCode");
            tmpDtStaff.Columns.Add("StaffName");
            tmpDtStaff.Columns.Add("StaffTempCount");

            this.DSTableStaff.Tables.Add(tmpDtStaff);
            // The new defect has no staff yet, so the staff grid is unbound.
            this.dgvDefectStaff.DataSource = null;

            // StaffTempCount is column 0 and ImageByte column 1; BindByteImage reads the bytes by
            // that index.
            DataTable tmpDtImage = new DataTable(string.Format("TempTable{0}", dgvDefect.Rows[e.Row.Index - 1].Cells["TempCount"].Value.ToString()));
            tmpDtImage.Columns.Add("StaffTempCount");
            tmpDtImage.Columns.Add("ImageByte", typeof(Byte[]));                        

            DSTableImage.Tables.Add(tmpDtImage);
            this.lvPic.Items.Clear();
        }

        private void dgvDefect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the chkdiscarde scrap check box; header clicks (row -1) are ignored.
            if (e.ColumnIndex == 0 &&
                e.RowIndex != -1)
            {
                // EditedFormattedValue gives the box's new state before it is committed, and
                // Convert.ToInt32 turns true into 1 and false into 0.
                int tmpChecked = Convert.ToInt32(dgvDefect.Rows[e.RowIndex].Cells[0].EditedFormattedValue);
                SetCheckBoxSelected(tmpChecked, e.RowIndex);
            }
        }

        /// <summary>
        /// The clicked row gets the check box's value and every other row of the barcode gets 0, so
        /// at most one scrap row exists per barcode.
        /// </summary>
        private void SetCheckBoxSelected(int checkValue, int rowIndex)
        {
            // Both the grid's table and the DSTable entry of the same name are used; they are the
            // same object when bound through BindProductionData, FilterTableRow or LoadInspection.
            DataTable tmpDt = dgvDefect.DataSource as DataTable;

            for (int i = 0; i < DSTable.Tables[tmpDt.TableName].Rows.Count; i++)
            {
                if (i == rowIndex)
                {
                    // Stores the int, for example 1 when checked; the other rows become 0.
                    tmpDt.Rows[i]["discarde"] = checkValue;
                }
                else
                {
                    tmpDt.Rows[i]["discarde"] = 0;
                }
            }
        }

        /// <summary>
        /// 设置缺陷位置
        /// </summary>
        private void BindDefectLocation()
        {
            // GoodsID stays 0 when _currentBarCode is not among the production rows, and that 0 is
            // still sent to the service.
            int tmpGoodsID = 0;
            DataRow[] tmpRows = TableProductionData.Select("BarCode='" + _currentBarCode.Replace("'", "''") + "'");
            if (tmpRows.Length > 0)
            {
                tmpGoodsID = Convert.ToInt32(tmpRows[0]["GoodsID"]);
            }

            DataSet tmpDs = (DataSet)this.DoAsync(new Basics.BaseControls.BaseAsyncMethod(delegate()
            {
                return PMModuleProxy.Service.GetDefectLocaionByGoodsID(tmpGoodsID);
            }));

            // Sets the item list for the whole column, so every defect row shows the locations of
            // the current barcode's goods.
            DefectLocationColumn.DisplayMember = "DEFECTPOSITIONNAME";
            DefectLocationColumn.ValueMember = "DEFECTPOSITIONID";
            DefectLocationColumn.DataSource = tmpDs.Tables[0];

        }

        /// <summary>
        /// Sets the duty-procedure items for the whole column, using ProcedureName/ProcedureID
        /// members, and only when the service returned rows.
        /// </summary>
        private void BindDutyDefect(string barcode, int defectid)
        {
            DataSet ds = (DataSet)this.DoAsync(new Basics.BaseControls.BaseAsyncMethod(delegate()
            {
                return PMModuleProxy.Service.GetDutyProcedureByBarCode(barcode, defectid);
            }));

            if (ds != null && ds.Tables.Count >0 && ds.Tables[0].Rows.Count > 0)
            {
                DutyProcedureIDLocation.DisplayMember = "ProcedureName";
                DutyProcedureIDLocation.ValueMember = "ProcedureID";

                DutyProcedureIDLocation.DataSource = ds.Tables[0];
            }
        }

        private void dataGridViewComboBox_DutyDefect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignores a commit that leaves no selected value.
            if (((ComboBox)sender).SelectedValue != null)
            {
                BindDutyDefect(_currentBarCode, Convert.ToInt32(((ComboBox)sender).SelectedValue.ToString()));
            }
        }

        private void dgvDefect_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDefect.CurrentCell != null)
                {                    
                    // Entering column 3 refreshes only that row's duty-procedure list, from its
                    // own barcode and Column1 defect type.
                    if (dgvDefect.CurrentCell.ColumnIndex == 3
                        && dgvDefect.CurrentCell.RowIndex != -1)
                    {
                        string tmpBarCode = dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["ProductionBarCode"].Value.ToString();
                        // An empty defect type leaves the cell's current list unchanged.
                        if (dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["Column1"].Value.ToString() != "")
                        {

                            int tmpDefectid = Convert.ToInt32(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["Column1"].Value.ToString());

                            DataGridViewComboBoxCell dutyProcedure = this.dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[3] as DataGridViewComboBoxCell;
                            DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
                            {
                                return PMModuleProxy.Service.GetDutyProcedureByBarCode(tmpBarCode, tmpDefectid);
                            }));

                            dutyProcedure.DisplayMember = "DutyProcedureName";
                            dutyProcedure.ValueMember = "DutyProcedureID";

                            dutyProcedure.DataSource = ds.Tables[0];
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }
                
        /// <summary>
        /// Fetches the user codes for a responsible procedure, picks the first one for the row, and
        /// moves on to the job type.
        /// </summary>
        private void SetDutyCode (string barcode, int dutyProcedureID, int rowIndex)
        {
            DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
            {
                return PMModuleProxy.Service.GetDutyProcedureCodeByBarCode(barcode, dutyProcedureID);
            }));

            // With no users returned, nothing is written and the chain stops.
            if (ds != null && ds.Tables.Count >0 && ds.Tables[0].Rows.Count > 0)
            {
                this.DutyProcedureCodeLocation.DisplayMember = "UserCode";
                this.DutyProcedureCodeLocation.ValueMember = "UserID";

                DutyProcedureCodeLocation.DataSource = ds.Tables[0];

                // Setting CurrentCell to null ends any open edit before values are written. It
                // also makes dgvDefect_CellValueChanged skip its work, so writing the code cell
                // here does not call SetDutyJobs a second time.
                this.dgvDefect.CurrentCell = null;
                // The first user row becomes the default; its ProductionDataID is saved on the
                // defect row as well, for the job and staff lookups.
                this.dgvDefect.Rows[rowIndex].Cells["DutyProcedureCodeLocation"].Value = ds.Tables[0].Rows[0]["UserID"].ToString();
                this.dgvDefect.Rows[rowIndex].Cells["ProductionDataID"].Value = ds.Tables[0].Rows[0]["ProductionDataID"].ToString();
                SetDutyJobs(Convert.ToInt32(ds.Tables[0].Rows[0]["UserID"]), dutyProcedureID, rowIndex, Convert.ToInt32(ds.Tables[0].Rows[0]["ProductionDataID"]));
                
            }
        }

        /// <summary>
        /// Fetches the job types of a responsible user on a production record, picks the first, and
        /// loads the matching staff.
        /// </summary>
        private void SetDutyJobs(int UserID, int dutyProcedureID, int rowIndex, int ProductionDataID)
        {
            DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(delegate()
            {
                return PMModuleProxy.Service.GetDutyJobsCodeByUser(UserID, ProductionDataID);
            }));

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                this.JobsLocation.DisplayMember = "JobsName";
                this.JobsLocation.ValueMember = "JobsID";
 
                JobsLocation.DataSource = ds.Tables[0];

                // Ends editing as in SetDutyCode, so the value write below does not re-enter
                // CellValueChanged.
                this.dgvDefect.CurrentCell = null;
                this.dgvDefect.Rows[rowIndex].Cells["JobsLocation"].Value = ds.Tables[0].Rows[0]["JobsID"].ToString();

                // Marks this defect row as the one whose pictures an upload adds to.
                _currentTempSign = dgvDefect.Rows[rowIndex].Cells["TempCount"].Value.ToString();
                // The staff list is keyed by the row's TempCount, which names its TempTable in
                // DSTableStaff.
                BindDutyStaff(ProductionDataID, UserID, Convert.ToInt32(ds.Tables[0].Rows[0]["JobsID"]),
                    Convert.ToInt32(dgvDefect.Rows[rowIndex].Cells["TempCount"].Value));
            }
        }

        private void dgvDefect_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDefect.CurrentCell != null)
                {
                    // Only column 3 (responsible procedure) is committed at once, so choosing an
                    // item raises CellValueChanged straight away instead of when the cell is left.
                    if (this.dgvDefect.CurrentCell.ColumnIndex == 3 &&
                        this.dgvDefect.CurrentCell.RowIndex != -1)
                    {
                        if (this.dgvDefect.IsCurrentCellDirty)
                        {
                            this.dgvDefect.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        private void dgvDefect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The checks use the current cell's column, not e.ColumnIndex, and are skipped
                // while CurrentCell is null.
                if (this.dgvDefect.CurrentCell != null)
                {
                    // A new responsible procedure sets up the code, job and staff for the row
                    // through SetDutyCode.
                    if (this.dgvDefect.CurrentCell.ColumnIndex == 3 &&
                        this.dgvDefect.CurrentCell.RowIndex != -1)
                    {
                        string tmpBarCode = dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["ProductionBarCode"].Value.ToString();
                        if (dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["DutyProcedureIDLocation"].Value.ToString() != "")
                        {

                            int tmpDutyProcedureID = Convert.ToInt32(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["DutyProcedureIDLocation"].Value.ToString());

                            SetDutyCode(tmpBarCode, tmpDutyProcedureID, this.dgvDefect.CurrentCell.RowIndex);
                        }

                    }
                    else if (this.dgvDefect.CurrentCell.ColumnIndex == 4 &&
                        this.dgvDefect.CurrentCell.RowIndex != -1)
                    {
                        if (dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["DutyProcedureIDLocation"].Value.ToString() != ""
                            && dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["DutyProcedureCodeLocation"].Value.ToString() != "")
                        {
                            int tmpUserID = Convert.ToInt32(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["DutyProcedureCodeLocation"].Value.ToString());
                            int tmpDutyProcedureID = Convert.ToInt32(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["DutyProcedureIDLocation"].Value.ToString());
                            int tmpProductionDataID = Convert.ToInt32 (dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["ProductionDataID"].Value.ToString());

                            SetDutyJobs(tmpUserID, tmpDutyProcedureID, this.dgvDefect.CurrentCell.RowIndex, tmpProductionDataID);
                        }
                    }
                     
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        /// <summary>
        /// GetDutyStaffByUserIDAndJobs - 绑定责任员工
        /// </summary>
        /// <param name="productionDataID"></param>
        /// <param name="userID"></param>
        /// <param name="jobs"></param>
        /// <param name="StaffTempCount"></param>
        private void BindDutyStaff(int productionDataID, int userID, int jobs, int StaffTempCount)
        {
            // The table must already exist from dgvDefect_UserAddedRow or LoadInspection; earlier
            // staff rows are removed so each lookup replaces the list.
            DataTable tmpDt = DSTableStaff.Tables[string.Format("TempTable{0}", StaffTempCount.ToString())];
            if (tmpDt.Rows.Count > 0)
            {
                DSTableStaff.Tables[string.Format("TempTable{0}", StaffTempCount.ToString())].Clear();
            }

            DataSet ds = (DataSet)this.DoAsync(new Basics.BaseControls.BaseAsyncMethod(delegate()
            {
                return PMModuleProxy.Service.GetDutyStaffByUserIDAndJobs(productionDataID, userID, jobs);
            }));

            // With no staff returned, the table stays empty and the staff grid keeps whatever it
            // was bound to before.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow tmpDr in ds.Tables[0].Rows)
                {
                    DataRow tmpRow = DSTableStaff.Tables[string.Format("TempTable{0}", StaffTempCount.ToString())].NewRow();

                    // Each fetched staff member starts unchecked; IsSelected uses "1" and "0" like
                    // the check box column.
                    tmpRow["IsSelected"] = 0;
                    tmpRow["StaffID"] = tmpDr["StaffID"];
                    tmpRow["StaffCode"] = tmpDr["StaffCode"];
                    tmpRow["StaffName"] = tmpDr["StaffName"];
                    // Tags each row with its defect's TempCount, the key LoadInspection uses when
                    // splitting saved staff by defect.
                    tmpRow["StaffTempCount"] = StaffTempCount;

                    DSTableStaff.Tables[string.Format("TempTable{0}", StaffTempCount.ToString())].Rows.Add(tmpRow);
                }

                this.dgvDefectStaff.DataSource = DSTableStaff.Tables[string.Format("TempTable{0}", StaffTempCount.ToString())];
            }
        }

        private void dgvDefect_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDefect.CurrentCell != null)
                {
                    // Convert.ToString turns a null cell into an empty string, so a row without
                    // TempCount (such as the new-row placeholder) takes the else branch.
                    if (Convert.ToString(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["TempCount"].Value) != string.Empty)
                    {
                        int tempID = Convert.ToInt32(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["TempCount"].Value.ToString());

                        // Shows this defect's own staff table; edits in the staff grid go straight
                        // into it.
                        this.dgvDefectStaff.DataSource = DSTableStaff.Tables[string.Format("TempTable{0}", tempID.ToString())];
                        _currentTempSign = dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells["TempCount"].Value.ToString();

                        this._smallByte.Clear();
                        // Rebuilds the thumbnails from this defect's picture table.
                        BindByteImage(DSTableImage.Tables[string.Format("TempTable{0}", tempID.ToString())]);
                    }
                    else
                    {
                        // Clears both detail views when the row has no TempCount.
                        this.dgvDefectStaff.DataSource = null;
                        this._smallByte.Clear();
                        this.lvPic.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        /// <summary>
        /// Replaces the thumbnail list with column 1 (ImageByte) of each row, then redraws lvPic.
        /// </summary>
        protected void BindByteImage(DataTable ImageData)
        {
            this._smallByte.Clear();
            foreach (DataRow tmpDr in ImageData.Rows)
            {
                this._smallByte.Add((byte[])tmpDr[1]);
            }
             
            BindImg();
        }
        #endregion 

        #region 缺陷图片
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                #region 打开文件

                // FilterIndex 0 is below the first entry, so the dialog opens on the first filter,
                // JPEG.
                this.odlgFile.Filter = "JPEG(*jpg)|*.jpg;*.jpeg|位图(*.bmp)|*.bmp|GIF(*.gif)|*.gif|PNG(*.png)|*.png";
                this.odlgFile.FilterIndex = 0;
                this.odlgFile.RestoreDirectory = true;
                this.odlgFile.Title = "选择缺陷图片";

                odlgFile.FileName = null;
                odlgFile.RestoreDirectory = true;

                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    #endregion 打开文件
                    var fileInfo = new FileInfo(odlgFile.FileName);
                    #region 限制上传文件大小
                    // Rejects files over 1,024,000 bytes before any decoding; the message reports
                    // the limit as 1M.
                    if (fileInfo.Length > 1024000)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W013, "缺陷图片", "大小", "1M"), this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    #endregion 限制上传文件大小
                    
                    // The full picture is saved again as JPEG into _PicByte; GetThumbnail then
                    // opens the file again to make the small copy.
                    Image imgTEmp = Image.FromStream(fileInfo.OpenRead());

                    _PicByte.Add(ImageToByte(imgTEmp));
                    //缩小图片
                    GetThumbnail(fileInfo);
                    BindImg();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                       this.Text, ex);
            }
        }

        /// <summary>
        /// Always encodes as JPEG, whatever the source format, then rewinds the stream and copies
        /// all of its bytes into a new array.
        /// </summary>
        public static Byte[] ImageToByte(Image img)
        {
            byte[] byteImg = null;
           
             using (MemoryStream ms = new MemoryStream())
             {
                 img.Save(ms, ImageFormat.Jpeg);
                 ms.Position = 0;
                 byteImg = new byte[ms.Length];
                 ms.Read(byteImg, 0, Convert.ToInt32(ms.Length));
                 ms.Flush();
             }
            return byteImg;
        }

        /// <summary> 缩小图片
        /// 
        /// </summary>
        /// <param name="sourceFile"></param>
        public void GetThumbnail(FileInfo sourceFile)
        {
            // The thumbnail is 100 pixels wide, with its height set by getSmallImageHeight from
            // the aspect ratio.
            Image sourceImg = Image.FromStream(sourceFile.OpenRead());
            ImageFormat picFormat = sourceImg.RawFormat;
            int targetWidth = 0, targetHeight = 0;
            int srcWidth = sourceImg.Width;
            int srcHeitht = sourceImg.Height;           
            int smallWidth = 100;

            int smallHeight = getSmallImageHeight(srcWidth, srcHeitht, smallWidth);

            // Larger pictures are scaled to fit; smaller ones keep their size. For 50x40,
            // smallHeight is 80, so the picture stays 50x40 and is centred on a 100x80 canvas at
            // (25, 20).
            if (srcHeitht > smallHeight || srcWidth > smallWidth)
            {
                //按比例缩放
                if ((srcWidth * smallHeight) > (srcHeitht * smallWidth))
                {
                    targetWidth = smallWidth;
                    targetHeight = (smallWidth * srcHeitht) / srcWidth;
                }
                else
                {
                    targetHeight = smallHeight;
                    targetWidth = (srcWidth * smallHeight) / srcHeitht;
                }
            }
            else
            {
                targetWidth = srcWidth;
                targetHeight = srcHeitht;
            }

            // The canvas is always smallWidth by smallHeight; the black fill shows in any margin
            // around a picture that does not fill it.
            Bitmap tmpBmp = new Bitmap(smallWidth, smallHeight);

            Graphics graphic = Graphics.FromImage(tmpBmp);
            graphic.Clear(Color.Black);
            graphic.CompositingQuality = CompositingQuality.HighQuality;
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphic.DrawImage(sourceImg, new Rectangle((smallWidth - targetWidth) / 2, (smallHeight - targetHeight) / 2, targetWidth, targetHeight), 0, 0, sourceImg.Width, sourceImg.Height, GraphicsUnit.Pixel);
            graphic.Dispose();

            Image newImg = tmpBmp;
            
            Byte[] ImageByte = ImageToByte(newImg);
            // With a defect row selected, the thumbnail is also stored in that row's picture
            // table, which is what gets saved; with no row selected it is kept only for display.
            if (_currentTempSign != "")
            {
                DataRow tmpDr = DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].NewRow();
                tmpDr["StaffTempCount"] = _currentTempSign;
                tmpDr["ImageByte"] = ImageByte;

                DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].Rows.Add(tmpDr);
            }
            
            this._smallByte.Add(ImageByte);

            // Both images are disposed once their bytes have been taken.
            sourceImg.Dispose();
            tmpBmp.Dispose();
        }
        /// <summary>
        /// Uses decimal division, then Convert.ToInt32, which rounds halves to even. For 400x300
        /// the ratio is 1.333..., so 100 / 1.333... gives 75. A height of 0 throws
        /// DivideByZeroException.
        /// </summary>
        protected int getSmallImageHeight(int BigWidth, int BigHeight, int SmallWidth)
        {
            decimal tmpWH = Convert.ToDecimal(BigWidth) / Convert.ToDecimal(BigHeight);
            int tmpSmallHeight = Convert.ToInt32((decimal)SmallWidth / tmpWH);
            return tmpSmallHeight;
        }
        protected void BindImg()
        {
            // A new ImageList is built on every call from _smallByte, so it always matches that
            // list.
            ImageList imgs = new ImageList();
            imgs.Images.Clear();
            List<Image> LImg = new List<Image>();
            foreach(byte[] i in _smallByte)
            {
                LImg.Add(byteArrayToImage(i));
            }
            foreach (var item in LImg)
            {
                imgs.Images.Add(item);
            }
           
            // Thumbnails are shown in 100x100 slots.
            imgs.ImageSize = new Size(100, 100);
            lvPic.LargeImageList = imgs;
            // BeginUpdate/EndUpdate hold off repainting while the items are replaced.
            lvPic.BeginUpdate();

            lvPic.Items.Clear();
            // Item i gets image i, so list positions line up with _smallByte and with the rows of
            // the shown picture table, which btnDelete_Click relies on.
            for (int i = 0; i < imgs.Images.Count; i++)
            {
                ListViewItem tmpItem = new ListViewItem();
                tmpItem.ImageIndex = i;

                lvPic.Items.Add(tmpItem);
            }
            lvPic.EndUpdate();
        }

        /// 将字节数组转化为为图片对象
        /// <summary>
        /// 将字节数组转化为为图片对象
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Image byteArrayToImage(Object data)
        {
            // The stream is left open because an Image created by Image.FromStream needs its
            // stream for as long as the image is used.
            var ms = new MemoryStream((byte[])data);
            var returnImage = Image.FromStream(ms);
            return returnImage;
        }

        /// <summary> 删除图片
        /// 
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //删除listview选择项
            // The positions are all taken first and removed from the highest down, so that each
            // still names its own picture.
            List<int> indexes = new List<int>();
            // The selected positions are copied out first, because removing rows changes the shown
            // list only after the later rebind.
            foreach (int index in lvPic.SelectedIndices)
            {
                indexes.Add(index);
            }
            // Sorting and then reversing gives descending order: with 1 and 3 selected, 3 is
            // removed before 1, so index 1 still names its own picture.
            indexes.Sort();
            indexes.Reverse();
            foreach (int index in indexes)
            {
                // With a defect row selected, the pictures are removed from its saved table;
                // otherwise only the display list loses them.
                if (_currentTempSign != "")
                {
                    DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].Rows.RemoveAt(index);
                    DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].AcceptChanges();
                }
                else
                {
                    _smallByte.RemoveAt(index);
                }
            }
            // Redraws from the same source that was just changed.
            if (_currentTempSign != "")
            {
                BindByteImage(DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)]);
            }
            else
            {
                BindImg();
            }
        }
        #endregion 缺陷图片

        #region 工具栏事件
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // The designer's Cancel button sets DialogResult.Cancel; this toolbar button just
            // closes the form.
            this.Close();
        }
        #endregion 工具栏事件
        private void dgvProductionData_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Clears the defect rows of the barcode being deleted. Its table stays in DSTable,
                // and the staff and picture tables of those defects are left as they are.
                string tmpBarCode = dgvProductionData.Rows[e.Row.Index].Cells["BarCode"].Value.ToString();
                this.DSTable.Tables[tmpBarCode].Rows.Clear();

                this.dgvDefectStaff.DataSource = null;
                this.lvPic.Clear();
            }
            catch (Exception ex)
            {
                // Rethrows to the grid; unlike the other handlers, this one does not pass the
                // exception to ExceptionManager.
                throw ex;
            }
        }

        private void dgvDefect_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Empties the staff table of the defect being deleted but keeps the table itself;
                // its picture table is left unchanged.
                string tmpTempCount = dgvDefect.Rows[e.Row.Index].Cells["TempCount"].Value.ToString();
                this.DSTableStaff.Tables[string.Format("TempTable{0}", tmpTempCount.ToString())].Rows.Clear();

                this.dgvDefectStaff.DataSource = null;
                this.lvPic.Clear();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
