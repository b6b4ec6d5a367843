/*
 * Queries product rows from the PM module service and lists them in a grid where the user ticks
 * rows whose barcodes are sent to a clearing call. Load applies permissions, sets defaults and
 * fills the goods level combo. Search collects the line, procedure, date, level and barcode
 * filters into FPM2110_SE and binds the returned table to the grid. Clear-selected and the
 * bulk-clear dialog both work through that bound DataTable and rerun the search afterwards to
 * refresh it. One cached instance is handed out through Instance and dropped when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using PRDResource = Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2110 : DKDockPanelBase
    {

        #region 构造函数及对象访问器
        /// <summary>
        /// Cached form returned by Instance; FormClosed resets it to null so the next access builds
        /// a fresh form.
        /// </summary>
        private static F_PM_2110 _instance;
        /// <summary>
        /// Line and procedure ID lists copied back into the two search boxes when conditions are
        /// cleared, after ClearControl has emptied them.
        /// </summary>
        private string _currentUserPurview = null;
        private string _currentUserLinePuview = null;
        /// <summary>
        /// InitializeComponent must run first because it creates the controls whose texts are then
        /// replaced with resource strings; the group box caption loses the arrow the designer text
        /// carries.
        /// </summary>
        public F_PM_2110()
        {
            InitializeComponent();
            this.tsbtnAdaptive.Text = Basics.BaseResources.ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = Basics.BaseResources.ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = Basics.BaseResources.ButtonText.BTN_SEARCH;
            this.tsbtnClearSelected.Text = Basics.BaseResources.ButtonText.TSBTN_CLEARSELECTED;
            this.tsbtnAllClear.Text = Basics.BaseResources.ButtonText.TSBTN_CLEARALL;
            this.btnClearCondition.Text = Basics.BaseResources.ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
            this.Text = Basics.BaseResources.FormTitles.F_PM_2110;
        }

        /// <summary>
        /// Builds a new form when none exists or the cached one has been disposed, so a closed
        /// window is never shown again.
        /// </summary>
        public static F_PM_2110 Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_2110();
                }
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Any exception here is passed to ExceptionManager, so a failure in permissions or binding
        /// does not stop the form from opening.
        /// </summary>
        private void F_PM_2110_Load(object sender, EventArgs e)
        {
            try
            {
                // 权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // Only the designer columns, matched by DataPropertyName, are shown; without this,
                // the extra columns of the returned table would be appended to the grid.
                dgvInProduction.AutoGenerateColumns = false;
                dtpUpdateTimeStart.Value = DateTime.Now.Date;
                dtpUpdateTimeEnd.Value = DateTime.Now.Date;
                dtpScrapDate.Value = DateTime.Now.Date;
                dtpScrapDateEnd.Value = DateTime.Now.Date;
                // Pickers start disabled to match the unchecked date checkboxes; their
                // CheckedChanged handlers keep the two in step afterwards.
                dtpUpdateTimeStart.Enabled = false;
                dtpUpdateTimeEnd.Enabled = false;
                dtpScrapDate.Enabled = false;
                dtpScrapDateEnd.Enabled = false;
                BindGoodsType();

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(
                  this.ToString(),
                  System.Reflection.MethodBase.GetCurrentMethod().Name,
                  this.Text, ex);
            }
        }

        private void F_PM_2110_FormClosed(object sender, FormClosedEventArgs e)
        {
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
                // Unbinding first means that if GetSearchData throws, the grid stays empty instead
                // of showing the previous result.
                dgvInProduction.DataSource = null;
                dgvInProduction.DataSource = GetSearchData();
            }
            catch (Exception ex)
            {
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(
                  this.ToString(),
                  System.Reflection.MethodBase.GetCurrentMethod().Name,
                  this.Text, ex);
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells measures every row, not only the visible ones, so large results take longer
            // to resize.
            dgvInProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.dkProcedureSearchBox.ClearControl();
            this.dkproductionLineSearchBox.ClearControl();
            this.dtpUpdateTimeStart.Value = DateTime.Now.Date;
            this.dtpUpdateTimeEnd.Value = DateTime.Now.Date;
            this.dtpScrapDate.Value = DateTime.Now.Date;
            this.dtpScrapDateEnd.Value = DateTime.Now.Date;
            // 8 is the ID of the first row added in BindGoodsType, the same entry the combo shows
            // after binding.
            this.comGoodsType.SelectedValue = 8;


            this.dkProcedureSearchBox.ProcedureIDS = _currentUserPurview;
            this.dkproductionLineSearchBox.ProductionLineIDS = _currentUserLinePuview;

            this.txtBarcode.Text = "";

            // Unchecking raises CheckedChanged, which disables the date pickers again.
            this.chkDateTime.Checked = false;
            this.chkScrapDate.Checked = false;


        }

        /// <summary>
        /// 清除选中数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClearSelected_Click(object sender, EventArgs e)
        {
            try
            {

                // The grid is null before any search and after a search that found no rows, so the
                // button does nothing then.
                DataTable dtSubmitData = dgvInProduction.DataSource as DataTable;
                if (dtSubmitData == null)
                {
                    return;
                }
                dtSubmitData.AcceptChanges();
                // Matches the Sel column's TrueValue of "1"; rows are ticked through the commit in
                // dgvInProduction_CurrentCellDirtyStateChanged.
                DataRow[] drSelectData = dtSubmitData.Select("Sel=1");
                if (drSelectData.Length == 0)
                {
                    MessageBox.Show("请选择清除在产回收站的产品", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show("确认是否清除选中的在产回收站产品？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No))
                {
                    return;
                }
                // Builds a comma list of the selected barcodes, e.g. rows A and B give "A,B," and
                // then "A,B" after the trim; the "barcode" lookup finds the BarCode column because
                // DataRow column names match without regard to case.
                string barcodes = "";
                foreach (DataRow dr in drSelectData)
                {
                    barcodes += dr["barcode"].ToString()+",";
                }
                barcodes = barcodes.TrimEnd(',');
                
                // The service result count decides the outcome: above zero shows success and
                // reruns the search to drop the cleared rows; zero or less shows a warning and
                // leaves the grid unchanged.
                int iResult = DoAsync(() =>
                {
                    return Brisalin.LANLEVO.PRD.WCF.Proxys.PMModuleProxy.Service.SaveClearInproductionTrash(barcodes);
                });

                if (iResult > 0)
                {
                    MessageBox.Show(string.Format(PRDResource.Messages.MSG_CMN_I001, "在产回收站产品", "清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    btnSearch_Click(sender, e);
                }
                else
                {
                    MessageBox.Show(string.Format(PRDResource.Messages.MSG_CMN_W001, "在产回收站产品", "清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(
                  this.ToString(),
                  System.Reflection.MethodBase.GetCurrentMethod().Name,
                  this.Text, ex);
            }
            




        }

        private void tsbtnAllClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is refreshed only when the dialog closes with OK.
                F_PM_2111 frm = new F_PM_2111();
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnSearch_Click(sender, e);
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(
                  this.ToString(),
                  System.Reflection.MethodBase.GetCurrentMethod().Name,
                  this.Text, ex);
            }
          
        }
        /// <summary>
        /// 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInProduction_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A ticked checkbox cell stays in edit mode until focus leaves it; committing at once
            // for the Sel column pushes the value into the bound row so the Select("Sel=1") in
            // tsbtnClearSelected_Click sees it, while other columns are left alone.
            try
            {
                if (this.dgvInProduction.CurrentRow == null)
                {
                    return;
                }
                if (!this.dgvInProduction.IsCurrentCellDirty)
                {
                    return;
                }
                if (!"Sel".Equals(this.dgvInProduction.Columns[this.dgvInProduction.CurrentCell.ColumnIndex].Name))
                {
                    return;
                }
                this.dgvInProduction.CommitEdit(DataGridViewDataErrorContexts.Commit);

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(
                  this.ToString(),
                  System.Reflection.MethodBase.GetCurrentMethod().Name,
                  this.Text, ex);
            }
        }
        #region "查询条件相关事件"

        /// <summary>
        /// GetSearchData reads Checked, not Enabled, to decide whether the completion date range
        /// applies.
        /// </summary>
        private void chkDateTime_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpUpdateTimeStart.Enabled = chkDateTime.Checked;
            this.dtpUpdateTimeEnd.Enabled = chkDateTime.Checked;

        }

        private void chkScrapDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpScrapDate.Enabled = chkScrapDate.Checked;
            this.dtpScrapDateEnd.Enabled = chkScrapDate.Checked;
        }
        #endregion


        #region "查询数据"




        /// <summary>
        /// 获取查询数据
        /// </summary>
        private DataTable GetSearchData()
        {
            try
            {
                // Line and procedure IDs are passed as the search boxes hold them, including a
                // null when nothing was chosen.
                FPM2110_SE para = new FPM2110_SE();
                //生产先ids
                para.ProductionLineIDS = this.dkproductionLineSearchBox.ProductionLineIDS;
                //完工工序ids
                para.ProcedureIDS = this.dkProcedureSearchBox.ProcedureIDS;

                if (chkDateTime.Checked)
                {
                    // The range widens to whole days, from 00:00:00 on the start date to 23:59:59
                    // on the end date, so picking the same day for both covers all of that day.
                    para.UpdateTimeStart = DateTime.Parse(this.dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    para.UpdateTimeEnd = DateTime.Parse(this.dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }

                if (chkScrapDate.Checked)
                {
                    para.ScrapDataStart = System.DateTime.Parse(this.dtpScrapDate.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    para.ScrapDataEnd = System.DateTime.Parse(this.dtpScrapDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }
                // Convert.ToInt32 turns the stored string value into an int; with no selection the
                // value is null and the level becomes 0.
                para.GooddLevelTypeID = Convert.ToInt32(this.comGoodsType.SelectedValue);
                para.Barcode = this.txtBarcode.Text.Trim();
                ServiceResultEntity result = DoAsync(() =>
                {
                    return Brisalin.LANLEVO.PRD.WCF.Proxys.PMModuleProxy.Service.GetPM2110Data(para);
                });
                // Only a Successful status with at least one row returns data; an empty result
                // shows a message and returns null, and any other status returns null silently.
                if (result.Status == PRDResource.Constant.ServiceResultStatus.Successful)
                {
                    if (result.Data.Tables[0].Rows.Count > 0)
                    {
                        return result.Data.Tables[0];
                    }
                    else
                    {
                        MessageBox.Show(PRDResource.Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return null;
                    }

                }
                return null;

            }
            catch (Exception e)
            {

                // The exception goes up to btnSearch_Click, which reports it and re-enables the
                // buttons.
                throw e;
            }
        }
        /// <summary>
        /// 加载产品分级类别列表数据
        /// </summary>
        private void BindGoodsType()
        {
            // 创建数据表和字段           
            DataTable dtGoodsType = new DataTable();
            // Columns are added without a type, so the IDs are held as strings.
            dtGoodsType.Columns.Add("GoodsLevelTypeID");
            dtGoodsType.Columns.Add("GoodsLevelTypeName");

            // 给数据表添加新行数据
            DataRow drNew = dtGoodsType.NewRow();
            // The first row added becomes the default selection once bound, matching the value
            // btnClearCondition_Click restores.
            drNew["GoodsLevelTypeID"] = 8;
            drNew["GoodsLevelTypeName"] = "损坯";
            dtGoodsType.Rows.Add(drNew);
            drNew = dtGoodsType.NewRow();
            drNew["GoodsLevelTypeID"] = 7;
            drNew["GoodsLevelTypeName"] = "次品";
            dtGoodsType.Rows.Add(drNew);
            drNew = dtGoodsType.NewRow();
            drNew["GoodsLevelTypeID"] = 3;
            drNew["GoodsLevelTypeName"] = "废品";
            dtGoodsType.Rows.Add(drNew);
            drNew = dtGoodsType.NewRow();
            drNew["GoodsLevelTypeID"] = 13;
            drNew["GoodsLevelTypeName"] = "不合格";
            dtGoodsType.Rows.Add(drNew);
            drNew = dtGoodsType.NewRow();
            drNew["GoodsLevelTypeID"] = 14;
            drNew["GoodsLevelTypeName"] = "不合格(返)";
            dtGoodsType.Rows.Add(drNew);

            this.comGoodsType.DataSource = dtGoodsType;
            this.comGoodsType.DisplayMember = "GoodsLevelTypeName";
            this.comGoodsType.ValueMember = "GoodsLevelTypeID";
        }

        #endregion




    }
}
