/*
 * Shows production records for one procedure with a search panel above and, for the selected
 * record, its defect list below. Instance hands out one form per procedure ID and stamps it with
 * that ID and a title, which every later query and dialog reuses. Load applies user permissions,
 * sets today's time window and fills the kiln and kiln-car-position lists, each with an "all" row
 * keyed -99. Search, Add and Edit all build the same request from the panel and call the
 * production-data service. Selecting a row in the upper grid fetches that record's defects into
 * the lower grid.
 */
namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    using Brisalin.LANLEVO.PRD.Basics.BaseControls;
    using Brisalin.LANLEVO.PRD.Basics.BaseResources;
    using Brisalin.LANLEVO.PRD.Basics.DockPanel;
    using Brisalin.LANLEVO.PRD.Client.CommonModule;
    using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
    using Brisalin.LANLEVO.PRD.Client.DataModels;
    using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
    using Brisalin.LANLEVO.PRD.WCF.Proxys;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// A dockable form whose two grids sit in a horizontal split: production records in the upper
    /// panel and defects of the chosen record in the lower one.
    /// </summary>
    public class F_PM_1301 : DockPanelBase
    {
        /// <summary>
        /// Cache of open forms keyed by procedure ID; null until the first Instance call and reset
        /// to null whenever any cached form closes.
        /// </summary>
        private static Dictionary<int, F_PM_1301> _dicInstance = null;
        /// <summary>
        /// Row index of the production grid's current cell, recorded by SelectionChanged.
        /// </summary>
        private int _selecedRow;
        /// <summary>
        /// Procedure whose records this form lists; sent with every query and passed to the
        /// maintenance dialog.
        /// </summary>
        private int _currentProcedureID = 0;
        /// <summary>
        /// Title given by the caller; reused as the form text and passed on to the maintenance
        /// dialog.
        /// </summary>
        private string _fromTitle = null;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;
        private C_ToolStrip tsrOperate;
        private ToolStripButton tsbtnAdd;
        private ToolStripButton tsbtnEdit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbtnAdaptive;
        private ToolStripButton tsbtnClose;
        private C_GroupBox gbxCondition;
        private C_Button btnClearCondition;
        private C_Button btnSearch;
        private C_Label lblTo;
        private DateTimePicker dtpEndTime;
        private DateTimePicker dtpStartTime;
        private C_Label lblCreateTime;
        private C_Label lblUserCode;
        private C_Label lblGoodsName;
        private C_Label lblGoodsCode;
        private C_Label lblBarCode;
        private C_TextBox txtUserCode;
        private C_TextBox txtGoodsName;
        private C_TextBox txtGoodsCode;
        private C_TextBox txtBarCode;
        private C_DataGridView dgvDefect;
        private C_TextBox txtKilnCarName;
        private C_ComboBox cobKilnCarPosition;
        private C_Label c_Label3;
        private C_Label c_Label2;
        private C_ComboBox cobKilnName;
        private C_Label c_Label1;
        private C_DataGridView dgvProduction;
        private DataGridViewTextBoxColumn DefectName;
        private DataGridViewTextBoxColumn DefectPositionName;
        private DataGridViewTextBoxColumn DefectProcedureName;
        private DataGridViewTextBoxColumn DefectFine;
        private DataGridViewTextBoxColumn DefectUserName;
        private DataGridViewTextBoxColumn JobsName;
        private DataGridViewTextBoxColumn DefectRemarks;
        private SplitContainer splitContainer1;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn KilnCode;
        private DataGridViewTextBoxColumn KilnCarCode;
        private DataGridViewTextBoxColumn KilnCarPositionName;
        private DataGridViewTextBoxColumn ProductionDataID;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodsName;
        private DataGridViewTextBoxColumn GoodsTypeName;
        private DataGridViewTextBoxColumn UserCode;
        private DataGridViewTextBoxColumn OrganizationID;
        private DataGridViewTextBoxColumn GroutingMouldCode;
        private DataGridViewTextBoxColumn GroutingDate;
        private DataGridViewTextBoxColumn GroutingUserCode;
        private DataGridViewCheckBoxColumn IsPublicBody;
        private DataGridViewCheckBoxColumn SpecialRepairFlag;
        private DataGridViewTextBoxColumn GroutingNum;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn ProcedureModel;
        private DataGridViewTextBoxColumn ModelType;
        private DataGridViewTextBoxColumn PieceType;
        private DataGridViewTextBoxColumn CreateUserID;
        private DataGridViewTextBoxColumn Remarks;
        private DataGridViewTextBoxColumn KilnName;
        private DataGridViewTextBoxColumn KilnCarName;
        private DataGridViewTextBoxColumn KilnCarPosition;
        private DataGridViewTextBoxColumn LogoCodeName;
        private C_Label lblGoodsType;
        private ScbGoodsType scbGoodsType;
        private C_Label lblOrganization;
        private ScbOrganization scbOrganization;

        /// <summary>
        /// Takes button captions from the shared ButtonText resources so they override the designer
        /// captions; the form title is then set by Instance.
        /// </summary>
        public F_PM_1301()
        {
            this.InitializeComponent();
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
        /// Returns the cached form for procedureID or creates and caches a new one. On every call,
        /// including reuse, the procedure ID and title are overwritten, so a cached form always
        /// shows the title from its latest request.
        /// </summary>
        public static F_PM_1301 Instance(int procedureID, string fromTitle)
        {
            F_PM_1301 instance = null;
            // The first call, or the first call after a close reset the cache, builds a fresh
            // dictionary.
            if (_dicInstance == null)
            {
                _dicInstance = new Dictionary<int, F_PM_1301>();
                instance = new F_PM_1301();
                _dicInstance.Add(procedureID, instance);
            }
            else if (_dicInstance.ContainsKey(procedureID))
            {
                instance = _dicInstance[procedureID];
            }
            else
            {
                instance = new F_PM_1301();
                _dicInstance.Add(procedureID, instance);
            }
            // Set after the form is picked so both new and reused forms query the requested
            // procedure.
            instance._currentProcedureID = procedureID;
            instance._fromTitle = fromTitle;
            instance.Text = fromTitle;
            return instance;
        }

        /// <summary>
        /// Restores every search condition to its default, including the date window and the "all"
        /// entries of both lists.
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            //清空查询条件
            this.txtBarCode.Text = string.Empty;
            // Text fields are cleared to empty; CreatesearchProductionDataRequestEntity trims
            // them, so an empty field is sent as an empty string.
            this.txtGoodsCode.Text = string.Empty;
            this.txtGoodsName.Text = string.Empty;
            this.txtUserCode.Text = string.Empty;
            this.scbOrganization.ClearValue();//清空组织机构组件值
            this.scbGoodsType.ClearValue();//清空产品类别组件值
            // Start of today, e.g. any day D at 00:00.
            dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // Today at midnight plus one day minus one minute gives D 23:59, the last value the
            // minute-resolution picker can show for today.
            dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);
            // Index 0 is the "all" row that Load inserts first into the kiln list, so this relies
            // on Load having bound the list.
            this.cobKilnName.SelectedIndex = 0;
            this.txtKilnCarName.Text = string.Empty;
            // Index 0 is likewise the "all" row of the kiln-car-position list.
            this.cobKilnCarPosition.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                int selectrow = _selecedRow; //记录改变前行
                // Search and clear stay disabled for the remote call and are re-enabled on both
                // the normal and the catch path.
                this.btnSearch.Enabled = false;
                this.btnClearCondition.Enabled = false;
                SearchProductionDataEntity requestEntity = this.CreatesearchProductionDataRequestEntity();
                // DoAsync runs the service call through the base form and returns an object, cast
                // here to the result table.
                DataTable dataResult = (DataTable)this.DoAsync(delegate { return PMModuleProxy.Service.GetProductionData(requestEntity); });
                DataSet ds = new DataSet();
                // Wrapping the result in a DataSet lets it be stored in the base form's
                // DataSource; a null result makes Tables.Add throw, which the catch below handles.
                ds.Tables.Add(dataResult);
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                if (ds != null)
                {
                    // Stores the result on the base form's DataSource property before binding its
                    // first table to the upper grid.
                    this.DataSource = ds;
                    if ((this.DataSource != null) && (this.DataSource.Tables.Count > 0))
                    {
                        // Columns bind by their designer DataPropertyName, since Load turns off
                        // automatic column creation.
                        this.dgvProduction.DataSource = this.DataSource.Tables[0];
                        selectrow = 0;
                        if (this.DataSource.Tables[0].Rows.Count <= 0)
                        {
                            //提示查询没有结果
                            this.dgvDefect.DataSource = null;
                            // With no records there is no row to edit, so the defect grid is
                            // emptied and Edit is disabled before the notice.
                            this.tsbtnEdit.Enabled = false;
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            //重取列表选中行
                            if (selectrow >= 0)
                            {
                                if (selectrow >= ds.Tables[0].Rows.Count)
                                {
                                    this.dgvProduction.Rows[this.dgvProduction.Rows.Count - 1].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[this.dgvProduction.Rows.Count - 1].Cells["GoodsCode"];
                                }
                                else
                                {
                                    // Selecting a row raises SelectionChanged, which loads that
                                    // row's defects into the lower grid.
                                    this.dgvProduction.Rows[selectrow].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[selectrow].Cells["GoodsCode"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                // Logs and reports the exception with this form and method name so the click
                // handler itself does not throw.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Copies each search field into a new request entity; text fields are trimmed, Remarks is
        /// always empty and the procedure comes from _currentProcedureID.
        /// </summary>
        private SearchProductionDataEntity CreatesearchProductionDataRequestEntity()
        {
            //封装查询数据的实体
            SearchProductionDataEntity SearchProductionDataEntity = new SearchProductionDataEntity();
            //条码
            SearchProductionDataEntity.BarCode = this.txtBarCode.Text.Trim();
            //产品编码
            SearchProductionDataEntity.GoodsCode = this.txtGoodsCode.Text.Trim();
            //产品名称
            SearchProductionDataEntity.GoodsName = this.txtGoodsName.Text.Trim();
            //用户编码
            SearchProductionDataEntity.UserCode = this.txtUserCode.Text.Trim();
            //组织机构
            SearchProductionDataEntity.OrganizationID = this.scbOrganization.SearchedPKMember;
            //备注
            SearchProductionDataEntity.Remarks = "";
            //起始时间
            SearchProductionDataEntity.BeginDate = this.dtpStartTime.Value;
            //截止时间
            SearchProductionDataEntity.EndDate = this.dtpEndTime.Value;
            //工序ID
            SearchProductionDataEntity.ProcedureID = _currentProcedureID;

            // Kiln code is set only for a real selection; the "all" row has value -99, whose
            // string "-99" matches and leaves KilnCode at its default.
            if (this.cobKilnName.SelectedValue != null && !((-99).ToString()).Equals(this.cobKilnName.SelectedValue.ToString()))
            {
                SearchProductionDataEntity.KilnCode = this.cobKilnName.SelectedValue.ToString();
            }
            //窑车名称
            SearchProductionDataEntity.KilnCarCode = this.txtKilnCarName.Text.Trim();
            //窑车位置
            if (this.cobKilnCarPosition.SelectedValue != null && !((-99).ToString()).Equals(this.cobKilnCarPosition.SelectedValue.ToString()))
            {
                // Same -99 check for the kiln-car position; a real entry sends its DictionaryID
                // converted to an int.
                SearchProductionDataEntity.KilnCarPosition = Convert.ToInt32(this.cobKilnCarPosition.SelectedValue);
            }

            // Concatenating with "" turns a null selection into an empty string, so GoodsTypeCode
            // is never null.
            SearchProductionDataEntity.GoodsTypeCode = this.scbGoodsType.SearchedValue + "";

            return SearchProductionDataEntity;
        }

        /// <summary>
        /// Drops the whole cache, not just this form's entry, so the next Instance call for any
        /// procedure builds a new form.
        /// </summary>
        private void F_PM_1301_FormClosed(object sender, FormClosedEventArgs e)
        {
            _dicInstance = null;
        }

        /// <summary>
        /// 窑炉名称下拉框获取Datatable
        /// </summary>
        private DataTable GetMSTKilnInfo()
        {
            // Fetches kiln rows remotely with a flag built from Constant.ValueFlag.OFF; the first
            // table of the returned set is used.
            DataSet ds = (DataSet)this.DoAsync(delegate
            {
                byte flag = Convert.ToByte(Constant.ValueFlag.OFF);
                return SystemModuleProxy.Service.GetKilnData(flag);
            });


            DataTable dtResult = ds.Tables[0];
            // NewRow gives a row with the kiln table's schema; inserting it at index 0 makes "全部"
            // the first entry, which index 0 and the -99 checks depend on.
            DataRow drAll = dtResult.NewRow();
            drAll["KilnID"] = -99;
            drAll["KilnCode"] = -99;
            drAll["KilnName"] = "全部";
            dtResult.Rows.InsertAt(drAll, 0);

            return dtResult;
        }

        /// <summary>
        /// 窑车位置下拉框获取Datatable
        /// </summary>
        public DataTable GetMSTKilnCarPositionInfo()
        {
            // Loads dictionary entries of type Constant.TPC_TPC003 as the kiln-car-position list.
            DataTable dtResult = (DataTable)this.DoAsync(delegate { return CommonModuleProxy.Service.GetDataDictionaryByType(Constant.TPC_TPC003); });

            // Same "all" row pattern: DictionaryID -99 at index 0, matching the -99 check in the
            // request builder.
            DataRow drAll = dtResult.NewRow();
            drAll["DictionaryID"] = -99;
            drAll["DictionaryValue"] = "全部";
            dtResult.Rows.InsertAt(drAll, 0);

            return dtResult;
        }


        private void F_PM_1301_Load(object sender, EventArgs e)
        {
            try
            {
                // The Add button is shown first; the permission check then hides it from a user
                // without the right.
                this.tsbtnAdd.Visible = true;
                // Applies the current user's rights and function data to this form by its Name,
                // which can hide or disable toolbar items.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // Only the designer columns are shown, each bound by DataPropertyName, so extra
                // result columns stay hidden.
                this.dgvProduction.AutoGenerateColumns = false;
                dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);
                // No record is current yet at load, so Edit starts disabled.
                this.SetToolStripButtonEnable();
                this.cobKilnName.DataSource = this.GetMSTKilnInfo();
                // ValueMember is KilnCode, so SelectedValue is the kiln code or -99 for the "all"
                // row.
                this.cobKilnName.DisplayMember = "KilnName";
                this.cobKilnName.ValueMember = "KilnCode";
                this.cobKilnCarPosition.DataSource = this.GetMSTKilnCarPositionInfo();
                this.cobKilnCarPosition.DisplayMember = "DictionaryValue";
                // ValueMember is DictionaryID, read as an int when a real position is picked.
                this.cobKilnCarPosition.ValueMember = "DictionaryID";
            }
            catch (System.Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes every column of both grids to fit all cell contents, on demand only, since
            // both grids have automatic resizing turned off.
            this.dgvProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            this.dgvDefect.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 新建，进入窑前检验维护
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                // Opens the maintenance dialog for a new record under this procedure and title;
                // only an OK result triggers a refresh.
                F_PM_0902 f = new F_PM_0902(this._currentProcedureID, this._fromTitle);
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    SearchProductionDataEntity requestEntity = this.CreatesearchProductionDataRequestEntity();
                    // Re-runs the query with the current search conditions so the new record can
                    // appear.
                    DataTable dataResult = (DataTable)this.DoAsync(delegate { return PMModuleProxy.Service.GetProductionData(requestEntity); });
                    // An empty or null result leaves the grid showing its previous rows.
                    if ((dataResult != null) && (dataResult.Rows.Count > 0))
                    {
                        // Clearing DataSource first forces the grid to rebind to the new table.
                        this.dgvProduction.DataSource = null;
                        this.dgvProduction.DataSource = dataResult;
                        this.SetToolStripButtonEnable();
                        this.dgvProduction.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 点击行
        /// </summary>
        private void dgvProduction_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell is null while the grid is empty, so nothing is fetched then.
                if (this.dgvProduction.CurrentCell != null)
                {
                    //行编辑中或主单未单击
                    if (this.txtBarCode.ReadOnly)
                    {
                        // While the bar code box is read-only the defect list is not reloaded.
                        return;
                    }
                    // Stored for btnSearch_Click, which reads it before running a new query.
                    this._selecedRow = this.dgvProduction.CurrentCell.RowIndex;
                    this.dgvDefect.DataSource = null;
                    // The hidden ProductionDataID column supplies the record key for the defect
                    // query.
                    int productionDataID = Convert.ToInt32(this.dgvProduction.Rows[this._selecedRow].Cells["ProductionDataID"].Value.ToString());
                    DataSet ds = (DataSet)this.DoAsync(delegate { return PMModuleProxy.Service.GetProductionDefectByProductionDataID(productionDataID); });
                    // When the record has no defects the lower grid stays empty, as cleared above,
                    // and Edit is left as it was.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        this.tsbtnEdit.Enabled = true;
                        this.dgvDefect.DataSource = ds.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a current row.
                if (this.dgvProduction.CurrentRow != null)
                {
                    string BarCode = this.dgvProduction.CurrentRow.Cells["BarCode"].Value.ToString();
                    // The service checks the bar code first; a result of -100 blocks editing with
                    // a warning naming that bar code.
                    int totalCount = (int)this.DoAsync(delegate { return PMModuleProxy.Service.CheckWasteScrapProduct(BarCode); });
                    if (totalCount == -100)
                    {
                        MessageBox.Show("条码[" + BarCode + "]不是废品，不能进行编辑", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    int ID = Convert.ToInt32(this.dgvProduction.CurrentRow.Cells["ProductionDataID"].Value);
                    // The third argument opens the same dialog on the existing record by its
                    // ProductionDataID.
                    F_PM_0902 f = new F_PM_0902(this._currentProcedureID, this._fromTitle, ID);
                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        // After OK the list is requeried with the current conditions, as after
                        // Add.
                        SearchProductionDataEntity requestEntity = this.CreatesearchProductionDataRequestEntity();
                        DataTable dataResult = (DataTable)this.DoAsync(delegate { return PMModuleProxy.Service.GetProductionData(requestEntity); });
                        if ((dataResult != null) && (dataResult.Rows.Count > 0))
                        {
                            this.dgvProduction.DataSource = null;
                            this.dgvProduction.DataSource = dataResult;
                            this.SetToolStripButtonEnable();
                            this.dgvProduction.ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        //按钮权限方法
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

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which resets the instance cache.
            this.Close();
        }

        /// <summary>
        /// Standard designer disposal: the component container is disposed only on an explicit
        /// Dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, search panel and both grids, binds each grid column to a result
        /// field by DataPropertyName and hooks the click, selection, load and close handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PM_1301));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.tsrOperate = new C_ToolStrip();
            this.tsbtnAdd = new ToolStripButton();
            this.tsbtnEdit = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnAdaptive = new ToolStripButton();
            this.tsbtnClose = new ToolStripButton();
            this.gbxCondition = new C_GroupBox();
            this.lblOrganization = new C_Label();
            this.scbOrganization = new ScbOrganization();
            this.lblGoodsType = new C_Label();
            this.scbGoodsType = new ScbGoodsType();
            this.txtKilnCarName = new C_TextBox();
            this.cobKilnCarPosition = new C_ComboBox();
            this.c_Label3 = new C_Label();
            this.c_Label2 = new C_Label();
            this.cobKilnName = new C_ComboBox();
            this.c_Label1 = new C_Label();
            this.btnClearCondition = new C_Button();
            this.btnSearch = new C_Button();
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
            this.dgvDefect = new C_DataGridView();
            this.DefectName = new DataGridViewTextBoxColumn();
            this.DefectPositionName = new DataGridViewTextBoxColumn();
            this.DefectProcedureName = new DataGridViewTextBoxColumn();
            this.DefectFine = new DataGridViewTextBoxColumn();
            this.DefectUserName = new DataGridViewTextBoxColumn();
            this.JobsName = new DataGridViewTextBoxColumn();
            this.DefectRemarks = new DataGridViewTextBoxColumn();
            this.dgvProduction = new C_DataGridView();
            this.BarCode = new DataGridViewTextBoxColumn();
            this.KilnCode = new DataGridViewTextBoxColumn();
            this.KilnCarCode = new DataGridViewTextBoxColumn();
            this.KilnCarPositionName = new DataGridViewTextBoxColumn();
            this.ProductionDataID = new DataGridViewTextBoxColumn();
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
            this.KilnName = new DataGridViewTextBoxColumn();
            this.KilnCarName = new DataGridViewTextBoxColumn();
            this.KilnCarPosition = new DataGridViewTextBoxColumn();
            this.LogoCodeName = new DataGridViewTextBoxColumn();
            this.splitContainer1 = new SplitContainer();
            this.tsrOperate.SuspendLayout();
            this.gbxCondition.SuspendLayout();
            ((ISupportInitialize)(this.dgvDefect)).BeginInit();
            ((ISupportInitialize)(this.dgvProduction)).BeginInit();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = Color.Transparent;
            this.tsrOperate.BackgroundImage = Properties.Resources.functionbackground;
            this.tsrOperate.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.toolStripSeparator1,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new Size(1102, 35);
            this.tsrOperate.TabIndex = 25;
            this.tsrOperate.Text = "toolStrip1";
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new Size(60, 25);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new Size(60, 25);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Click += new EventHandler(this.tsbtnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new EventHandler(this.tsbtnClose_Click);
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbxCondition.BackColor = Color.Transparent;
            this.gbxCondition.BackgroundImage = ((Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.lblOrganization);
            this.gbxCondition.Controls.Add(this.scbOrganization);
            this.gbxCondition.Controls.Add(this.lblGoodsType);
            this.gbxCondition.Controls.Add(this.scbGoodsType);
            this.gbxCondition.Controls.Add(this.txtKilnCarName);
            this.gbxCondition.Controls.Add(this.cobKilnCarPosition);
            this.gbxCondition.Controls.Add(this.c_Label3);
            this.gbxCondition.Controls.Add(this.c_Label2);
            this.gbxCondition.Controls.Add(this.cobKilnName);
            this.gbxCondition.Controls.Add(this.c_Label1);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.btnSearch);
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
            this.gbxCondition.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new Point(0, 39);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new Size(1090, 105);
            this.gbxCondition.TabIndex = 28;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.BackColor = Color.Transparent;
            this.lblOrganization.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOrganization.ForeColor = SystemColors.ControlText;
            this.lblOrganization.Location = new Point(205, 49);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new Size(53, 12);
            this.lblOrganization.TabIndex = 55;
            this.lblOrganization.Text = "组织机构";
            // 
            // scbOrganization
            // 
            this.scbOrganization.CheckedData = null;
            this.scbOrganization.IsOnlyDisplayEnd = false;
            this.scbOrganization.Location = new Point(264, 46);
            this.scbOrganization.Name = "scbOrganization";
            this.scbOrganization.Size = new Size(134, 21);
            this.scbOrganization.TabIndex = 54;
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.AutoSize = true;
            this.lblGoodsType.BackColor = SystemColors.Control;
            this.lblGoodsType.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsType.ForeColor = SystemColors.ControlText;
            this.lblGoodsType.Location = new Point(649, 22);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new Size(53, 12);
            this.lblGoodsType.TabIndex = 53;
            this.lblGoodsType.Text = "产品类别";
            // 
            // scbGoodsType
            // 
            this.scbGoodsType.CheckedData = null;
            this.scbGoodsType.IsOnlyDisplayEnd = false;
            this.scbGoodsType.Location = new Point(706, 18);
            this.scbGoodsType.Name = "scbGoodsType";
            this.scbGoodsType.Size = new Size(134, 21);
            this.scbGoodsType.TabIndex = 52;
            // 
            // txtKilnCarName
            // 
            this.txtKilnCarName.BackColor = SystemColors.Window;
            this.txtKilnCarName.BackgroundColor = SystemColors.Window;
            this.txtKilnCarName.CharacterCasing = CharacterCasing.Upper;
            this.txtKilnCarName.ErrorMessage = "";
            this.txtKilnCarName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtKilnCarName.Location = new Point(264, 74);
            this.txtKilnCarName.MaxLength = 500;
            this.txtKilnCarName.Name = "txtKilnCarName";
            this.txtKilnCarName.Size = new Size(134, 21);
            this.txtKilnCarName.TabIndex = 10;
            // 
            // cobKilnCarPosition
            // 
            this.cobKilnCarPosition.BackgroundColor = SystemColors.Window;
            this.cobKilnCarPosition.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cobKilnCarPosition.FormattingEnabled = true;
            this.cobKilnCarPosition.Location = new Point(487, 75);
            this.cobKilnCarPosition.Name = "cobKilnCarPosition";
            this.cobKilnCarPosition.Size = new Size(134, 20);
            this.cobKilnCarPosition.TabIndex = 11;
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = Color.Transparent;
            this.c_Label3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = SystemColors.ControlText;
            this.c_Label3.Location = new Point(428, 78);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new Size(53, 12);
            this.c_Label3.TabIndex = 51;
            this.c_Label3.Text = "窑车位置";
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = Color.Transparent;
            this.c_Label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = SystemColors.ControlText;
            this.c_Label2.Location = new Point(229, 78);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new Size(29, 12);
            this.c_Label2.TabIndex = 50;
            this.c_Label2.Text = "窑车";
            // 
            // cobKilnName
            // 
            this.cobKilnName.BackgroundColor = SystemColors.Window;
            this.cobKilnName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cobKilnName.FormattingEnabled = true;
            this.cobKilnName.Location = new Point(65, 75);
            this.cobKilnName.Name = "cobKilnName";
            this.cobKilnName.Size = new Size(134, 20);
            this.cobKilnName.TabIndex = 9;
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = Color.Transparent;
            this.c_Label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = SystemColors.ControlText;
            this.c_Label1.Location = new Point(30, 78);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new Size(29, 12);
            this.c_Label1.TabIndex = 49;
            this.c_Label1.Text = "窑炉";
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClearCondition.BackColor = Color.Transparent;
            this.btnClearCondition.BackgroundImage = ((Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = Color.White;
            this.btnClearCondition.Location = new Point(999, 67);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new Size(85, 30);
            this.btnClearCondition.TabIndex = 13;
            this.btnClearCondition.Text = "清空条件";
            this.btnClearCondition.UseVisualStyleBackColor = true;
            this.btnClearCondition.Click += new EventHandler(this.btnClearCondition_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSearch.BackColor = Color.Transparent;
            this.btnSearch.BackgroundImage = ((Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = Color.White;
            this.btnSearch.Location = new Point(908, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(85, 30);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = Color.Transparent;
            this.lblTo.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTo.ForeColor = SystemColors.ControlText;
            this.lblTo.Location = new Point(627, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(77, 12);
            this.lblTo.TabIndex = 35;
            this.lblTo.Text = "操作时间结束";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new Point(706, 46);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(134, 21);
            this.dtpEndTime.TabIndex = 8;
            this.dtpEndTime.Value = new DateTime(2014, 9, 23, 0, 0, 0, 0);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new Point(487, 46);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new Size(134, 21);
            this.dtpStartTime.TabIndex = 7;
            this.dtpStartTime.Value = new DateTime(2014, 9, 24, 0, 0, 0, 0);
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.BackColor = Color.Transparent;
            this.lblCreateTime.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblCreateTime.ForeColor = SystemColors.ControlText;
            this.lblCreateTime.Location = new Point(406, 50);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new Size(77, 12);
            this.lblCreateTime.TabIndex = 29;
            this.lblCreateTime.Text = "操作时间开始";
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.BackColor = Color.Transparent;
            this.lblUserCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblUserCode.ForeColor = SystemColors.ControlText;
            this.lblUserCode.Location = new Point(6, 50);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new Size(53, 12);
            this.lblUserCode.TabIndex = 20;
            this.lblUserCode.Text = "生产工号";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.BackColor = Color.Transparent;
            this.lblGoodsName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsName.ForeColor = SystemColors.ControlText;
            this.lblGoodsName.Location = new Point(428, 22);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new Size(53, 12);
            this.lblGoodsName.TabIndex = 21;
            this.lblGoodsName.Text = "产品名称";
            // 
            // lblGoodsCode
            // 
            this.lblGoodsCode.AutoSize = true;
            this.lblGoodsCode.BackColor = Color.Transparent;
            this.lblGoodsCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsCode.ForeColor = SystemColors.ControlText;
            this.lblGoodsCode.Location = new Point(205, 22);
            this.lblGoodsCode.Name = "lblGoodsCode";
            this.lblGoodsCode.Size = new Size(53, 12);
            this.lblGoodsCode.TabIndex = 22;
            this.lblGoodsCode.Text = "产品编码";
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.BackColor = Color.Transparent;
            this.lblBarCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblBarCode.ForeColor = SystemColors.ControlText;
            this.lblBarCode.Location = new Point(6, 22);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new Size(53, 12);
            this.lblBarCode.TabIndex = 23;
            this.lblBarCode.Text = "产品条码";
            // 
            // txtUserCode
            // 
            this.txtUserCode.BackColor = SystemColors.Window;
            this.txtUserCode.BackgroundColor = SystemColors.Window;
            this.txtUserCode.CharacterCasing = CharacterCasing.Upper;
            this.txtUserCode.ErrorMessage = "";
            this.txtUserCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtUserCode.Location = new Point(65, 46);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new Size(134, 21);
            this.txtUserCode.TabIndex = 5;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.BackColor = SystemColors.Window;
            this.txtGoodsName.BackgroundColor = SystemColors.Window;
            this.txtGoodsName.ErrorMessage = "";
            this.txtGoodsName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.Location = new Point(487, 18);
            this.txtGoodsName.MaxLength = 20;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new Size(134, 21);
            this.txtGoodsName.TabIndex = 3;
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.BackColor = SystemColors.Window;
            this.txtGoodsCode.BackgroundColor = SystemColors.Window;
            this.txtGoodsCode.CharacterCasing = CharacterCasing.Upper;
            this.txtGoodsCode.ErrorMessage = "";
            this.txtGoodsCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.ImeMode = ImeMode.Off;
            this.txtGoodsCode.Location = new Point(264, 18);
            this.txtGoodsCode.MaxLength = 10;
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new Size(134, 21);
            this.txtGoodsCode.TabIndex = 2;
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = SystemColors.Window;
            this.txtBarCode.BackgroundColor = SystemColors.Window;
            this.txtBarCode.CharacterCasing = CharacterCasing.Upper;
            this.txtBarCode.ErrorMessage = "";
            this.txtBarCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.Location = new Point(65, 18);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new Size(134, 21);
            this.txtBarCode.TabIndex = 1;
            // 
            // dgvDefect
            // 
            this.dgvDefect.AllowUserToAddRows = false;
            this.dgvDefect.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvDefect.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDefect.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDefect.CellBackColorReadOnly = SystemColors.Control;
            this.dgvDefect.CellHeight = 23;
            this.dgvDefect.ChildNodeColumnName = null;
            this.dgvDefect.ChildNodeColumnText = null;
            this.dgvDefect.ColumnDeep = 1;
            this.dgvDefect.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvDefect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDefect.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDefect.Columns.AddRange(new DataGridViewColumn[] {
            this.DefectName,
            this.DefectPositionName,
            this.DefectProcedureName,
            this.DefectFine,
            this.DefectUserName,
            this.JobsName,
            this.DefectRemarks});
            this.dgvDefect.ColumnTreeView = null;
            this.dgvDefect.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvDefect.Dock = DockStyle.Fill;
            this.dgvDefect.DynamicColumnName = "";
            this.dgvDefect.EnableHeadersVisualStyles = false;
            this.dgvDefect.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvDefect.FormatQuantityColumns = null;
            this.dgvDefect.HorizontalMergeColumn = null;
            this.dgvDefect.IsAutoCountSum = true;
            this.dgvDefect.IsAutoResizeColumns = false;
            this.dgvDefect.IsClickF12 = false;
            this.dgvDefect.IsOpenMergeCellFlag = false;
            this.dgvDefect.IsSubTotalFlag = false;
            this.dgvDefect.IsTopDeep = false;
            this.dgvDefect.Location = new Point(0, 0);
            this.dgvDefect.Margin = new Padding(0);
            this.dgvDefect.MergeColumnNames = null;
            this.dgvDefect.MergeDetailColumnNames = null;
            this.dgvDefect.MergeDetailOnlyColumn = null;
            this.dgvDefect.MergeOnlyColumn = null;
            this.dgvDefect.MultiSelect = false;
            this.dgvDefect.Name = "dgvDefect";
            this.dgvDefect.ReadOnly = true;
            this.dgvDefect.RefreshAtHscroll = false;
            this.dgvDefect.RowHeadersWidth = 50;
            this.dgvDefect.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvDefect.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDefect.RowTemplate.Height = 25;
            this.dgvDefect.Size = new Size(1090, 171);
            this.dgvDefect.SortOrderColumnName = null;
            this.dgvDefect.TabIndex = 0;
            this.dgvDefect.Tag = true;
            this.dgvDefect.TotalSumColumns = null;
            this.dgvDefect.ViewRowFilter = "";
            // 
            // DefectName
            // 
            this.DefectName.DataPropertyName = "DefectName";
            this.DefectName.HeaderText = "缺陷";
            this.DefectName.Name = "DefectName";
            this.DefectName.ReadOnly = true;
            // 
            // DefectPositionName
            // 
            this.DefectPositionName.DataPropertyName = "DefectPositionName";
            this.DefectPositionName.HeaderText = "缺陷位置";
            this.DefectPositionName.Name = "DefectPositionName";
            this.DefectPositionName.ReadOnly = true;
            // 
            // DefectProcedureName
            // 
            this.DefectProcedureName.DataPropertyName = "DefectProcedureName";
            this.DefectProcedureName.HeaderText = "责任工序";
            this.DefectProcedureName.Name = "DefectProcedureName";
            this.DefectProcedureName.ReadOnly = true;
            // 
            // DefectFine
            // 
            this.DefectFine.DataPropertyName = "DefectFine";
            this.DefectFine.HeaderText = "缺陷扣罚";
            this.DefectFine.Name = "DefectFine";
            this.DefectFine.ReadOnly = true;
            // 
            // DefectUserName
            // 
            this.DefectUserName.DataPropertyName = "DefectUserName";
            this.DefectUserName.HeaderText = "责任工号";
            this.DefectUserName.Name = "DefectUserName";
            this.DefectUserName.ReadOnly = true;
            // 
            // JobsName
            // 
            this.JobsName.DataPropertyName = "JobsName";
            this.JobsName.HeaderText = "责任工种";
            this.JobsName.Name = "JobsName";
            this.JobsName.ReadOnly = true;
            // 
            // DefectRemarks
            // 
            this.DefectRemarks.DataPropertyName = "Remarks";
            this.DefectRemarks.HeaderText = "备注";
            this.DefectRemarks.MaxInputLength = 200;
            this.DefectRemarks.Name = "DefectRemarks";
            this.DefectRemarks.ReadOnly = true;
            this.DefectRemarks.Resizable = DataGridViewTriState.True;
            this.DefectRemarks.Width = 200;
            // 
            // dgvProduction
            // 
            this.dgvProduction.AllowUserToAddRows = false;
            this.dgvProduction.AllowUserToDeleteRows = false;
            this.dgvProduction.AllowUserToModifyRows = true;
            this.dgvProduction.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvProduction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProduction.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvProduction.CellBackColorReadOnly = SystemColors.Control;
            this.dgvProduction.CellHeight = 23;
            this.dgvProduction.ChildNodeColumnName = null;
            this.dgvProduction.ChildNodeColumnText = null;
            this.dgvProduction.ColumnDeep = 1;
            this.dgvProduction.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.White;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvProduction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProduction.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProduction.Columns.AddRange(new DataGridViewColumn[] {
            this.BarCode,
            this.KilnCode,
            this.KilnCarCode,
            this.KilnCarPositionName,
            this.ProductionDataID,
            this.GoodsCode,
            this.GoodsName,
            this.GoodsTypeName,
            this.UserCode,
            this.OrganizationID,
            this.GroutingMouldCode,
            this.GroutingDate,
            this.GroutingUserCode,
            this.IsPublicBody,
            this.SpecialRepairFlag,
            this.GroutingNum,
            this.CreateTime,
            this.ProcedureModel,
            this.ModelType,
            this.PieceType,
            this.CreateUserID,
            this.Remarks,
            this.KilnName,
            this.KilnCarName,
            this.KilnCarPosition,
            this.LogoCodeName});
            this.dgvProduction.ColumnTreeView = null;
            this.dgvProduction.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvProduction.Dock = DockStyle.Fill;
            this.dgvProduction.DynamicColumnName = "";
            this.dgvProduction.EnableHeadersVisualStyles = false;
            this.dgvProduction.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvProduction.FormatQuantityColumns = null;
            this.dgvProduction.HorizontalMergeColumn = null;
            this.dgvProduction.IsAutoCountSum = true;
            this.dgvProduction.IsAutoResizeColumns = false;
            this.dgvProduction.IsClickF12 = false;
            this.dgvProduction.IsOpenMergeCellFlag = false;
            this.dgvProduction.IsSubTotalFlag = false;
            this.dgvProduction.IsTopDeep = false;
            this.dgvProduction.Location = new Point(0, 0);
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
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvProduction.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProduction.RowTemplate.Height = 21;
            this.dgvProduction.Size = new Size(1090, 189);
            this.dgvProduction.SortOrderColumnName = null;
            this.dgvProduction.TabIndex = 34;
            this.dgvProduction.Tag = true;
            this.dgvProduction.TotalSumColumns = null;
            this.dgvProduction.ViewRowFilter = "";
            this.dgvProduction.SelectionChanged += new EventHandler(this.dgvProduction_SelectionChanged);
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "产品条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // KilnCode
            // 
            this.KilnCode.DataPropertyName = "KilnCode";
            this.KilnCode.HeaderText = "窑炉编码";
            this.KilnCode.Name = "KilnCode";
            this.KilnCode.ReadOnly = true;
            // 
            // KilnCarCode
            // 
            this.KilnCarCode.DataPropertyName = "KilnCarCode";
            this.KilnCarCode.HeaderText = "窑车编码";
            this.KilnCarCode.Name = "KilnCarCode";
            this.KilnCarCode.ReadOnly = true;
            // 
            // KilnCarPositionName
            // 
            this.KilnCarPositionName.DataPropertyName = "KilnCarPositionName";
            this.KilnCarPositionName.HeaderText = "窑车位置";
            this.KilnCarPositionName.Name = "KilnCarPositionName";
            this.KilnCarPositionName.ReadOnly = true;
            // 
            // ProductionDataID
            // 
            this.ProductionDataID.DataPropertyName = "ProductionDataID";
            this.ProductionDataID.HeaderText = "生产数据ID";
            this.ProductionDataID.Name = "ProductionDataID";
            this.ProductionDataID.ReadOnly = true;
            this.ProductionDataID.Visible = false;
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
            // GoodsTypeName
            // 
            this.GoodsTypeName.DataPropertyName = "GoodsTypeName";
            this.GoodsTypeName.HeaderText = "产品类别";
            this.GoodsTypeName.Name = "GoodsTypeName";
            this.GoodsTypeName.ReadOnly = true;
            // 
            // UserCode
            // 
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "生产工号";
            this.UserCode.Name = "UserCode";
            this.UserCode.ReadOnly = true;
            // 
            // OrganizationID
            // 
            this.OrganizationID.DataPropertyName = "OrganizationName";
            this.OrganizationID.HeaderText = "所属部门";
            this.OrganizationID.Name = "OrganizationID";
            this.OrganizationID.ReadOnly = true;
            // 
            // GroutingMouldCode
            // 
            this.GroutingMouldCode.DataPropertyName = "GroutingMouldCode";
            this.GroutingMouldCode.HeaderText = "模具编号";
            this.GroutingMouldCode.Name = "GroutingMouldCode";
            this.GroutingMouldCode.ReadOnly = true;
            // 
            // GroutingDate
            // 
            this.GroutingDate.DataPropertyName = "GroutingDate";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            dataGridViewCellStyle7.NullValue = null;
            this.GroutingDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.GroutingDate.HeaderText = "注浆日期";
            this.GroutingDate.Name = "GroutingDate";
            this.GroutingDate.ReadOnly = true;
            // 
            // GroutingUserCode
            // 
            this.GroutingUserCode.DataPropertyName = "GroutingUserCode";
            this.GroutingUserCode.HeaderText = "成型工号";
            this.GroutingUserCode.Name = "GroutingUserCode";
            this.GroutingUserCode.ReadOnly = true;
            // 
            // IsPublicBody
            // 
            this.IsPublicBody.DataPropertyName = "IsPublicBody";
            this.IsPublicBody.FalseValue = "0";
            this.IsPublicBody.HeaderText = "公坯标识";
            this.IsPublicBody.Name = "IsPublicBody";
            this.IsPublicBody.ReadOnly = true;
            this.IsPublicBody.Resizable = DataGridViewTriState.True;
            this.IsPublicBody.SortMode = DataGridViewColumnSortMode.Automatic;
            this.IsPublicBody.TrueValue = "1";
            // 
            // SpecialRepairFlag
            // 
            this.SpecialRepairFlag.DataPropertyName = "SpecialRepairFlag";
            this.SpecialRepairFlag.FalseValue = "0";
            this.SpecialRepairFlag.HeaderText = "干补标识";
            this.SpecialRepairFlag.Name = "SpecialRepairFlag";
            this.SpecialRepairFlag.ReadOnly = true;
            this.SpecialRepairFlag.TrueValue = "1";
            // 
            // GroutingNum
            // 
            this.GroutingNum.DataPropertyName = "GroutingNum";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.GroutingNum.DefaultCellStyle = dataGridViewCellStyle8;
            this.GroutingNum.HeaderText = "注浆次数";
            this.GroutingNum.Name = "GroutingNum";
            this.GroutingNum.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle9.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewCellStyle9.NullValue = null;
            this.CreateTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.CreateTime.HeaderText = "操作时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Width = 120;
            // 
            // ProcedureModel
            // 
            this.ProcedureModel.DataPropertyName = "ProcedureModel";
            this.ProcedureModel.HeaderText = "工序模型";
            this.ProcedureModel.Name = "ProcedureModel";
            this.ProcedureModel.ReadOnly = true;
            this.ProcedureModel.Visible = false;
            // 
            // ModelType
            // 
            this.ModelType.DataPropertyName = "rocedureModelTypeName";
            this.ModelType.HeaderText = "工序类别";
            this.ModelType.Name = "ModelType";
            this.ModelType.ReadOnly = true;
            this.ModelType.Visible = false;
            // 
            // PieceType
            // 
            this.PieceType.DataPropertyName = "PieceType";
            this.PieceType.HeaderText = "计件模式";
            this.PieceType.Name = "PieceType";
            this.PieceType.ReadOnly = true;
            this.PieceType.Visible = false;
            // 
            // CreateUserID
            // 
            this.CreateUserID.DataPropertyName = "barusername";
            this.CreateUserID.HeaderText = "操作者";
            this.CreateUserID.Name = "CreateUserID";
            this.CreateUserID.ReadOnly = true;
            this.CreateUserID.Width = 60;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.Visible = false;
            // 
            // KilnName
            // 
            this.KilnName.DataPropertyName = "KilnName";
            this.KilnName.HeaderText = "窑炉名称";
            this.KilnName.Name = "KilnName";
            this.KilnName.ReadOnly = true;
            this.KilnName.Visible = false;
            // 
            // KilnCarName
            // 
            this.KilnCarName.DataPropertyName = "KilnCarName";
            this.KilnCarName.HeaderText = "窑车名称";
            this.KilnCarName.Name = "KilnCarName";
            this.KilnCarName.ReadOnly = true;
            this.KilnCarName.Visible = false;
            // 
            // KilnCarPosition
            // 
            this.KilnCarPosition.DataPropertyName = "KilnCarPosition";
            this.KilnCarPosition.HeaderText = "窑车位置";
            this.KilnCarPosition.Name = "KilnCarPosition";
            this.KilnCarPosition.ReadOnly = true;
            this.KilnCarPosition.Visible = false;
            // 
            // LogoCodeName
            // 
            this.LogoCodeName.DataPropertyName = "LogoCodeName";
            this.LogoCodeName.HeaderText = "商标";
            this.LogoCodeName.Name = "LogoCodeName";
            this.LogoCodeName.ReadOnly = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.Location = new Point(0, 150);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvProduction);
            this.splitContainer1.Panel2.Controls.Add(this.dgvDefect);
            this.splitContainer1.Size = new Size(1090, 364);
            this.splitContainer1.SplitterDistance = 189;
            this.splitContainer1.TabIndex = 35;
            // 
            // F_PM_1301
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1102, 514);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.tsrOperate);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_PM_1301";
            this.Text = "入窑前检验一览";
            this.FormClosed += new FormClosedEventHandler(this.F_PM_1301_FormClosed);
            this.Load += new EventHandler(this.F_PM_1301_Load);
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            ((ISupportInitialize)(this.dgvDefect)).EndInit();
            ((ISupportInitialize)(this.dgvProduction)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
