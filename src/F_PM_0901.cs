/*
 * A production-data query form, cached per procedure ID. Instance hands back the form already
 * registered for a procedure ID or creates and registers a new one, then writes that ID and the
 * title onto it. Searching builds a SearchProductionDataEntity from the condition controls plus
 * the procedure ID, fetches a table from the PM service through DoAsync and binds it to the upper
 * grid. Selecting a row there loads that row's defects into the lower grid. New and Edit open
 * F_PM_0902 as a modal dialog and rerun the same query when it returns OK. _selecedRow carries the
 * last selected row index so that a new search can reselect it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.PMModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Collections.Generic;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// F_PM_0901    生产查询
    /// </summary>
    public partial class F_PM_0901 : DockPanelBase
    {
        /// <summary>
        /// 新建实例变量
        /// </summary>
        static Dictionary<int, F_PM_0901> _dicInstance;

        /// <summary>
        ///当前行
        /// </summary>
        private int _selecedRow;

        /// <summary>
        /// 当前工序ID
        /// </summary>
        private int _currentProcedureID = 0;

        /// <summary>
        /// 标题
        /// </summary>
        private string _fromTitle;

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_PM_0901()
        {
            // InitializeComponent must run first, because the following lines overwrite texts on
            // the controls it creates.
            InitializeComponent();
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            gbxCondition.Text = "查询条件";
            // _fromTitle has not been assigned yet at this point; the visible title comes from
            // Instance, which sets Text after construction.
            this.Text = _fromTitle;

        }

        /// <summary>
        /// 实例构造
        /// </summary>
        /// <param name="fromTitle"></param>
        /// <returns></returns>
        public static F_PM_0901 Instance(int procedureID, string fromTitle)
        {
            F_PM_0901 frm = null;
            // The dictionary is created on the first call, and again after FormClosed has reset it
            // to null.
            if (_dicInstance == null)
            {
                _dicInstance = new Dictionary<int, F_PM_0901>();
                frm = new F_PM_0901();
                _dicInstance.Add(procedureID, frm);
            }
            else
            {
                // A known procedure ID reuses its form object, and an unknown one gets a new form,
                // so each procedure ID maps to one form.
                if (_dicInstance.ContainsKey(procedureID))
                {
                    frm = _dicInstance[procedureID];
                }
                else
                {
                    frm = new F_PM_0901();
                    _dicInstance.Add(procedureID, frm);
                }
            }
            // Procedure ID and title are reassigned on every call, cached form included, and later
            // searches and dialogs read these fields.
            frm._currentProcedureID = procedureID;
            frm._fromTitle = fromTitle;
            frm.Text = fromTitle;
            return frm;
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_0901_Load(object sender, EventArgs e)
        {
            try
            {
                tsbtnAdd.Visible = true;
                // Applies the logged-in user's right and function data to this form, which is
                // passed in together with its Name.
                FormPermissionManager.FormPermissionControl(this.Name, this,
                     LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                     LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // With auto-generation off, binding fills only the designer columns, matched by
                // DataPropertyName; any other columns in the table stay hidden.
                dgvProduction.AutoGenerateColumns = false;
                // The default window starts at today's midnight.
                dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // The end is one minute before the next midnight, so the default window covers
                // 00:00 to 23:59 of today.
                dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);
                SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                // Errors are reported through ExceptionManager with class, method name and title
                // instead of propagating out of the event.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_0901_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the whole cache, not only this form's entry, so the next Instance call starts
            // with a fresh dictionary.
            _dicInstance = null;
        }

        /// <summary>
        /// 事件说明：自适应列宽
        /// 窗口名称：生产查询
        /// 控件名称：dgvProduction
        /// 事件名称：自适应列宽-按钮点击事件(tsbtnAdaptive_Click)  
        /// 功能概述：自适应列宽
        /// 创建日期：2014-09-23
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Both grids size their columns to the widest content among all their cells.
            dgvProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvDefect.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 事件说明：清空查询条件
        /// 窗口名称：生产查询
        /// 控件名称：btnClearCondition
        /// 事件名称：清空查询条件-按钮点击事件(btnClearCondition_Click)  
        /// 功能概述：清空查询条件
        /// 创建日期：2014-09-23
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets every condition and restores the same today-only time window that Load sets.
            txtBarCode.Text = string.Empty;
            txtGoodsCode.Text = string.Empty;
            txtGoodsName.Text = string.Empty;
            txtUserCode.Text = string.Empty;
            scbOrganization.ClearValue();
            scbGoodsType.ClearValue();
            dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddMinutes(-1);
        }

        /// <summary>
        /// 事件说明：查询
        /// 窗口名称：生产查询
        /// 控件名称：btnSearch
        /// 事件名称：查询-按钮点击事件(btnSearch_Click)  
        /// 功能概述：查询
        /// 创建日期：2014-09-23
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Copied before rebinding, because binding the grid can raise SelectionChanged, which
            // overwrites _selecedRow.
            int selectedRow = this._selecedRow;
            try
            {
                // Both buttons stay disabled while the service call runs, so no second search or
                // clear can start meanwhile.
                this.btnSearch.Enabled = false;
                this.btnClearCondition.Enabled = false;



                // The request carries the current conditions and this form's procedure ID.
                SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();
                DataTable dtbl = (DataTable)DoAsync(new AsyncMethod(() => PMModuleProxy.Service.GetProductionData(requestEntity)));
                DataSet dataSet = new DataSet();
                // The table is wrapped in a new DataSet and stored as the form's DataSource before
                // it is bound to the grid.
                dataSet.Tables.Add(dtbl);

                // Re-enabled after the call returns; the catch block does the same when the call
                // throws.
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;



                if (dataSet != null)
                {
                    this.DataSource = dataSet;
                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvProduction.DataSource = this.DataSource.Tables[0];
                        // An empty result disables Edit, clears the defect grid and shows an
                        // information message.
                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            tsbtnEdit.Enabled = false;
                            dgvDefect.DataSource = null;
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            //如果之前已经选择了行，则定位到之前选择的行、超出范围则定位到最后一行
                            if (selectedRow >= 0)
                            {
                                // With AllowUserToAddRows off, grid rows and table rows match.
                                // Example: row 7 was selected and the new result has 5 rows, so
                                // row 4, the last one, is selected instead.
                                if (selectedRow >= dataSet.Tables[0].Rows.Count)
                                {
                                    this.dgvProduction.Rows[dgvProduction.Rows.Count - 1].Selected = true;
                                    // Setting CurrentCell to the GoodsCode cell moves the current
                                    // row, which raises SelectionChanged and reloads the defect
                                    // grid for that row.
                                    dgvProduction.CurrentCell = dgvProduction.Rows[dgvProduction.Rows.Count - 1].Cells["GoodsCode"];
                                }
                                else
                                {
                                    this.dgvProduction.Rows[selectedRow].Selected = true;
                                    dgvProduction.CurrentCell = dgvProduction.Rows[selectedRow].Cells["GoodsCode"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Restores the buttons disabled above so the form stays usable after a failed
                // search.
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which empties the instance cache.
            this.Close();
        }

        /// <summary>
        /// 新建废品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a production data ID the dialog is opened for a new record under this
                // form's procedure.
                F_PM_0902 frm = new F_PM_0902(_currentProcedureID, _fromTitle);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The refresh reuses the current conditions; an empty or null result leaves
                    // the grid's old rows in place.
                    SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();
                    DataTable dtbl = (DataTable)DoAsync(new AsyncMethod(() => PMModuleProxy.Service.GetProductionData(requestEntity)));
                    if (dtbl != null && dtbl.Rows.Count > 0)
                    {
                        // Setting null first drops the old binding before the new table is bound.
                        dgvProduction.DataSource = null;
                        dgvProduction.DataSource = dtbl;
                        // Edit follows whether the rebound grid has a current cell.
                        SetToolStripButtonEnable();
                        dgvProduction.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 生产数据选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProduction_SelectionChanged(object sender, EventArgs e)
        {
            try 
            {
                // Binding or clearing the grid can leave no current cell, and then nothing is
                // loaded.
                if (dgvProduction.CurrentCell != null)
                {
                    // Remembered so the next search can reselect the same row index.
                    _selecedRow = dgvProduction.CurrentCell.RowIndex;
                    // Cleared first, so the defect grid stays empty when the row has no defects or
                    // the call fails.
                    dgvDefect.DataSource = null;

                    // The ID is read from the hidden ProductionDataID column and converted through
                    // its string form.
                    int ProductionDataID = Convert.ToInt32(dgvProduction.Rows[_selecedRow].Cells["ProductionDataID"].Value.ToString());
                    DataSet dsSource = (DataSet)DoAsync(new AsyncMethod(() => PMModuleProxy.Service.GetProductionDefectByProductionDataID(ProductionDataID)));
                    // Defects are bound, and Edit enabled, only when the result has a table with
                    // at least one row.
                    if (dsSource != null)
                        if (dsSource.Tables.Count > 0)
                            if (dsSource.Tables[0].Rows.Count > 0)
                            {
                                tsbtnEdit.Enabled = true;
                                dgvDefect.DataSource = dsSource.Tables[0];
                            }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProduction.CurrentRow != null)
                {
                    // The barcode of the current row is checked by the service before the edit
                    // dialog may open.
                    string BarCode = dgvProduction.CurrentRow.Cells["BarCode"].Value.ToString();

                    int flag = (int)DoAsync(new AsyncMethod(() => PMModuleProxy.Service.CheckWasteScrapProduct(BarCode)));
                    // A result of -100 blocks editing with a warning; any other value opens the
                    // dialog.
                    if (flag != -100)
                    {
                        int ProductionDataID = Convert.ToInt32(dgvProduction.CurrentRow.Cells["ProductionDataID"].Value);
                        // Passing the production data ID opens the dialog on that existing record.
                        F_PM_0902 frm = new F_PM_0902(_currentProcedureID, _fromTitle,ProductionDataID);
                        DialogResult result = frm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // Same refresh as after New: an empty or null result keeps the old
                            // rows.
                            SearchProductionDataEntity requestEntity = CreatesearchProductionDataRequestEntity();
                            DataTable dtbl = (DataTable)DoAsync(new AsyncMethod(() => PMModuleProxy.Service.GetProductionData(requestEntity)));
                            if (dtbl != null && dtbl.Rows.Count > 0)
                            {
                                dgvProduction.DataSource = null;
                                dgvProduction.DataSource = dtbl;
                                SetToolStripButtonEnable();
                                dgvProduction.ReadOnly = true;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("条码[" + BarCode + "]不是废品，不能进行编辑", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 设置工具栏按钮是否可用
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

        /// <summary>
        /// 创建查询对象
        /// </summary>
        /// <returns></returns>
        private SearchProductionDataEntity CreatesearchProductionDataRequestEntity()
        {
            SearchProductionDataEntity searchProductionDataRequestEntity = new SearchProductionDataEntity();
            // Text conditions are trimmed, so input made only of spaces is sent as an empty
            // string.
            searchProductionDataRequestEntity.BarCode = this.txtBarCode.Text.Trim();
            searchProductionDataRequestEntity.GoodsCode = this.txtGoodsCode.Text.Trim();
            searchProductionDataRequestEntity.GoodsName = this.txtGoodsName.Text.Trim();
            searchProductionDataRequestEntity.UserCode = this.txtUserCode.Text.Trim();
            // The organization is taken from the search box's SearchedPKMember.
            searchProductionDataRequestEntity.OrganizationID = this.scbOrganization.SearchedPKMember;
            // Remarks and IsRework are sent as empty strings.
            searchProductionDataRequestEntity.Remarks = "";
            string isRework = "";
            isRework = "";
            searchProductionDataRequestEntity.IsRework = isRework;
            searchProductionDataRequestEntity.BeginDate = this.dtpStartTime.Value;
            searchProductionDataRequestEntity.EndDate = this.dtpEndTime.Value;
            // The procedure ID set by Instance ties every query to this form's procedure.
            searchProductionDataRequestEntity.ProcedureID = _currentProcedureID;
            // Concatenating with an empty string turns a null SearchedValue into an empty string.
            searchProductionDataRequestEntity.GoodsTypeCode = this.scbGoodsType.SearchedValue + "";

            return searchProductionDataRequestEntity;
        }

    }
}
