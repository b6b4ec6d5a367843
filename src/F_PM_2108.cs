/*
 * Lets the user filter in-production product records by production line, completed procedure,
 * barcode and an optional completion-date range, tick rows, and clear them through the service.
 * Searching builds a search entity from the condition controls, calls GetPM2108Data through
 * DoAsync, and binds the first returned table to the grid. Clearing collects rows whose Sel value
 * is 1, joins their barcodes with commas, sends them to SaveClearInproduction, and re-runs the
 * search on success. Batch clearing opens F_PM_2109 as a dialog and refreshes when it returns OK.
 * A single form instance is handed out through Instance and dropped when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2108 : DKDockPanelBase
    {
        /// <summary>
        /// 重载构造方法：初始化界面控件等
        /// </summary>
        public F_PM_2108()
        {
            // InitializeComponent must run first because the following lines overwrite the button
            // texts, group box caption and form title it sets.
            InitializeComponent();
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.tsbtnClearSelected.Text = ButtonText.TSBTN_CLEARSELECTED;
            this.tsbtnAllClear.Text = ButtonText.TSBTN_CLEARALL;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;

            this.gbxCondition.Text = "查询条件";
            this.Text = FormTitles.F_PM_2108;
        }

        /// <summary>
        /// 单例实例
        /// </summary>
        private static F_PM_2108 _instance;
        /// <summary>
        /// Builds a new form when none is cached or the cached one was disposed, so callers still
        /// get a usable form after the user has closed it.
        /// </summary>
        public static F_PM_2108 Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_2108();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Both fields start as null; btnClearCondition_Click writes them back into the procedure
        /// and line search boxes.
        /// </summary>
        private string _currentUserPurview = null;
        private string _currentUserLinePuview = null;
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void F_PM_2108_Load(object sender, EventArgs e)
        {
            try
            {
                FormPermissionManager.FormPermissionControl(this.Name, this, DataModels.LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, DataModels.LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                this.dgvInProductionData.AutoGenerateColumns = false;
                // Both pickers default to today and start disabled because chkDateTime starts
                // unchecked; chkDateTime_CheckedChanged enables them again.
                this.dtpUpdateTimeStart.Value = DateTime.Now.Date;
                this.dtpUpdateTimeEnd.Value = DateTime.Now.Date;
                this.dtpUpdateTimeStart.Enabled = false;
                this.dtpUpdateTimeEnd.Enabled = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 窗体关闭：清空实体对象
        /// </summary>
        private void F_PM_2108_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference makes the next Instance call build a fresh form instead of
            // returning this closed one.
            _instance = null;
        }
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Unbinding first leaves the grid empty when GetSearchData returns null, whether
                // it found no rows or the service status was not Success.
                this.dgvInProductionData.DataSource = null;
                var model = GetSearchData();
                this.dgvInProductionData.DataSource = model;
            }
            catch (Exception ex)
            {
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 根据查询条件查找内容
        /// </summary>
        /// <returns></returns>
        private DataTable GetSearchData()
        {
            try
            {
                RPT010401_SE searchEntity = new RPT010401_SE();
                searchEntity.ProductionLineIDS = this.dkproductionLineSearchBox.ProductionLineIDS;
                searchEntity.ProcedureIDS = this.dkProcedureSearchBox.ProcedureIDS;
                // Dates are applied only when the checkbox is ticked, so the pickers are ignored
                // while they are disabled.
                if (this.chkDateTime.Checked)
                {
                    // The start is widened to the beginning of its day and the end to 23:59:59 of
                    // its day, so picking the same date in both pickers covers that whole day.
                    searchEntity.UpdateTimeStart = DateTime.Parse(this.dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    searchEntity.UpdateTimeEnd = DateTime.Parse(this.dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }
                // An empty box gives an empty string rather than null; the box upper-cases input
                // and accepts at most 11 characters.
                searchEntity.Barcode = this.txtBarcode.Text.Trim();
                var result = this.DoAsync<ServiceResultEntity>(() =>
                {
                    return PMModuleProxy.Service.GetPM2108Data(searchEntity);
                });
                // Only Tables[0] is used. A success with zero rows shows MSG_CMN_I002 and returns
                // null, and a non-success status returns null without any message.
                if (result.Status == Constant.ServiceResultStatus.Success)
                {
                    if (result.Data.Tables[0].Rows.Count > 0)
                    {
                        return result.Data.Tables[0];
                    }
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                    
                }
                return null;
            }
            catch (Exception ex)
            {
                // The exception goes up to btnSearch_Click, whose catch reports it.
                throw ex;
            }
        }
        



        /// <summary>
        /// 自适应列宽事件
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to fit its header and every cell, including rows that are
            // scrolled out of view.
            this.dgvInProductionData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 清除条件按钮事件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.dkProcedureSearchBox.ClearControl();
            this.dkproductionLineSearchBox.ClearControl(); 

            this.dtpUpdateTimeStart.Value = DateTime.Now.Date;
            this.dtpUpdateTimeEnd.Value = DateTime.Now.Date; 
            // The two saved values are restored after ClearControl, so the filters return to those
            // values instead of staying empty.
            this.dkProcedureSearchBox.ProcedureIDS = _currentUserPurview;
            this.dkproductionLineSearchBox.ProductionLineIDS = _currentUserLinePuview;
            this.txtBarcode.Text = "";
            // Unchecking raises CheckedChanged, which disables both date pickers again.
            this.chkDateTime.Checked = false;
        }


        /// <summary>
        /// 清除选择按钮事件
        /// </summary>
        private void tsbtnClearSelected_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = dgvInProductionData.DataSource as DataTable;
                if (dt == null)
                    return;
                // All rows are marked unchanged before filtering on the Sel column.
                dt.AcceptChanges();
                // The Sel column stores "1" when ticked and "0" when unticked, so this picks
                // exactly the ticked rows.
                DataRow[] dr = dt.Select("Sel=1");

                if (dr.Length == 0)
                {
                    MessageBox.Show("请选择清除在产的产品", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    if (MessageBox.Show("确认是否清除选中的在产产品？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No))
                    {
                        return;
                    }
                }

                String barcodes = "";
                foreach (DataRow row in dr)
                {
                    barcodes += row["barcode"].ToString() + ",";

                }

                // Two ticked rows with barcodes A and B build "A,B,", and trimming the last comma
                // leaves "A,B".
                barcodes = barcodes.TrimEnd(',');



                var num = this.DoAsync<Int32>(() =>
                {
                    return PMModuleProxy.Service.SaveClearInproduction(barcodes);
                });



                // A positive count means success and reloads the grid with the current conditions.
                // -1 is reported as reworked products that may not be cleared, and -2 as products
                // reported as loss and awaiting review. Any other value, zero included, gives the
                // generic failure warning.
                if (num > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "在产产品", "清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnSearch_Click(sender, e);
                }
                else if (num == -1)
                {
                    MessageBox.Show("返工产品不允许清除", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (num == -2)
                {
                    MessageBox.Show("报损待审产品不允许清除", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "在产产品", "清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }



        /// <summary>
        /// 批量清除按钮事件
        /// </summary>
        private void tsbtnAllClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is refreshed only when the dialog closes with OK, so a cancelled batch
                // clear leaves the current rows in place.
                F_PM_2109 frm = new F_PM_2109();
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        } 
        /// <summary>
        /// 选择
        /// </summary> 
        private void dgvInProductionData_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // A checkbox edit normally stays pending until the cell loses focus. Committing it
                // at once pushes the Sel tick into the bound row, so Select("Sel=1") also finds
                // the row still being edited.
                if (this.dgvInProductionData.CurrentRow != null && this.dgvInProductionData.IsCurrentCellDirty)
                {
                    if (("Sel".Equals(this.dgvInProductionData.Columns[this.dgvInProductionData.CurrentCell.ColumnIndex].Name)))
                    {
                        this.dgvInProductionData.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    } 
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        

        /// <summary>
        /// This keeps the pickers' enabled state in step with the checkbox that GetSearchData tests
        /// before it uses the dates.
        /// </summary>
        private void chkDateTime_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpUpdateTimeStart.Enabled = this.chkDateTime.Checked;
            this.dtpUpdateTimeEnd.Enabled = this.chkDateTime.Checked;
        }
    }
}
