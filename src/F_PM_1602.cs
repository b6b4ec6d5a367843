/*
 * Runs a WinForms dialog that records one semi-test: header fields for inspector, date, type and
 * remarks, a grid of detail rows, and a separate defect list for each detail row. Detail rows live
 * in one DataTable named _TableName plus 0 in DSTableSemiTestDetail. Defects sit in their own
 * tables in DSTableSemiTestDefectDetail, each named _TableName plus the owning row's FilterCount,
 * so selecting a detail row rebinds the defect grid to that row's table. _filterCount hands out a
 * fresh FilterCount to each added or loaded detail row, and _currentfilterCount tracks which
 * defect table is showing. Load must run first: it builds and binds the tables, fills the lookup
 * lists and, in edit mode, copies the stored record in. btnSave_Click then validates everything,
 * builds one SemiTestEntity graph and sends it with AddSemiTest, deleting the old record
 * afterwards when editing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Text;
using System.Collections.Generic;
namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_1602 : FormBase
    {

        /// <summary>
        /// Server timestamp of the record being edited. SetEditDataSource reads it and
        /// btnSave_Click passes it to ValidateOPTimeStamp; in add mode it is never set or checked.
        /// </summary>
        private DateTime _OPTimeStamp;
        /// <summary>
        /// 添加半检工单编辑datagrid
        /// </summary>
        public DataSet DSTableSemiTestDetail
        {

            // Creates the DataSet on first read, so callers never get null; Load relies on this
            // when it adds its tables.
            get
            {

                if (_dsSemiTestDetail == null)
                {
                    _dsSemiTestDetail = new DataSet();
                    return _dsSemiTestDetail;
                }
                else
                {
                    return _dsSemiTestDetail;
                }
            }

            set
            {
                _dsSemiTestDetail = value;
            }
        }
        /// <summary>
        /// 添加半检缺陷Datagrid
        /// </summary>
        public DataSet DSTableSemiTestDefectDetail
        {

            // Created on first read like DSTableSemiTestDetail. Holds one table per detail row,
            // named _TableName plus that row's FilterCount, each with DefectID, DefectPositionID,
            // DefectNum and FilterCount columns.
            get
            {

                if (_dsSemiTestDefecDetail == null)
                {
                    _dsSemiTestDefecDetail = new DataSet();
                    return _dsSemiTestDefecDetail;
                }
                else
                {
                    return _dsSemiTestDefecDetail;
                }
            }

            set
            {
                _dsSemiTestDefecDetail = value;
            }
        }

        /// <summary>
        /// -1 means add mode. The int constructor stores an existing record's ID, and any value
        /// above 0 switches Load to SetEditDataSource and switches the save to the timestamp check
        /// and delete-after-add.
        /// </summary>
        int _semiTestID = -1;
        /// <summary>
        /// Next FilterCount to hand out. It grows by one for each detail row added in the grid or
        /// loaded in SetEditDataSource, so every row gets a distinct defect table name; after three
        /// rows are loaded it is 3, and the next row the user fills in gets 3.
        /// </summary>
        private int _filterCount = 0;
        /// <summary>
        /// FilterCount of the detail row whose defects are shown; the grid handlers refresh it from
        /// the current detail row before they pick a defect table.
        /// </summary>
        private int _currentfilterCount = 0;
        private DataSet _dsSemiTestDetail = null;
        private DataSet _dsSemiTestDefecDetail = null;
        /// <summary>
        /// Prefix of every table name: the detail table is this plus 0, and each defect table is
        /// this plus a FilterCount.
        /// </summary>
        private string _TableName = "Temp";//用于创建断面的缺陷数据表
        /// <summary>
        /// 接收当前用户的数据采集权限
        /// </summary>
        private string _userPurviews = "";




        private int editRow = 0;

        /// <summary>
        /// Add mode: _semiTestID stays -1, so Load shows an empty form.
        /// </summary>
        public F_PM_1602()
        {

            InitializeComponent();
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CANCEL;
            this.Text = FormTitles.F_PM_1602_ADD;
            
        }
        /// <summary>
        /// Edit mode: stores the record ID that Load passes to SetEditDataSource and that
        /// btnSave_Click checks, then deletes once the new copy is stored.
        /// </summary>
        public F_PM_1602(int semiTestID)
        {
            InitializeComponent();
            this._semiTestID = semiTestID;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CANCEL;
            this.Text=FormTitles.F_PM_1602_EDIT;
        }
        /// <summary>
        /// Runs once when the form opens: sets grid options and permissions, creates and binds the
        /// tables, fills every lookup list, then in edit mode loads the stored record. Any
        /// exception goes to ExceptionManager, so a failed service call leaves a partly filled form
        /// open.
        /// </summary>
        private void F_PM_1602_Load(object sender, EventArgs e)
        {

            try
            {
               
                dgvSemiTestDetail.IsSetInputColumnsColor = true;
                dgvDefectDetail.IsSetInputColumnsColor = true;
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //不自动创建列
                dgvSemiTestDetail.AutoGenerateColumns = false;
                dgvDefectDetail.AutoGenerateColumns = false;
                dgvSemiTestDetail.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                dgvDefectDetail.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                // _filterCount is still 0 here, so both sets get a table ending in 0;
                // SetEditDataSource and btnSave_Click rely on the detail table having that name
                // and being Tables[0].
                if (DSTableSemiTestDetail.Tables.IndexOf(_TableName + this._filterCount) == -1)
                {
                    DataTable dtSemiTestDetail = new DataTable(_TableName + this._filterCount);
                    dtSemiTestDetail.Columns.Add("GroutingUserCode");
                    // Columns given no type default to string; only the ID columns behind combo
                    // columns are decimal.
                    dtSemiTestDetail.Columns.Add("GroutingUserID",typeof(decimal));
                    dtSemiTestDetail.Columns.Add("GoodsID",typeof(decimal));
                    dtSemiTestDetail.Columns.Add("GoodsCode");
                    dtSemiTestDetail.Columns.Add("GoodsName");
                    dtSemiTestDetail.Columns.Add("GoodsSpecification");
                    dtSemiTestDetail.Columns.Add("GoodsModel");
                    dtSemiTestDetail.Columns.Add("GoodsTypeName");
                    dtSemiTestDetail.Columns.Add("TestNum");
                    dtSemiTestDetail.Columns.Add("ScrapNum");
                    dtSemiTestDetail.Columns.Add("ScrapReason");
                    dtSemiTestDetail.Columns.Add("Feedback");
                    dtSemiTestDetail.Columns.Add("FilterCount");
                    DSTableSemiTestDetail.Tables.Add(dtSemiTestDetail);

                }
                // The defect table ending in 0 belongs to the first detail row, whose FilterCount
                // is 0.
                if (DSTableSemiTestDefectDetail.Tables.IndexOf(_TableName + this._filterCount) == -1)
                {
                    DataTable dtSemiTestDefectDetail = new DataTable(_TableName + this._filterCount);
                    dtSemiTestDefectDetail.Columns.Add("DefectID", typeof(decimal));
                    dtSemiTestDefectDetail.Columns.Add("DefectPositionID", typeof(decimal));
                    dtSemiTestDefectDetail.Columns.Add("DefectNum");
                    dtSemiTestDefectDetail.Columns.Add("FilterCount");
                    DSTableSemiTestDefectDetail.Tables.Add(dtSemiTestDefectDetail);
                }
                // The grids are bound straight to these DataTables, so the tables are what
                // btnSave_Click reads back.
                dgvSemiTestDetail.DataSource = DSTableSemiTestDetail.Tables[_TableName + this._filterCount];
                dgvDefectDetail.DataSource = DSTableSemiTestDefectDetail.Tables[_TableName + this._filterCount];

                // Must run before the user list is filtered, since it fills _userPurviews.
                getPurview();//获取当前用户的工序权限
                SUserEntity userEntity = new SUserEntity();
                userEntity.IsWorker = 1;
                DataSet _dsUser = (DataSet)DoAsync(() =>
                {
                    return SystemModuleProxy.Service.SearchUserData(userEntity);
                });
                if (_dsUser != null && _dsUser.Tables[0].Rows.Count > 0)
                {

                    // With no permitted IDs, both the dropdown and the grid column stay unbound,
                    // so no inspector can be chosen and the save stops at its first check.
                    if (_userPurviews != string.Empty)
                    {
                        dropUserID.DisplayMember = "UserCode";
                        dropUserID.ValueMember = "UserID";
                        DataView dv = _dsUser.Tables[0].DefaultView;
                        // With _userPurviews "12,15" the filter reads UserID in(12,15), keeping
                        // only those users.
                        dv.RowFilter = "UserID in(" + _userPurviews + ")";
                        DataTable cloneDT = dv.ToTable();

                        // A blank entry with UserID -1 goes first; btnSave_Click treats -1 as
                        // nothing chosen.
                        DataRow newRow = cloneDT.NewRow();
                        newRow["UserID"] = -1;
                        newRow["UserCode"] = "";
                        cloneDT.Rows.InsertAt(newRow, 0);
                        dropUserID.DataSource = cloneDT;

                        // The grid column gets its own copy of the filtered table, blank entry included, so its list never moves dropUserID.
                        GroutingUserID.DisplayMember = "UserCode";
                        GroutingUserID.ValueMember = "UserID";
                        GroutingUserID.DataSource = cloneDT.Copy();

                    }
                }
                GoodsEntity goodsEntity = new GoodsEntity();
                goodsEntity.ValueFlag = 1;
                DataSet _dsGoods = (DataSet)DoAsync(() =>
                {
                    return SystemModuleProxy.Service.SerachGoods(goodsEntity);
                });
                if (_dsGoods != null && _dsGoods.Tables[0].Rows.Count > 0)
                {

                    // The goods column shows codes but stores GoodsID;
                    // dgvSemiTestDetail_CellValueChanged reads this same DataTable back to fill
                    // name, specification, model and type.
                    GoodsID.DisplayMember = "GoodsCode";
                    GoodsID.ValueMember = "GoodsID";
                    GoodsID.DataSource = _dsGoods.Tables[0];//可用产品
            
                }
                // Each dictionary code asks for a different list, and each list fills a combo that
                // shows DictionaryValue and stores DictionaryID.
                DataSet dsDefect=(DataSet)DoAsync(() =>
                {
                    return SystemModuleProxy.Service.GetDictionaryData(0,"TPC005");//缺陷
                });
                if (dsDefect != null && dsDefect.Tables[0].Rows.Count > 0)
                {
                    DefectID.DisplayMember = "DictionaryValue";
                    DefectID.ValueMember = "DictionaryID";
                    DefectID.DataSource = dsDefect.Tables[0];//缺陷
                }
                DataSet dsDefectPosition = (DataSet)DoAsync(() =>
                {
                    return SystemModuleProxy.Service.GetDictionaryData(0, "TPC006");//缺陷位置
                });
                if (dsDefectPosition != null && dsDefectPosition.Tables[0].Rows.Count > 0)
                {
                    DefectPositionID.DisplayMember = "DictionaryValue";
                    DefectPositionID.ValueMember = "DictionaryID";
                    DefectPositionID.DataSource = dsDefectPosition.Tables[0];//缺陷位置
                }
                DataSet dsSemiTestType = (DataSet)DoAsync(() =>
                {
                    return SystemModuleProxy.Service.GetDictionaryData(0, "TPC007");//半检类别
                });
                if (dsSemiTestType != null && dsSemiTestType.Tables[0].Rows.Count > 0)
                {
                    dropSemiTestType.DisplayMember = "DictionaryValue";//半检类别
                    dropSemiTestType.ValueMember = "DictionaryID";
                    dropSemiTestType.DataSource = dsSemiTestType.Tables[0];
                }
                // Defaults the date to now; SetEditDataSource overwrites it with the stored date
                // in edit mode.
                dtpDate.Value = System.DateTime.Now;
                // Must come after the lookups are bound, since SetEditDataSource selects values in
                // dropUserID and dropSemiTestType.
                if (_semiTestID > 0)
                {
                    SetEditDataSource();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// Fires when the user starts a new detail row. The row at e.Row.Index - 1 is the one just
        /// typed into: it keeps any FilterCount it has, otherwise takes _filterCount, and the row
        /// at e.Row.Index gets the next value. On an empty grid with _filterCount 0, row 0 gets 0,
        /// the counter becomes 1 and row 1 gets 1.
        /// </summary>
        private void dgvSemiTestDetail_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            string FilterCount = "";
            if (dgvSemiTestDetail.Rows[e.Row.Index - 1].Cells["FilterCount"].Value != null && dgvSemiTestDetail.Rows[e.Row.Index - 1].Cells["FilterCount"].Value.ToString() != string.Empty)
            {
                FilterCount = dgvSemiTestDetail.Rows[e.Row.Index - 1].Cells["FilterCount"].Value.ToString();          
            }
            if (FilterCount == string.Empty)
            {
                dgvSemiTestDetail.Rows[e.Row.Index - 1].Cells["FilterCount"].Value = _filterCount.ToString();
            }
            _filterCount += 1;
            dgvSemiTestDetail.Rows[e.Row.Index].Cells["FilterCount"].Value = _filterCount.ToString();
            // The defect grid now follows the newest FilterCount and is unlocked so defects can be
            // entered.
            _currentfilterCount = _filterCount;
            dgvDefectDetail.ReadOnly = false;
            // Called directly so the defect grid is rebound to the current row's table at once.
            dgvSemiTestDetail_SelectionChanged(sender,e);
            
        }

        /// <summary>
        /// Checks the header, validates every detail and defect row, builds one SemiTestEntity with
        /// nested detail and defect entities, and sends it. An empty detail grid sends nothing and
        /// shows no message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 is the blank entry inserted in Load.
                if (dropUserID.SelectedValue == null ||dropUserID.SelectedValue.ToString() == "-1")
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "检验工号"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (dropSemiTestType.SelectedValue == null||dropSemiTestType.SelectedValue.ToString()==string.Empty)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "半检类别"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Edit mode only: a result of -1 from ValidateOPTimeStamp stops the save;
                // _OPTimeStamp is the value loaded in SetEditDataSource.
                if (_semiTestID > 0)
                {
                    int OPTimeStampFlag = (int)DoAsync(() =>
                    {
                        return PMModuleProxy.Service.ValidateOPTimeStamp(_semiTestID, _OPTimeStamp);
                    });
                    if (OPTimeStampFlag == -1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W012, "编辑半检", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // The service takes an array, which here always holds one header.
                SemiTestEntity[] semiTestEntitys = new SemiTestEntity[1];
                SemiTestEntity semiTestEntity = new SemiTestEntity();
                semiTestEntity.TestUserID =Convert.ToInt32(dropUserID.SelectedValue);
                semiTestEntity.TestDate = dtpDate.Value;
                semiTestEntity.Remarks = txtRemarks.Text.Trim();
                // New records start at AuditStatus 0; SetEditDataSource locks the form when a
                // stored record has 1.
                semiTestEntity.AuditStatus = 0;
                semiTestEntity.ValueFlag = 1;
                semiTestEntity.SemiTestType = Convert.ToInt32(dropSemiTestType.SelectedValue);
                semiTestEntitys[0] = semiTestEntity;

                //检查datagrid是否填写完整
                bool vFlag = false;//if true 填写不完整，不保存
                // dgvBack records which grid failed, 1 for a detail row and 2 for a defect row;
                // the row indexes and the FilterCount let the error branch select the bad row.
                int dgvBack = -1;
                int currentDgvSemiTestDetailRow = -1;
                int currentDgvSemiTestDefectDetailRow = -1;
                int currentFilterCount = -1;
                List<SemiTestDetailEntity> semiTestDetailEntitys = new List<SemiTestDetailEntity>();
                SemiTestDetailEntity semiTestDetailEntity = null;
                // Tables[0] is the detail table created in Load, the only table in that set.
                for (int i = 0; i < DSTableSemiTestDetail.Tables[0].Rows.Count; i++)
                {
                    semiTestDetailEntity = new SemiTestDetailEntity();
                    // A row missing its grouting worker or goods code ends the loop. GoodsCode is
                    // filled from the goods list when GoodsID changes, so an empty code means no
                    // product was chosen.
                    if (DSTableSemiTestDetail.Tables[0].Rows[i]["GroutingUserID"].ToString() == string.Empty)
                    {
                        vFlag = true;
                        dgvBack = 1;
                        currentDgvSemiTestDetailRow = i;
                        break;
                    }
                    // Convert.ToInt32 turns the decimal ID column into the entity's int.
                    semiTestDetailEntity.GroutingUserID = Convert.ToInt32(DSTableSemiTestDetail.Tables[0].Rows[i]["GroutingUserID"]);
                    if (DSTableSemiTestDetail.Tables[0].Rows[i]["GoodsCode"].ToString() == string.Empty)
                    {
                        vFlag = true;
                        dgvBack = 1;
                        currentDgvSemiTestDetailRow = i;
                        break;
                    }
                    semiTestDetailEntity.GoodsID = Convert.ToInt32(DSTableSemiTestDetail.Tables[0].Rows[i]["GoodsID"]);
                    semiTestDetailEntity.GoodsCode = DSTableSemiTestDetail.Tables[0].Rows[i]["GoodsCode"].ToString();
                    semiTestDetailEntity.GoodsName = DSTableSemiTestDetail.Tables[0].Rows[i]["GoodsName"].ToString();
                    // Blank counts become 0, so an empty ScrapNum is sent as 0; non-numeric text
                    // makes Convert throw, and the catch handles it.
                    semiTestDetailEntity.TestNum = DSTableSemiTestDetail.Tables[0].Rows[i]["TestNum"].ToString() == string.Empty ? 0 : Convert.ToInt32(DSTableSemiTestDetail.Tables[0].Rows[i]["TestNum"]);
                    semiTestDetailEntity.ScrapNum = DSTableSemiTestDetail.Tables[0].Rows[i]["ScrapNum"].ToString() == string.Empty ? 0 : Convert.ToInt32(DSTableSemiTestDetail.Tables[0].Rows[i]["ScrapNum"]);
                    semiTestDetailEntity.ScrapReason = DSTableSemiTestDetail.Tables[0].Rows[i]["ScrapReason"].ToString();
                    semiTestDetailEntity.Feedback = DSTableSemiTestDetail.Tables[0].Rows[i]["Feedback"].ToString();
                    semiTestDetailEntity.ValueFlag = 1;
                    List<SemiTestDefectEntity> semiTestDefectEntitys = new List<SemiTestDefectEntity>();
                    // The detail row's FilterCount names its defect table, so FilterCount 2 reads
                    // the table ending in 2; a row with no such table is sent without a defect
                    // list.
                    if (DSTableSemiTestDefectDetail.Tables.Contains(string.Format("{0}{1}", _TableName, DSTableSemiTestDetail.Tables[0].Rows[i]["FilterCount"].ToString())))
                    {
                        SemiTestDefectEntity semiTestDefectEntity = null;
                        DataTable dgvSemiDefectTable = DSTableSemiTestDefectDetail.Tables[string.Format("{0}{1}", _TableName, DSTableSemiTestDetail.Tables[0].Rows[i]["FilterCount"].ToString())];
                        int row = 0;
                        foreach (DataRow dr in dgvSemiDefectTable.Rows)
                        {
                            semiTestDefectEntity = new SemiTestDefectEntity();
                            // A defect row lacking a defect or a position sets dgvBack to 2 and
                            // records where it is. break leaves only this defect loop, so later
                            // detail rows are still read and can replace the recorded position.
                            if (dr["DefectID"] == null || dr["DefectID"].ToString() == string.Empty)
                            {
                                vFlag = true;
                                dgvBack = 2;
                                currentDgvSemiTestDefectDetailRow = row;
                                currentDgvSemiTestDetailRow = i;
                                // The defect row's own FilterCount, stamped by
                                // dgvDefectDetail_UserAddedRow or SetEditDataSource, names the
                                // table to show again.
                                currentFilterCount = Convert.ToInt32(dr["FilterCount"].ToString());
                                break;
                            }
                            semiTestDefectEntity.DefectID = Convert.ToInt32(dr["DefectID"]);
                            if (dr["DefectPositionID"] == null || dr["DefectPositionID"].ToString() == string.Empty)
                            {
                                vFlag = true;
                                dgvBack = 2;
                                currentDgvSemiTestDefectDetailRow = row;
                                currentDgvSemiTestDetailRow = i;
                                currentFilterCount = Convert.ToInt32(dr["FilterCount"].ToString());
                                break;
                            }
                            semiTestDefectEntity.DefectPositionID = Convert.ToInt32(dr["DefectPositionID"]);
                            semiTestDefectEntity.DefectNum = dr["DefectNum"].ToString() == string.Empty ? 0 : Convert.ToInt32(dr["DefectNum"]);
                            semiTestDefectEntity.ValueFlag = 1;
                            semiTestDefectEntitys.Add(semiTestDefectEntity);
                            row++;
                        }
                        semiTestDetailEntity.SemiTestDefects = semiTestDefectEntitys;
                    }
                    semiTestDetailEntitys.Add(semiTestDetailEntity);
                }
                semiTestEntitys[0].SemiTestDetails = semiTestDetailEntitys;
                if (vFlag)
                {
                    if (dgvBack == 1)
                    {
                        dgvSemiTestDetail.CurrentCell = null;
                        dgvSemiTestDetail.Rows[currentDgvSemiTestDetailRow].Selected = true;
                        MessageBox.Show("半检明细添加不完整", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Rebinds the defect grid to the failing row's table, selects the bad defect
                    // row and unlocks the grid so it can be fixed.
                    if (dgvBack == 2)
                    {
                        dgvSemiTestDetail.CurrentCell = null;
                        dgvSemiTestDetail.Rows[currentDgvSemiTestDetailRow].Selected = true;
                        dgvDefectDetail.DataSource = DSTableSemiTestDefectDetail.Tables[string.Format("{0}{1}", _TableName, currentFilterCount)];
                        dgvDefectDetail.CurrentCell = null;
                        dgvDefectDetail.Rows[currentDgvSemiTestDefectDetailRow].Selected = true;
                        dgvDefectDetail.ReadOnly = false;
                        MessageBox.Show("半检缺陷明细添加不完整", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }


                // semiTestEntitys always has length 1, so this only skips the call when the detail
                // table has no rows.
                if (semiTestEntitys.Length > 0 && DSTableSemiTestDetail.Tables[0].Rows.Count > 0)
                {
                    string strRet = (string)DoAsync(() =>
                    {
                        return PMModuleProxy.Service.AddSemiTest(semiTestEntitys);
                    });
                    // A null or empty reply means success; any other text is the server's message
                    // and is shown as it is.
                    if (string.IsNullOrEmpty(strRet))
                    {
                        // Editing is done as add-then-delete: the new copy is stored first and the
                        // old record is removed only after that succeeds, so a failed add leaves
                        // the old record in place.
                        if (_semiTestID > 0)
                        {
                            int _delSuccess = (int)DoAsync(() =>
                            {
                                return PMModuleProxy.Service.DeleteSemiTestDataByID(_semiTestID);
                            });
                        }
                      
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "新建" + this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Setting DialogResult closes the form when it is shown as a dialog; the
                        // resets below empty the header and the tables for reuse.
                        this.DialogResult = DialogResult.OK;
                        dtpDate.Value = System.DateTime.Now;
                        txtRemarks.Text = "";
                        // Clear and then AcceptChanges empty the detail table with no pending
                        // deletions; the grid is rebound to the same table.
                        DSTableSemiTestDetail.Tables[0].Rows.Clear();
                        DSTableSemiTestDetail.Tables[0].AcceptChanges();
                        // Every defect table is dropped, the one ending in 0 included, and the
                        // defect grid is unbound. _filterCount is not reset, so new rows continue
                        // from the last number, and the grid handlers create their tables again as
                        // rows are touched.
                        DSTableSemiTestDefectDetail.Tables.Clear();
                        dgvSemiTestDetail.DataSource = DSTableSemiTestDetail.Tables[0];
                        dgvDefectDetail.DataSource = null;
                    }
                    else
                    {
                        MessageBox.Show(strRet, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Reacts to each committed change in the detail grid. A new GoodsID fills the product
        /// columns, and every change makes sure the current row's defect table exists and shows it.
        /// </summary>
        private void dgvSemiTestDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is GoodsID in the designer's column order; the handler reads the current
            // cell's row rather than e.RowIndex.
            if (e.ColumnIndex == 2 && e.RowIndex != -1)//货号
            {
                if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value.ToString() != string.Empty)
                {
                    _currentfilterCount = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value);
                }
                if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["GoodsID"].Value.ToString() != string.Empty)
                {
                    DataTable dvGoods = GoodsID.DataSource as DataTable;
                    if (dvGoods != null && dvGoods.Rows.Count > 0)
                    {

                        // Looks up the chosen ID in the goods table bound in Load. GoodsID 5
                        // builds the filter GoodsID=5, and code, name, specification, model and
                        // type are copied from the first match.
                        DataRow[] drGoods = dvGoods.Select("GoodsID=" + dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["GoodsID"].Value.ToString());
                        if (drGoods.Length > 0)
                        {
                            dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["GoodsCode"].Value = drGoods[0]["GoodsCode"];
                            dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["GoodsName"].Value = drGoods[0]["GoodsName"];
                            dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["GoodsSpecification"].Value = drGoods[0]["GoodsSpecification"];
                            dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["GoodsModel"].Value = drGoods[0]["GoodsModel"];
                            dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["GoodsTypeName"].Value = drGoods[0]["GoodsTypeName"];

                        }
                    }
                }
            }
            if (e.RowIndex != -1)
            {
                // Only a row with a FilterCount value gets a defect table; otherwise the defect
                // grid keeps its current binding.
                if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value != null)
                {
                    if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value.ToString() != string.Empty)
                    {
                        _currentfilterCount = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value);
                    }
                    // Creates the defect table on demand, with the same four columns as in Load:
                    // FilterCount 3 gives a table ending in 3. The grid is then bound to it.
                    if (DSTableSemiTestDefectDetail.Tables.IndexOf(_TableName + this._currentfilterCount) == -1)
                    {
                        DataTable dtSemiTestDefectDetail = new DataTable(_TableName + this._currentfilterCount);
                        dtSemiTestDefectDetail.Columns.Add("DefectID", typeof(decimal));
                        dtSemiTestDefectDetail.Columns.Add("DefectPositionID", typeof(decimal));
                        dtSemiTestDefectDetail.Columns.Add("DefectNum");
                        dtSemiTestDefectDetail.Columns.Add("FilterCount");
                        DSTableSemiTestDefectDetail.Tables.Add(dtSemiTestDefectDetail);

                    }
                    dgvDefectDetail.DataSource = DSTableSemiTestDefectDetail.Tables[_TableName + this._currentfilterCount];

                }
            }
        }

        /// <summary>
        /// Keeps the defect grid in step with the detail grid. A row with a FilterCount shows its
        /// defect table and is editable; a row without one, such as the blank new row, makes the
        /// defect grid read-only. If no table has that name, the indexer gives null and the defect
        /// grid is left unbound.
        /// </summary>
        private void dgvSemiTestDetail_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSemiTestDetail.CurrentCell != null)
                {
                    if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value != null&&dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value.ToString() != string.Empty)
                    {
                        dgvDefectDetail.ReadOnly = false;
                        _currentfilterCount = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value);
                        dgvDefectDetail.DataSource = DSTableSemiTestDefectDetail.Tables[_TableName + this._currentfilterCount];
                    }
                    else
                    {
                        dgvDefectDetail.ReadOnly = true; 
                    }
    
                }
                  
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Runs when the user starts a new defect row. It selects the row, takes the FilterCount of
        /// the current detail row, makes sure that defect table exists, and writes the value into
        /// the hidden DefectFilterCount cell, which is bound to the FilterCount column that
        /// btnSave_Click reads back.
        /// </summary>
        private void dgvDefectDetail_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            int rowIndex=0;
            // An index of -1 falls back to selecting and reading row 0.
            if (e.Row.Index != -1)
            {
                dgvDefectDetail.Rows[e.Row.Index].Selected = true;
                rowIndex =dgvDefectDetail.CurrentCell.RowIndex ;
            }
            else
            {
                dgvDefectDetail.Rows[0].Selected = true;
            }
                string DefectFilterCount = "";
                if (dgvDefectDetail.Rows[rowIndex].Cells["DefectFilterCount"].Value != null)
                {
                    DefectFilterCount = dgvDefectDetail.Rows[rowIndex].Cells["DefectFilterCount"].Value.ToString(); ;
                }
                if (dgvSemiTestDetail.CurrentCell != null)
                {
                    _currentfilterCount = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value);
                }
                // Starts from the tracked value and prefers the detail row's own FilterCount when
                // it is not empty.
                int filterCount = _currentfilterCount;
                if (dgvSemiTestDetail.CurrentCell != null)
                {
                    if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value != null && dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value.ToString() != string.Empty)
                    {
                        filterCount = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value);
                    }
                }
                if (DSTableSemiTestDefectDetail.Tables.IndexOf(_TableName + filterCount) == -1)
                {
                    DataTable dtSemiTestDefectDetail = new DataTable(_TableName + filterCount);
                    dtSemiTestDefectDetail.Columns.Add("DefectID", typeof(decimal));
                    dtSemiTestDefectDetail.Columns.Add("DefectPositionID", typeof(decimal));
                    dtSemiTestDefectDetail.Columns.Add("DefectNum");
                    dtSemiTestDefectDetail.Columns.Add("FilterCount");
                    DSTableSemiTestDefectDetail.Tables.Add(dtSemiTestDefectDetail);
                }
                if (DefectFilterCount == string.Empty)
                {
                    dgvDefectDetail.Rows[dgvDefectDetail.CurrentCell.RowIndex].Cells["DefectFilterCount"].Value = filterCount;
                }
                dgvDefectDetail.Rows[dgvDefectDetail.CurrentCell.RowIndex].Cells["DefectFilterCount"].Value = filterCount;


        }
        /// <summary>
        /// Column 0 is DefectID. Committing its combo edit at once pushes the chosen value into the
        /// bound row instead of waiting until the cell is left.
        /// </summary>
        private void dgvDefectDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvDefectDetail.CurrentCell != null)
                {
                    if (dgvDefectDetail.CurrentCell.ColumnIndex == 0 && dgvDefectDetail.CurrentCell.RowIndex != -1)
                    {
                        if (dgvDefectDetail.IsCurrentCellDirty == true)
                        {
                            dgvDefectDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Locks the defect grid whenever no detail row is current; otherwise it unlocks the grid
        /// and refreshes _currentfilterCount from the current detail row.
        /// </summary>
        private void dgvDefectDetail_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvDefectDetail.CurrentCell != null)
                {
                    if (dgvSemiTestDetail.CurrentCell != null)
                    {
                        _currentfilterCount = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["FilterCount"].Value);
                        dgvDefectDetail.ReadOnly = false;
                    }
                    else
                    {
                        dgvDefectDetail.ReadOnly = true; 
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvSemiTestDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
           
            try
            {
            
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
          
        }

        /// <summary>
        /// Keeps ScrapNum at or below TestNum in each row; cancelling keeps the user in the cell
        /// until the value is fixed. Column 9 is ScrapNum and column 8 is TestNum, so each check
        /// compares the value being typed with the other cell's stored value.
        /// </summary>
        private void dgvSemiTestDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 9 && e.RowIndex != -1)//报废数
                {
                    DataGridViewRow dgvRow = dgvSemiTestDetail.Rows[e.RowIndex];
                    DataGridViewColumn dgvCol = dgvSemiTestDetail.Columns[e.ColumnIndex];
                    object obValue = dgvRow.Cells[dgvCol.Name].EditedFormattedValue;
                    int scrapNum = 0;
                    if (obValue.ToString() != string.Empty)
                    {
                        // With TestNum 10, a typed ScrapNum of 12 gives 12 > 10 and the edit is
                        // cancelled; 8 passes.
                        scrapNum = Convert.ToInt32(obValue.ToString());
                    }
                    else
                    {
                        // An empty scrap entry writes 0 to the cell, and that 0 is what gets
                        // compared with TestNum.
                        dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["ScrapNum"].Value = 0;
                    }
                    int testNum = 0;
                    if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["TestNum"].Value.ToString() != string.Empty)
                    {
                        testNum = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["TestNum"].Value);
                    
                    }
                   
                    if (scrapNum > testNum)
                    {
                        MessageBox.Show(string.Format("报废数不能大于总数", new object[] { }), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Cancel = true;
                        return;
                    }
                }
                if (e.ColumnIndex == 8 && e.RowIndex != -1)//总数
                {
                    DataGridViewRow dgvRow = dgvSemiTestDetail.Rows[e.RowIndex];
                    DataGridViewColumn dgvCol = dgvSemiTestDetail.Columns[e.ColumnIndex];
                    object obValue = dgvRow.Cells[dgvCol.Name].EditedFormattedValue;
                    int testNum = 0;
                    int scrapNum = 0;
                    if (obValue.ToString() != string.Empty)
                    {
                        testNum = Convert.ToInt32(obValue.ToString());
                    
                    }
                    // An empty ScrapNum counts as 0, so lowering TestNum fails only when a scrap
                    // count is already entered: with ScrapNum 4, a TestNum of 3 is rejected.
                    if (dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["ScrapNum"].Value.ToString() != string.Empty)
                    {
                        scrapNum = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["ScrapNum"].Value);
                       
                    }
                    if (scrapNum > testNum)
                    {
                        MessageBox.Show(string.Format("总数不能小于报废数", new object[] { }), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Cancel = true;
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// Fills the form from GetSemiTestByID, where Tables[0] is the header, Tables[1] the detail
        /// rows and Tables[2] the defects, joined to details by SemiTestDetailID. It must run after
        /// Load has created the tables and bound the lookups; errors are rethrown to Load's
        /// handler.
        /// </summary>
        private void SetEditDataSource()//编辑时加载原始数据
        {
            try
            {
                DataSet DSemiTestEdit = (DataSet)DoAsync(() =>
                {
                    return PMModuleProxy.Service.GetSemiTestByID(_semiTestID);
                });
                if (DSemiTestEdit != null && DSemiTestEdit.Tables[0].Rows.Count > 0)
                {
                    dropUserID.SelectedValue = DSemiTestEdit.Tables[0].Rows[0]["UserID"].ToString();
                    dtpDate.Value = Convert.ToDateTime(DSemiTestEdit.Tables[0].Rows[0]["TestDate"]);
                    txtRemarks.Text = DSemiTestEdit.Tables[0].Rows[0]["Remarks"].ToString();
                    // Kept for the concurrency check in btnSave_Click.
                    _OPTimeStamp = Convert.ToDateTime(DSemiTestEdit.Tables[0].Rows[0]["OPTimeStamp"]);
                    // SemiTestType is applied only when the header's UserID is not empty.
                    if (DSemiTestEdit.Tables[0].Rows[0]["UserID"].ToString() != string.Empty)
                    {
                        dropSemiTestType.SelectedValue = DSemiTestEdit.Tables[0].Rows[0]["SemiTestType"].ToString();
                    }
                    // AuditStatus 1 locks every input and disables save, leaving the record
                    // view-only.
                    if (Convert.ToInt32(DSemiTestEdit.Tables[0].Rows[0]["AuditStatus"]) == 1)
                    {
                        dropUserID.Enabled = false;
                        dtpDate.Enabled = false;
                        dgvSemiTestDetail.ReadOnly = true;
                        dgvDefectDetail.ReadOnly = true;
                        btnSave.Enabled = false;
                        dropSemiTestType.Enabled = false;
                        txtRemarks.Enabled = false;
                    }
                }
                if (DSemiTestEdit != null && DSemiTestEdit.Tables[1].Rows.Count > 0)
                {
                    for (int i = 0; i < DSemiTestEdit.Tables[1].Rows.Count; i++)
                    {
                        // Loaded details go into the detail table ending in 0, which Load bound to
                        // the grid. Each gets FilterCount equal to its index i, so the defects of
                        // detail i go into the table ending in i.
                        DataRow dr = DSTableSemiTestDetail.Tables[_TableName + "0"].NewRow();
                        dr["GroutingUserCode"] = string.Empty;
                        dr["GroutingUserID"] = DSemiTestEdit.Tables[1].Rows[i]["GroutingUserID"];
                        dr["GoodsID"] = DSemiTestEdit.Tables[1].Rows[i]["GoodsID"];
                        dr["GoodsCode"] = DSemiTestEdit.Tables[1].Rows[i]["GoodsCode"];
                        dr["GoodsName"] = DSemiTestEdit.Tables[1].Rows[i]["GoodsName"];
                        dr["GoodsSpecification"] = DSemiTestEdit.Tables[1].Rows[i]["GoodsSpecification"];
                        dr["GoodsModel"] = DSemiTestEdit.Tables[1].Rows[i]["GoodsModel"];
                        dr["GoodsTypeName"] = DSemiTestEdit.Tables[1].Rows[i]["GoodsTypeName"];
                        dr["TestNum"] = DSemiTestEdit.Tables[1].Rows[i]["TestNum"];
                        dr["ScrapNum"] = DSemiTestEdit.Tables[1].Rows[i]["ScrapNum"];
                        dr["ScrapReason"] = DSemiTestEdit.Tables[1].Rows[i]["ScrapReason"];
                        dr["Feedback"] = DSemiTestEdit.Tables[1].Rows[i]["Feedback"];
                        dr["FilterCount"] = i;
                        DSTableSemiTestDetail.Tables[_TableName + "0"].Rows.Add(dr);
                        // A detail with SemiTestDetailID 40 picks every defect row whose
                        // SemiTestDetailID is 40.
                        DataRow[] drFilter = DSemiTestEdit.Tables[2].Select("SemiTestDetailID=" + DSemiTestEdit.Tables[1].Rows[i]["SemiTestDetailID"]);
                        if (drFilter.Length > 0)
                        {
                            foreach (DataRow drSemiTestDefect in drFilter)
                            {
                                if (DSTableSemiTestDefectDetail.Tables.IndexOf(_TableName + i) == -1)
                                {
                                    DataTable dtSemiTestDefectDetail = new DataTable(_TableName + i);
                                    dtSemiTestDefectDetail.Columns.Add("DefectID", typeof(decimal));
                                    dtSemiTestDefectDetail.Columns.Add("DefectPositionID", typeof(decimal));
                                    dtSemiTestDefectDetail.Columns.Add("DefectNum");
                                    dtSemiTestDefectDetail.Columns.Add("FilterCount");
                                    DSTableSemiTestDefectDetail.Tables.Add(dtSemiTestDefectDetail);

                                }

                                DataRow drDefect = DSTableSemiTestDefectDetail.Tables[_TableName + i].NewRow();
                                drDefect["DefectID"] = drSemiTestDefect["DefectID"];
                                drDefect["DefectPositionID"] = drSemiTestDefect["DefectPositionID"];
                                drDefect["DefectNum"] = drSemiTestDefect["DefectNum"];
                                drDefect["FilterCount"] = i;
                                DSTableSemiTestDefectDetail.Tables[_TableName + i].Rows.Add(drDefect);
                            }
                        }
                        else
                        {
                            // A detail with no stored defects still gets an empty table, so
                            // selecting it gives the defect grid something to bind.
                            if (DSTableSemiTestDefectDetail.Tables.IndexOf(_TableName + i) == -1)
                            {
                                DataTable dtSemiTestDefectDetail = new DataTable(_TableName + i);
                                dtSemiTestDefectDetail.Columns.Add("DefectID", typeof(decimal));
                                dtSemiTestDefectDetail.Columns.Add("DefectPositionID", typeof(decimal));
                                dtSemiTestDefectDetail.Columns.Add("DefectNum");
                                dtSemiTestDefectDetail.Columns.Add("FilterCount");
                                DSTableSemiTestDefectDetail.Tables.Add(dtSemiTestDefectDetail);

                            }

                        }
                        // After n rows _filterCount is n, so the first row the user fills in next
                        // gets FilterCount n and a fresh table name.
                        _filterCount += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Calls GetUserPurview(4, current user) and joins the first column into a comma list: rows
        /// 12, 15 and 20 give "12,15,20". With no rows, _userPurviews stays empty. Load uses the
        /// list in an IN filter for both user dropdowns.
        /// </summary>
        protected void getPurview()
        {
            try
            {
                //读权限
                StringBuilder sb = new StringBuilder();
                DataSet ds = (DataSet)DoAsync(() =>
                {
                    return SystemModuleProxy.Service.GetUserPurview(4, LogInUserInfo.CurrentUser.UserID);
                });
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        sb.Append(dr[0].ToString() + ",");
                    }
                    // Drops the trailing comma left by the loop.
                    if (sb.Length > 0)
                        _userPurviews = sb.ToString().Substring(0, sb.Length - 1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
