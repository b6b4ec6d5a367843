/*
 * A docked form for listing in-production temporary records, or recycle-bin records, by production
 * line, procedure, date ranges, goods level and barcode, and for clearing or restoring the rows
 * the user ticks. Load sets today's date on every picker, disables the pickers and fills both
 * combo boxes. The search button builds an FPM2112_SE from the filters and binds the returned
 * table to the grid. Clear and restore gather the ticked rows' barcodes into one comma-separated
 * string, send it to PMModuleProxy.Service, and re-run the search when the call succeeds. A static
 * Instance keeps one live form, and FormClosed drops it.
 */
using System;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.Controls;

using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 清除在产临时数据
    /// </summary>
    public partial class F_PM_2112 : DKDockPanelBase
    {
        #region 字段 静态字段 属性
        /// <summary>
        /// Copied into dkProcedureSearchBox.ProcedureIDS by btnClearCondition_Click; the shown code
        /// never assigns it, so null is what gets copied.
        /// </summary>
        private string _currentUserPurview = null;
        /// <summary>
        /// Copied into dkproductionLineSearchBox.ProductionLineIDS by btnClearCondition_Click, in
        /// the same way as the procedure field above.
        /// </summary>
        private string _currentUserLinePuview = null;
        private static F_PM_2112 _instance;
        /// <summary>
        /// Returns the cached form, or builds a new one when none exists or the cached one has been
        /// disposed.
        /// </summary>
        public static F_PM_2112 Instance
        {
            get
            {
                // A disposed form cannot be shown again, so the IsDisposed test also covers a form
                // torn down without FormClosed having cleared the field.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_2112();
                }
                return _instance;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PM_2112()
        {
            // Must run first, because the lines below write to controls that InitializeComponent
            // creates; before it they are null.
            InitializeComponent();
            tsbtnAdaptive.Text = Basics.BaseResources.ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = Basics.BaseResources.ButtonText.TSBTN_CLOSE;
            btnSearch.Text = Basics.BaseResources.ButtonText.BTN_SEARCH;
            tsbtnClearSelected.Text = Basics.BaseResources.ButtonText.TSBTN_CLEARSELECTED;
            tsbtnAllClear.Text = Basics.BaseResources.ButtonText.TSBTN_CLEARALL;
            btnClearCondition.Text = Basics.BaseResources.ButtonText.BTN_CLEARCONDITION;
            // Replaces the designer caption, dropping its arrow mark.
            gbxCondition.Text = "查询条件";
            this.Text = FormTitles.F_PM_2112;
            tsbtnResetData.Text = ButtonText.TSBTN_RESETDATA;
            tsbtnResetSelected.Text = ButtonText.TSBTN_RESETSELECTEDDATA;
        }
        #endregion

        #region 事件
        private void F_PM_2112_Load(object sender, EventArgs e)
        {
            try
            {
                // Permissions are applied first, so the two Visible = false lines after it win
                // over whatever this call sets for those buttons.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                tsbtnClearSelected.Visible = false;
                tsbtnAllClear.Visible = false;

                // With auto-generation off, only the designer columns show, each bound by its
                // DataPropertyName; any other columns in the returned table stay hidden.
                dgvInProduction.AutoGenerateColumns = false;
                dtpUpdateTimeStart.Value = DateTime.Now.Date;
                dtpUpdateTimeEnd.Value = DateTime.Now.Date;
                dtpScrapDate.Value = System.DateTime.Now.Date;
                dtpScrapDateEnd.Value = System.DateTime.Now.Date;
                dtpDeletedDateStart.Value = System.DateTime.Now.Date;
                dtpDeletedDateEnd.Value = System.DateTime.Now.Date;
                // Every picker starts disabled, and only its checkbox's CheckedChanged handler
                // enables it; GetSearchData likewise reads a range only when its checkbox is
                // ticked.
                dtpScrapDate.Enabled = false;
                dtpScrapDateEnd.Enabled = false;
                dtpDeletedDateStart.Enabled = false;
                dtpDeletedDateEnd.Enabled = false;

                dtpUpdateTimeStart.Enabled = false;
                dtpUpdateTimeEnd.Enabled = false;
                dtpDeletedDateStart.Enabled = false;
                dtpDeletedDateEnd.Enabled = false;

                // Goods levels are bound before data sources, so
                // cmbDataSource_SelectedIndexChanged, which sets comGoodsType.SelectedValue to
                // -100, finds that row already in the list.
                BindGoodsType();
                BindComDataSource();
                
                
            }
            catch (Exception ex)
            {
                // Errors are reported through ExceptionManager with this handler's name instead of
                // escaping to the message loop.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        private void F_PM_2112_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static field makes the next Instance call build a fresh form.
            _instance = null;
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the source first empties the grid, so a null result from GetSearchData
                // leaves no stale rows behind.
                dgvInProduction.DataSource = null;
                dgvInProduction.DataSource = GetSearchData();
            }
            catch (Exception ex)
            {
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;                
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to the widest of its header and every cell value.
            dgvInProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the filters to their load-time state; -100 is the blank first row of
            // BindGoodsType.
            dkProcedureSearchBox.ClearControl();
            dkproductionLineSearchBox.ClearControl();

            dtpUpdateTimeStart.Value = DateTime.Now.Date;
            dtpUpdateTimeEnd.Value = DateTime.Now.Date;
            dtpScrapDate.Value = System.DateTime.Now.Date;
            dtpScrapDateEnd.Value = DateTime.Now.Date;
            dtpDeletedDateStart.Value = System.DateTime.Now.Date;
            dtpDeletedDateEnd.Value = System.DateTime.Now.Date;
            comGoodsType.SelectedValue = -100;
            dkProcedureSearchBox.ProcedureIDS = _currentUserPurview;
            dkproductionLineSearchBox.ProductionLineIDS = _currentUserLinePuview;
            // Choosing the first data source (0, in production) goes through
            // cmbDataSource_SelectedIndexChanged when the index changes, which disables the
            // scrap-date and goods-level filters.
            cmbDataSource.SelectedValue = 0;
            // Unticking each box raises its CheckedChanged handler, which disables the matching
            // pickers again.
            chkDateTime.Checked = false;
            chkScrapDate.Checked = false;
            chkDeletedate.Checked = false;
            txtBarcode.Text = "";
        }

        private void tsbtnClearSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // The source is the table from GetSearchData; it is null before any search or
                // after an empty result, and then nothing happens.
                DataTable dt = this.dgvInProduction.DataSource as DataTable;
                if (dt == null)
                {
                    return;
                }
                // AcceptChanges ends any pending row edit, so the latest check marks can be seen
                // by Select.
                dt.AcceptChanges();
                // Matches rows whose Sel value is 1, which is the column's TrueValue.
                var drs = dt.Select("Sel=1");
                if (drs.Length==0)
                {
                    MessageBox.Show("请选择清除在产临时数据",this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show("确认是否清除选中的在产临时数据？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No))
                {
                    return;
                }
                string barcodes = "";
                foreach (var dr in drs)
                {
                    // DataRow lookup by column name falls back to a case-insensitive match, so
                    // "barcode" finds BarCode. For ticked rows A1 and B2 this builds "A1,B2,", and
                    // TrimEnd turns it into "A1,B2".
                    barcodes += dr["barcode"]+",";
                }
                barcodes = barcodes.TrimEnd(',');
                // The service call runs through the base form's DoAsync, and its int result comes
                // back here.
                int reData = DoAsync(() =>
                {
                    return PMModuleProxy.Service.SaveClearInproductionTmp(barcodes);
                });
                // A positive count is success and refreshes the grid; zero or a negative result
                // only shows a warning.
                if (reData > 0)
                {
                    MessageBox.Show(string.Format(Brisalin.LANLEVO.PRD.Basics.BaseResources.Messages.MSG_CMN_I001, "在产临时表","清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.btnSearch_Click(sender, e);
                }
                else
                {
                    MessageBox.Show(string.Format(Brisalin.LANLEVO.PRD.Basics.BaseResources.Messages.MSG_CMN_W001, "在产临时表","清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnAllClear_Click(object sender, EventArgs e)
        {
            try
            {
                 // Opens the batch-clear dialog modally; the grid is searched again only when that
                 // dialog returns OK.
                 F_PM_2113 f= new F_PM_2113();
                DialogResult result= f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnResetData_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the data-restore dialog modally; as with batch clear, only an OK result
                // triggers a new search.
                F_PM_2114 f = new F_PM_2114();
                DialogResult result = f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvInProduction_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // A checkbox cell keeps its new value as a pending edit until the cell loses
                // focus. Committing as soon as the cell is dirty writes the tick to the row at
                // once, so the clear and restore buttons see it.
                if (dgvInProduction.CurrentRow != null && dgvInProduction.IsCurrentCellDirty)
                {
                    if ("Sel".Equals(dgvInProduction.Columns[dgvInProduction.CurrentCell.ColumnIndex].Name))
                    {
                        dgvInProduction.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void cmbDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the in-production source, where the scrap-date filter and goods level do
            // not apply. They are disabled, the goods level is reset to -100 and the scrap box is
            // unticked, so GetSearchData sends neither.
            if (cmbDataSource.SelectedIndex == 0)
            {
                dtpScrapDate.Enabled = false;
                dtpScrapDateEnd.Enabled = false;
                // Leaves the completion-date pickers enabled when their checkbox is ticked.
                if (!chkDateTime.Checked)
                {
                    dtpUpdateTimeStart.Enabled = false;
                    dtpUpdateTimeEnd.Enabled = false;
                }
                chkScrapDate.Enabled = false;
                comGoodsType.SelectedValue = -100;
                comGoodsType.Enabled = false;
                chkScrapDate.Checked = false;

            }
            else
            {
                // Index 1, the recycle bin, enables the scrap-date checkbox and goods level; the
                // completion pickers follow their checkbox.
                if (chkDateTime.Checked)
                {
                    dtpUpdateTimeStart.Enabled = true;
                    dtpUpdateTimeEnd.Enabled = true;
                }
                chkScrapDate.Enabled = true;
                
                comGoodsType.Enabled = true;
            }
        }

        private void tsbtnResetSelected_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvInProduction.DataSource as DataTable;
                if (dt == null)
                {
                    return;
                }
                // As in clear, ending pending edits first lets Select see the latest ticks.
                dt.AcceptChanges();
                var drs = dt.Select("Sel=1");
                if (drs.Length == 0)
                {
                    MessageBox.Show("请选择恢复的数据",this.Text,MessageBoxButtons.OK,MessageBoxIcon.Question);
                    return;
                }
                string msg = "确认是否恢复选中的在产临时数据？";

                if (MessageBox.Show(msg, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No))
                {
                    return;
                }
                string barcodes = "";
                foreach (var dr in drs)
                {
                    barcodes += dr["barcode"] + ",";
                }
                barcodes = barcodes.TrimEnd(',');
                // The service result is a code: -1 means a barcode was never cleared, 0 means
                // nothing was restored, and a positive value means success. Other negative values
                // show no message.
                int reData = DoAsync(() =>
                {
                    return PMModuleProxy.Service.ResetSelectedBarCode(barcodes);
                });
                if (reData == -1)
                {
                    MessageBox.Show("此条码没有清除，不能恢复",this.Text,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }
                if (reData == 0)
                {
                    MessageBox.Show("没有可恢复的数据",this.Text,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }
                else if (reData > 0)
                {
                    MessageBox.Show("恢复数据成功", this.Text,MessageBoxButtons.OK,MessageBoxIcon.Information);
                    // Re-running the search refreshes the grid after a restore.
                    this.btnSearch_Click(sender, e);
                }                
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void chkDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Each date checkbox directly enables or disables its pair of pickers.
            this.dtpUpdateTimeStart.Enabled = this.chkDateTime.Checked;
            this.dtpUpdateTimeEnd.Enabled = this.chkDateTime.Checked;
        }

        private void chkScrapDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpScrapDate.Enabled = this.chkScrapDate.Checked;
            this.dtpScrapDateEnd.Enabled = this.chkScrapDate.Checked;
        }

        private void chkDeletedate_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpDeletedDateStart.Enabled = this.chkDeletedate.Checked;
            this.dtpDeletedDateEnd.Enabled = this.chkDeletedate.Checked;
        }
        #endregion

        #region   私有方法
        /// <summary>
        /// Returns the first result table, or null when the service status is not Success or the
        /// table has no rows; only the empty case shows a message.
        /// </summary>
        private DataTable GetSearchData()
        {
            DataTable dtResult;
            try
            {

                FPM2112_SE searchEntity = new FPM2112_SE();
                searchEntity.ProductionLineIDS = dkproductionLineSearchBox.ProductionLineIDS;
                searchEntity.ProcedureIDS = dkProcedureSearchBox.ProcedureIDS;
                
                if (chkDateTime.Checked)
                {
                    // Each range covers whole days: a start day D becomes D 00:00:00 and an end
                    // day E becomes E 23:59:59. Ranges whose box is unticked leave their entity
                    // properties at default.
                    searchEntity.UpdateTimeStart = DateTime.Parse(dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    searchEntity.UpdateTimeEnd = DateTime.Parse(dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }

                if (chkScrapDate.Checked)
                {
                    searchEntity.ScrapDataStart = DateTime.Parse(dtpScrapDate.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    searchEntity.ScrapDataEnd = DateTime.Parse(dtpScrapDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }
                if (chkDeletedate.Checked)
                {
                    searchEntity.DeletedTimeStart = DateTime.Parse(dtpDeletedDateStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    searchEntity.DeletedTimeEnd = DateTime.Parse(dtpDeletedDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }
                // The combo columns are untyped, so SelectedValue is a string such as "-100",
                // which Convert turns into an int; a null value would convert to 0.
                searchEntity.GooddLevelTypeID = Convert.ToInt32(comGoodsType.SelectedValue);
                // The source value is 0 for in production and 1 for the recycle bin, matching
                // BindComDataSource.
                searchEntity.TrashFlag = Convert.ToInt32(cmbDataSource.SelectedValue);
                searchEntity.Barcode = txtBarcode.Text.Trim();
                ServiceResultEntity resultData = DoAsync(() =>
                {
                    return PMModuleProxy.Service.GetPM2112Data(searchEntity);
                });
                if (resultData.Status == Constant.ServiceResultStatus.Success)
                {
                    if (resultData.Data.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show(  Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dtResult = null;
                        return dtResult;
                    }
                    dtResult = resultData.Data.Tables[0];
                    return dtResult;
                }
                else
                {
                    dtResult = null;
                    return dtResult;

                }
            }
            catch (Exception ex)
            {
                // Rethrown so that btnSearch_Click's handler reports the error.
                throw ex;
            }
          
        }
        /// <summary>
        /// A fixed goods-level list whose first row, -100 with a blank name, is the value cleared
        /// and reset controls go back to.
        /// </summary>
        private void BindGoodsType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GoodsLevelTypeID");//值
            dt.Columns.Add("GoodsLevelTypeName");//显示值
            DataRow dr = dt.NewRow();
            dr["GoodsLevelTypeID"] = -100;
            dr["GoodsLevelTypeName"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["GoodsLevelTypeID"] = 8;
            dr["GoodsLevelTypeName"] = "损坯";
            dt.Rows.Add(dr);


            dr = dt.NewRow();
            dr["GoodsLevelTypeID"] = 7;
            dr["GoodsLevelTypeName"] = "次品";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["GoodsLevelTypeID"] = 3;
            dr["GoodsLevelTypeName"] = "废品";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["GoodsLevelTypeID"] = 13;
            dr["GoodsLevelTypeName"] = "不合格";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["GoodsLevelTypeID"] = 14;
            dr["GoodsLevelTypeName"] = "不合格(返)";
            dt.Rows.Add(dr);

            comGoodsType.DataSource = dt;
            comGoodsType.DisplayMember = "GoodsLevelTypeName";
            comGoodsType.ValueMember = "GoodsLevelTypeID";
        }

        /// <summary>
        /// Two fixed rows whose values, 0 and 1, become TrashFlag in GetSearchData.
        /// </summary>
        private void BindComDataSource()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DataSourceID");//值
            dt.Columns.Add("DataSourceName");//显示值
            DataRow dr = dt.NewRow();
            dr["DataSourceID"] = 0;
            dr["DataSourceName"] = "在产";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["DataSourceID"] = 1;
            dr["DataSourceName"] = "回收站";
            dt.Rows.Add(dr);
            cmbDataSource.DataSource = dt;
            cmbDataSource.DisplayMember = "DataSourceName";
            cmbDataSource.ValueMember = "DataSourceID";
        }
        #endregion
    }
}
