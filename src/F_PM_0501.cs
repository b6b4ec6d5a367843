/*
 * Lists piecework records for one procedure, filtered by barcode, goods, worker code,
 * organization, time range, kiln, kiln car and car position. Callers obtain forms through
 * Instance, which caches one form per procedure ID and sets its procedure and title. Load then
 * fills the kiln and position combos, each with a leading "全部" row keyed -99, and sets the time
 * range to the current day. Search and the post-create refresh both build their request with
 * CreatesearchProductionDataRequestEntity from the current filter controls and call
 * GetProductionData. In that request, a -99 combo choice means no filter.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

#endregion

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 装窑车计件一览
    /// </summary>
    public partial class F_PM_0501 : DockPanelBase
    {
        #region Instance Variables

        /// <summary>
        /// Forms cached by procedure ID and shared by all instances; FormClosed on any one of them
        /// sets this to null.
        /// </summary>
        private static Dictionary<int, F_PM_0501> _dicInstance = null;

        /// <summary>
        /// Procedure this form serves; 0 until Instance assigns it. It feeds the search request,
        /// both child dialogs and the procedure lookup in Load.
        /// </summary>
        private int _currentProcedureID = 0;
        /// <summary>
        /// Row index btnSearch_Click falls back to when the grid has no current row; it starts at
        /// 0, so the first row is reselected in that case.
        /// </summary>
        private int _selecedRow = 0;
        /// <summary>
        /// Title supplied through Instance, shown as the form text and passed on to F_PM_0502.
        /// </summary>
        private string _fromTitle;
        #endregion

        #region Constructors

        public F_PM_0501()
        {
            // SetFromTitleInfo writes to controls created here, so it must come after this call.
            InitializeComponent();

            // _fromTitle is still null at this point, so the real title only appears once Instance
            // assigns it.
            SetFromTitleInfo();
        }

        /// <summary>
        /// Returns the cached form for procedureID or creates and caches a new one. Example:
        /// Instance(3, "A") then Instance(3, "B") returns the same form, now titled "B";
        /// Instance(4, ...) adds a second entry. After any cached form closes, the dictionary is
        /// null and the next call starts a fresh cache.
        /// </summary>
        public static F_PM_0501 Instance(int procedureID, string fromTitle)
        {
            F_PM_0501 instance = null;
            if (_dicInstance == null)
            {
                _dicInstance = new Dictionary<int, F_PM_0501>();
                instance = new F_PM_0501();
                _dicInstance.Add(procedureID, instance);
            }
            else
            {
                if (_dicInstance.ContainsKey(procedureID))
                {
                    instance = _dicInstance[procedureID];
                }
                else
                {
                    instance = new F_PM_0501();
                    _dicInstance.Add(procedureID, instance);
                }
            }
            // Assigned on every call, cache hits included, so the latest title passed in wins.
            instance._currentProcedureID = procedureID;
            instance._fromTitle = fromTitle;
            instance.Text = fromTitle;
            return instance;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Form的Load事件处理：绑定处理
        /// </summary>
        private void F_PM_0501_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the combos are filled. An exception at any step skips
            // every later step, such as setting the dates or hiding the undo button, and goes to
            // ExceptionManager.
            try
            {
                // 获取画面上所有控件的权
                FormPermissionManager.FormPermissionControl(Name, this,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //初始化dgv
                dgvProduction.AutoGenerateColumns = false;

                //初始化窑炉信息
                cobKilnName.DataSource = GetMSTKilnInfo();
                // The "全部" row that GetMSTKilnInfo inserts sits at index 0, which
                // btnClearCondition_Click relies on when it resets the selection.
                cobKilnName.DisplayMember = "KilnName";
                cobKilnName.ValueMember = "KilnCode";

                //初始化窑车位置
                cobKilnCarPosition.DataSource = GetMSTKilnCarPositionInfo();
                cobKilnCarPosition.DisplayMember = "DictionaryValue";
                cobKilnCarPosition.ValueMember = "DictionaryID";

                //初始化日期（当天的开始，到当天的最后一分钟）
                dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Midnight of today plus one day minus one minute, so the range runs from 00:00 to
                // 23:59 of the current day.
                dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);

                //初始化按钮的可用状态
                SetToolStripButtonEnable();
                //根据工序类型设置撤销按钮是否显示
                var procedure = base.DoAsync(() => PMModuleProxy.Service.GetProcedureDataEntityByID(_currentProcedureID)) as ProcedureEntity;
                // A procedure whose ModelType is 6 hides the undo-loading button; a null entity
                // leaves the button visible.
                if (procedure != null && procedure.ModelType == 6) { 
                    tsbtnUnDoLoading.Visible = false;
                }
                 
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, exception);
            }
        }

        private void F_PM_0501_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared cache, so Instance forgets every cached form, not only this one.
            _dicInstance = null;
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes the columns to their content once; the designer turns IsAutoResizeColumns off.
            dgvProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtBarCode.Text = string.Empty;
            txtGoodsCode.Text = string.Empty;
            txtGoodsName.Text = string.Empty;
            txtUserCode.Text = string.Empty;
            scbOrganization.ClearValue();
            scbGoodsType.ClearValue();
            dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);
            // Index 0 is the -99 "全部" row, which the request builder skips, so this clears the
            // kiln filter.
            cobKilnName.SelectedIndex = 0;
            txtKilnCarName.Text = string.Empty;
            // Index 0 is the -99 "全部" row, so this clears the position filter.
            cobKilnCarPosition.SelectedIndex = 0;
        }

        /// <summary>
        /// 点击查询按钮：查询计件信息
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Captured before the grid is rebound, so the same row position can be selected
                // again after the refresh.
                int selecedRow = dgvProduction.CurrentRow == null ? _selecedRow : dgvProduction.CurrentRow.Index;
                // Disabled for the remote call and re-enabled after it, or in the catch block if
                // it throws.
                btnSearch.Enabled = false;
                btnClearCondition.Enabled = false;

                SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();
                DataTable dataTable = base.DoAsync(() => PMModuleProxy.Service.GetProductionData(requestEntity)) as DataTable;
                DataSet ds = new DataSet();
                ds.Tables.Add(dataTable);

                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                if (ds != null)
                {
                    DataSource = ds;
                    // 判断数据是否存在
                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvProduction.DataSource = DataSource.Tables[0];

                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            // An empty result keeps the grid bound to the empty table and only
                            // shows an information message.
                            MessageBox.Show(Messages.MSG_CMN_I002, Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                             // A saved index past the end of the new rows selects the last row
                             // instead; for example, a saved index of 10 with 4 rows selects row
                             // 3. The GoodsCode cell becomes current so that the grid scrolls to
                             // that row.
                             if (selecedRow >= 0)
                             {
                                if (selecedRow >= ds.Tables[0].Rows.Count)
                                {
                                    dgvProduction.Rows[dgvProduction.Rows.Count - 1].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[this.dgvProduction.Rows.Count - 1].Cells["GoodsCode"];
                                }
                                else
                                {
                                    dgvProduction.Rows[selecedRow].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[selecedRow].Cells["GoodsCode"];
                                }
                             }
                          
                        }
                    }
                }
                
            }
            catch (Exception exception)
            {
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true; ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, exception);
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 新建事件
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the entry dialog for the same procedure and title. On OK, the query reruns
                // with the current filters. The grid is rebound only when rows come back, so an
                // empty result leaves the earlier rows on screen.
                F_PM_0502 f_PM_0502 = new F_PM_0502(_currentProcedureID,_fromTitle);
                var dr = f_PM_0502.ShowDialog();
                if (dr ==DialogResult.OK)
                {
                    SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();
                    DataTable dataTable = base.DoAsync(() => PMModuleProxy.Service.GetProductionData(requestEntity)) as DataTable;
               
                    if (dataTable!=null && dataTable.Rows.Count >0)
                    {
                         dgvProduction.DataSource = null;
                        dgvProduction.DataSource = dataTable;
                        SetToolStripButtonEnable();

                        dgvProduction.ReadOnly = true;
                    } 
                }
          }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, exception);
            }
        }

        /// <summary>
        /// 撤销装车事件
        /// </summary>
        private void tsbtnUnDoLoading_Click(object sender, EventArgs e)
        {
            try
            {
                string barCode = "";
                // With no current cell, the undo dialog opens with an empty barcode; otherwise it
                // receives the barcode of the current row.
                if (dgvProduction.CurrentCell != null)
                {
                    barCode = dgvProduction.CurrentRow.Cells["BarCode"].Value.ToString();
                }
                F_PM_0503 f_PM_0503 = new F_PM_0503(_currentProcedureID, barCode);
                f_PM_0503.ShowDialog();
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, exception);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        ///     设置FromTitle的文字信息
        /// </summary>
        private void SetFromTitleInfo()
        {
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnUnDoLoading.Text = ButtonText.TSBTN_UNDOLOADING;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            gbxCondition.Text = "查询条件";
            // Called from the constructor, when _fromTitle is still null; Instance sets Text again
            // afterwards.
            Text = _fromTitle;
        }

        //初始化时得到需要的下拉框内容
        private DataTable GetMSTKilnInfo()
        {
            DataSet dsKiln =
                base.DoAsync(
                    () =>
                    {
                        // Passes Constant.ValueFlag.True, converted to a byte, as the only filter
                        // on the kiln list.
                        var bflag = Convert.ToByte(Constant.ValueFlag.True);
                        return SystemModuleProxy.Service.GetKilnData(bflag);
                    }) as DataSet;

            DataTable KilnDataTable = dsKiln.Tables[0];
            DataRow item = KilnDataTable.NewRow();
            // A sentinel row with -99 and "全部" is inserted at index 0. The request builder
            // compares the selected value's text with "-99" and leaves KilnCode unset for it.
            item["KilnID"] = -99;
            item["KilnCode"] = -99;
            item["KilnName"] = "全部";
            KilnDataTable.Rows.InsertAt(item, 0);

            return KilnDataTable;
        }

        //初始化时得到需要的下拉框内容
        public DataTable GetMSTKilnCarPositionInfo()
        {
            DataTable KilnCarPositionNameData =
                base.DoAsync(
                    () => CommonModuleProxy.Service.GetDataDictionaryByType(Constant.TPC_TPC003)) as DataTable;
            DataRow item = KilnCarPositionNameData.NewRow();
            // Same -99 "全部" sentinel as the kiln list, keyed on DictionaryID, which is the combo's
            // ValueMember.
            item["DictionaryID"] = -99;
            item["DictionaryValue"] = "全部";
            KilnCarPositionNameData.Rows.InsertAt(item, 0);
            return KilnCarPositionNameData;
        }

        /// <summary>
        /// 设置ToolStripButton的enable属性
        /// </summary>
        private void SetToolStripButtonEnable()
        {
        }

        /// <summary>
        /// 查询计件信息后，创建出用于触发API的参数的实体
        /// </summary>
        /// <returns></returns>
        private SearchProductionDataEntity CreatesearchProductionDataRequestEntity()
        {
            var requestEntity = new SearchProductionDataEntity();
            requestEntity.BarCode = txtBarCode.Text.Trim();
            requestEntity.GoodsCode = txtGoodsCode.Text.Trim();
            requestEntity.GoodsName = txtGoodsName.Text.Trim();
            requestEntity.UserCode = txtUserCode.Text.Trim();
            // Organization uses the search box's key member, while goods type below uses
            // SearchedValue.
            requestEntity.OrganizationID = scbOrganization.SearchedPKMember;
            requestEntity.Remarks = string.Empty;
            requestEntity.BeginDate = dtpStartTime.Value;
            requestEntity.EndDate = dtpEndTime.Value;
            requestEntity.ProcedureID = _currentProcedureID;

            // Compared as text, so either a numeric or a string -99 matches. Example: a selection
            // of "K01" sends KilnCode "K01"; the sentinel leaves KilnCode at the entity's default.
            if (cobKilnName.SelectedValue != null && !(-99).ToString().Equals(cobKilnName.SelectedValue.ToString()))
            {
                requestEntity.KilnCode = cobKilnName.SelectedValue.ToString();
            }
            // The kiln-car filter is the trimmed free text from the 窑车 box, sent as KilnCarCode.
            requestEntity.KilnCarCode = txtKilnCarName.Text.Trim();

            if (cobKilnCarPosition.SelectedValue != null && !(-99).ToString().Equals(cobKilnCarPosition.SelectedValue.ToString()))
            {
                // A real position ID is converted to an int; the sentinel leaves KilnCarPosition
                // at its default.
                requestEntity.KilnCarPosition = Convert.ToInt32(cobKilnCarPosition.SelectedValue);
            }
            // Appending string.Empty turns a null SearchedValue into "".
            requestEntity.GoodsTypeCode = scbGoodsType.SearchedValue + string.Empty;
            return requestEntity;
        }
        #endregion
    }
}
