/*
 * A form, cached per procedure ID, for querying production records. The filters are barcode,
 * goods, worker, organization, a time window, kiln, kiln car and position. Matching rows go to the
 * upper grid, and the defects of the selected row load into the lower grid. Instance hands out one
 * form per procedure ID from a static dictionary and stamps the ID and menu title on it. The Load
 * handler fills the kiln and kiln-car-position combo boxes, each with a leading "全部" row valued
 * -99 that means no filter. Search, new and edit all rebuild the same request entity from the
 * filter controls and fetch through DoAsync. Closing any form discards the whole dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;


using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 生产数据浏览
    /// </summary>
    public partial class F_PM_1201 : Basics.DockPanel.DockPanelBase
    {
        //单例模式字典
        private static Dictionary<int, F_PM_1201> _dicInstance;
        //记录当前操作顺序
        private int _selecedRow = 0;
        //工序ID
        private int _currentProcedureID = 0;

        //菜单名
        private String _fromTitle = String.Empty;

        #region 构造函数
        /// <summary>
        /// 生产数据浏览
        /// </summary>
        public F_PM_1201()
        {
            //初始化页面
            InitializeComponent();

            // The designer captions are replaced with the shared ButtonText strings, and the group
            // box title loses the ▼ marker it has in the designer.
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            gbxCondition.Text = "查询条件";


            // _fromTitle is still empty during construction, so the caption stays blank until
            // Instance assigns the real title.
            this.Text = _fromTitle;
        }
        #endregion
        #region 单例模式
        /// <summary>
        /// 初始化生产数据浏览
        /// </summary>
        /// <param name="procedureID">工序ID</param>
        /// <param name="fromTitle">菜单名</param>
        /// <returns>窗体实例</returns>
        public static F_PM_1201 Instance(int procedureID, string fromTitle)
        {
            // The first call creates the dictionary; later calls reuse the form stored for
            // procedureID or create and store a new one. For example, Instance(5,"A") followed by
            // Instance(5,"B") returns the same form, now titled "B".
            F_PM_1201 instance = null;
            if (_dicInstance == null)//字典不存在，则初始化
            {
                _dicInstance = new Dictionary<int, F_PM_1201>();
                instance = new F_PM_1201();
                _dicInstance.Add(procedureID, instance);
            }
            else
            {
                if (_dicInstance.ContainsKey(procedureID))//字典存在，则获取窗体
                {
                    instance = _dicInstance[procedureID];
                }
                else//字典已经初始化，不存在窗体，则初始化窗体
                {
                    //初始化窗体
                    instance = new F_PM_1201();
                    _dicInstance.Add(procedureID, instance);
                }


            }
            // The procedure ID and title are reassigned on every call, cached forms included, so
            // the most recent caller's title always wins.
            instance._currentProcedureID = procedureID;
            instance._fromTitle = fromTitle;
            instance.Text = fromTitle;

            return instance;
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体Load事件
        /// </summary>
        private void F_PM_1201_Load(object sender, EventArgs e)
        {
            try
            {
                //权限控件
                this.tsbtnAdd.Visible = true;
                //设定窗体权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // With column generation off, only the designer columns appear, each bound to its
                // field through DataPropertyName.
                dgvProduction.AutoGenerateColumns = false;
                // The default window runs from today 00:00 to today 23:59: midnight plus one day,
                // minus one minute. This matches the minute precision of the pickers.
                dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);

                // No data is bound yet, so CurrentCell is null and Edit starts disabled.
                SetToolStripButtonEnable();
                //数据词典数据绑定
                cobKilnName.DataSource = GetMSTKilnInfo();
                // The first item of each combo is the -99 "全部" row inserted by the helper methods;
                // CreatesearchProductionDataRequestEntity leaves that field unset when it is
                // selected.
                cobKilnName.DisplayMember = "KilnName";
                cobKilnName.ValueMember = "KilnCode";
                cobKilnCarPosition.DataSource = GetMSTKilnCarPositionInfo();
                cobKilnCarPosition.DisplayMember = "DictionaryValue";
                cobKilnCarPosition.ValueMember = "DictionaryID";

            }
            catch (Exception ex)
            {
                // A failure here is reported through ExceptionManager and the form stays open,
                // possibly with the combo boxes unfilled.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        #region 窗体关闭事件
        /// <summary>
        /// 窗体关闭移除缓存静态对象
        /// </summary>
        private void F_PM_1201_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This clears the shared dictionary itself, so every cached instance is dropped, not
            // only this one, and the next Instance call builds a new dictionary.
            _dicInstance = null;
        }
        #endregion

        #region 自适应列宽
        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column of both grids to its widest header or cell once; the
            // widths do not follow later data changes.
            dgvProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvDefect.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        #endregion

        #region 清空条件
        /// <summary>
        /// 清空条件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            //清空条件
            txtBarCode.Text = string.Empty;
            txtGoodsCode.Text = string.Empty;
            txtGoodsName.Text = string.Empty;
            txtUserCode.Text = string.Empty;
            scbOrganization.ClearValue();
            scbGoodsType.ClearValue();
            // The time window resets to the same whole-day default that Load sets.
            dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);
            // Index 0 is the -99 "全部" row, so both combos go back to meaning no filter; this
            // assumes Load has already bound them.
            cobKilnName.SelectedIndex = 0;
            txtKilnCarName.Text = string.Empty;
            cobKilnCarPosition.SelectedIndex = 0;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search and Clear stay disabled while the remote query runs and are re-enabled on
            // both the success path and the catch path.
            try
            {
                //默认焦点
                int selecteRow = _selecedRow;
                //查询按钮不可用
                btnSearch.Enabled = false;
                btnClearCondition.Enabled = false;
                // The request reads every filter control at this moment; see
                // CreatesearchProductionDataRequestEntity for how empty and "全部" values are
                // encoded.
                SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();



                // DoAsync returns object, so the result is cast to DataTable and wrapped in a new
                // DataSet kept on the base form.
                DataTable dt = (DataTable)DoAsync(() =>
                    { return PMModuleProxy.Service.GetProductionData(requestEntity); });


                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                // The buttons are re-enabled before binding, so a binding error still leaves them
                // usable.
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                if (ds != null)
                {
                    // The DataSet is stored on the base form and the grid binds to its first
                    // table.
                    base.DataSource = ds;
                    if (base.DataSource != null && base.DataSource.Tables.Count > 0)
                    {
                        tsbtnEdit.Enabled = true;
                        dgvProduction.DataSource = base.DataSource.Tables[0];


                        // The row to select is reset to 0 here, so every successful search selects
                        // the first row.
                        selecteRow = 0;
                        // With zero rows, Edit is disabled, the defect grid is cleared and an
                        // information message is shown.
                        if (base.DataSource.Tables[0].Rows.Count <= 0)
                        {
                            tsbtnEdit.Enabled = false;
                            //查询条件未检索到数据
                            dgvDefect.DataSource = null;
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (selecteRow >= 0)
                        {
                            //保存按钮选择行默认不能超过集合的最大行数
                            if (selecteRow >= ds.Tables[0].Rows.Count)
                            {
                                dgvProduction.Rows[dgvProduction.Rows.Count - 1].Selected = true;
                                dgvProduction.CurrentCell = dgvProduction.Rows[dgvProduction.Rows.Count - 1].Cells["GoodsCode"];

                            }
                            else
                            {
                                // Selecting the row and setting CurrentCell to its GoodsCode cell
                                // can raise SelectionChanged, which loads that row's defects.
                                dgvProduction.Rows[selecteRow].Selected = true;
                                dgvProduction.CurrentCell = dgvProduction.Rows[selecteRow].Cells["GoodsCode"];
                            }
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                //查询按钮可用
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 关闭窗体
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 新建产品
        /// <summary>
        /// 新建产品
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit dialog opens modally in create mode with this form's procedure ID and
                // title; only an OK result triggers a refresh.
                F_PM_1202 edit = new F_PM_1202(_currentProcedureID, _fromTitle);
                DialogResult dlgRst = edit.ShowDialog();
                if (dlgRst == DialogResult.OK)
                {
                    SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();


                    DataTable dt = (DataTable)DoAsync(() =>
                        { return PMModuleProxy.Service.GetProductionData(requestEntity); });


                    // An empty or null result leaves the previous rows on screen.
                    if (dt != null && dt.Rows.Count > 0)
                    {

                        // Setting the source to null before reassigning forces the grid to rebind
                        // even if the new table looks the same.
                        dgvProduction.DataSource = null;
                        dgvProduction.DataSource = dt;
                        SetToolStripButtonEnable();
                        //只可读
                        dgvProduction.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region dgvProduction改变
        /// <summary>
        /// 选择行改变,加载缺陷
        /// </summary>
        private void dgvProduction_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Defects load only when a cell is current and txtBarCode is not read-only.
                if (dgvProduction.CurrentCell != null)
                {
                    if (!txtBarCode.ReadOnly)
                    {
                        // The row index is remembered in _selecedRow and read by btnSearch_Click.
                        _selecedRow = dgvProduction.CurrentCell.RowIndex;
                        dgvDefect.DataSource = null;
                        // The record ID comes from the hidden ProductionDataID column; a value
                        // that does not convert throws and is reported by the catch below.
                        int ProductionDataID = Convert.ToInt32(dgvProduction.Rows[_selecedRow].Cells["ProductionDataID"].Value.ToString());


                        // The defect grid was set to null above, so it stays empty when the
                        // service returns no table or no rows.
                        DataSet ds = (DataSet)DoAsync(() =>
                            { return PMModuleProxy.Service.GetProductionDefectByProductionDataID(ProductionDataID); });

                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            dgvDefect.DataSource = ds.Tables[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion
        #region 编辑生产数据
        /// <summary>
        /// 编辑生产数据
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProduction.CurrentRow != null)
                {
                    // Both the record ID and the barcode come from the current row; the barcode
                    // drives the three service checks below.
                    int ProductionDataID = Convert.ToInt32(dgvProduction.CurrentRow.Cells["ProductionDataID"].Value);
                    string BarCode = dgvProduction.CurrentRow.Cells["BarCode"].Value.ToString();


                    int KilnProcedureID = (int)DoAsync(() =>
                        { return PMModuleProxy.Service.GetCompleteProcedureID(BarCode); });

                    // Edit is allowed only when four conditions hold. The complete procedure ID
                    // must not be -1, and it must equal this form's procedure. The selected record
                    // must be the completing record. CheckScrapProduct must return -100. Any other
                    // outcome keeps editing disabled. For example, with procedure 7, if the
                    // service returns 7, the record IDs match and the check returns -100, the flag
                    // becomes false.
                    bool IsDisableEdit = true;
                    if (KilnProcedureID != -1 && KilnProcedureID == _currentProcedureID)
                    {

                        int CompleteProductionDataID = (int)DoAsync(() =>
                            { return PMModuleProxy.Service.GetCompleteProductionDataID(BarCode); });


                        if (ProductionDataID == CompleteProductionDataID)
                        {

                            int NextProductionDataID = (int)DoAsync(() =>
                                { return PMModuleProxy.Service.CheckScrapProduct(BarCode); });

                            if (NextProductionDataID != -100)
                            {
                                IsDisableEdit = true;
                            }
                            else
                            {
                                IsDisableEdit = false;
                            }

                        }
                    }


                    // The dialog receives the record ID and the disable flag, and opens in edit
                    // mode for that record.
                    F_PM_1202 edit = new F_PM_1202(_currentProcedureID, _fromTitle, ProductionDataID, IsDisableEdit);
                    DialogResult dlgRst = edit.ShowDialog();
                    if (dlgRst == DialogResult.OK)
                    {
                        SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();


                        DataTable dt = (DataTable)DoAsync(() =>
                            { return PMModuleProxy.Service.GetProductionData(requestEntity); });


                        // The refresh works as in the Add handler: it re-runs the current filters
                        // and keeps the old rows if nothing comes back.
                        if (dt != null && dt.Rows.Count > 0)
                        {

                            dgvProduction.DataSource = null;
                            dgvProduction.DataSource = dt;
                            SetToolStripButtonEnable();
                            dgvProduction.ReadOnly = true;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #endregion
        #region 私有方法
        #region 设置按钮权限
        /// <summary>
        /// 设置按钮权限
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // Edit is enabled exactly when the production grid has a current cell.
            if (dgvProduction.CurrentCell != null)
            {
                tsbtnEdit.Enabled = true;
            }
            else
            {
                tsbtnEdit.Enabled = false;
            }
        }
        #endregion

        #region 构建查询生产数据请求实体
        /// <summary>
        /// 构建查询生产数据请求实体
        /// </summary>
        /// <returns>请求实体类</returns>
        private SearchProductionDataEntity CreatesearchProductionDataRequestEntity()
        {
            // Text filters are trimmed; the service receives empty strings for blank boxes.
            SearchProductionDataEntity query = new SearchProductionDataEntity();
            query.BarCode = txtBarCode.Text.Trim();
            query.GoodsCode = txtGoodsCode.Text.Trim();
            query.GoodsName = txtGoodsName.Text.Trim();
            query.UserCode = txtUserCode.Text.Trim();
            // The organization filter is the search box's SearchedPKMember value.
            query.OrganizationID = scbOrganization.SearchedPKMember;
            // Remarks is always sent as an empty string.
            query.Remarks = "";
            query.BeginDate = dtpStartTime.Value;
            query.EndDate = dtpEndTime.Value;
            query.ProcedureID = _currentProcedureID;
            // The -99 "全部" choice is detected by comparing strings, so KilnCode keeps its default
            // when all kilns are selected.
            if (cobKilnName.SelectedValue != null && (-99).ToString() != cobKilnName.SelectedValue.ToString())
            {
                query.KilnCode = cobKilnName.SelectedValue.ToString();
            }
            query.KilnCarCode = txtKilnCarName.Text.Trim();
            if (cobKilnCarPosition.SelectedValue != null && (-99).ToString() != cobKilnCarPosition.SelectedValue.ToString())
            {
                // The selected position's DictionaryID is converted to int; the "全部" row is
                // excluded by the same -99 test.
                query.KilnCarPosition = Convert.ToInt32(cobKilnCarPosition.SelectedValue);
            }
            // Concatenating with an empty string turns a null SearchedValue into an empty string.
            query.GoodsTypeCode = scbGoodsType.SearchedValue + "";
            return query;
        }
        #endregion

        #region 获取数据字典-窑炉
        /// <summary>
        /// 获取数据字典-窑炉
        /// </summary>
        private DataTable GetMSTKilnInfo()
        {

            // The kiln list is fetched with the byte form of Constant.ValueFlag.Invalid passed as
            // the flag.
            DataSet ds = (DataSet)DoAsync(() =>
                {
                    byte valueFlag = Convert.ToByte(Constant.ValueFlag.Invalid);
                    return SystemModuleProxy.Service.GetKilnData(valueFlag);
                });
            // The first returned table gets a "全部" row with KilnID and KilnCode set to -99,
            // inserted at index 0 so that it is the default selection.
            DataTable dt = ds.Tables[0];
            DataRow row = dt.NewRow();
            row["KilnID"] = -99;
            row["KilnCode"] = -99;
            row["KilnName"] = "全部";
            dt.Rows.InsertAt(row, 0);
            return dt;
        }
        #endregion
        #region  获取窑车位置数据字典
        /// <summary>
        /// 获取窑车位置数据字典
        /// </summary>
        public DataTable GetMSTKilnCarPositionInfo()
        {

            // The position list is the data dictionary of type Constant.TPC_TPC003, fetched
            // through DoAsync.
            DataTable dt = (DataTable)DoAsync(() =>
                { return CommonModuleProxy.Service.GetDataDictionaryByType(Constant.TPC_TPC003); });


            // A -99 "全部" row is placed first, matching the sentinel that the request builder
            // checks for.
            DataRow row = dt.NewRow();
            row["DictionaryID"] = -99;
            row["DictionaryValue"] = "全部";
            dt.Rows.InsertAt(row, 0);
            return dt;
        }
        #endregion

        #endregion


    }
}
