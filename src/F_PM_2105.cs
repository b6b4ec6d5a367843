/*
 * Lets the user search the grouting detail rows of one forming line, date and batch, tick rows in
 * the grid, and then either replace the forming user code and/or product on the ticked rows or
 * cancel the barcode bindings of the ticked rows. A search stores the report ID, date and line ID
 * taken from the first returned row. The replace and cancel-binding buttons refuse to run until
 * that report ID is set, and both clear the grid and the query fields after a successful call. The
 * ticked state lives in the "Sel" column of the bound DataTable as 0/1, matching the designer's
 * FalseValue "0" and TrueValue "1". All service calls go through base.DoAsync to
 * PCModuleProxy.Service and are judged by the returned Status.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>成型注浆（成型工号替换，产品编码替换）</summary>
    public partial class F_PM_2105 : DKFormBase
    {
        #region 变量

        /// <summary>注浆日报ID</summary>
        private int? _groutingDailyID = null;

        /// <summary>注浆日期</summary>
        private DateTime? _groutingDate = null;

        /// <summary>成型线ID</summary>
        private int? _groutingLineID = null;

        #endregion

        #region 构造方法

        /// <summary>构造函数</summary>
        public F_PM_2105()
        {
            // Must run first: the lines below overwrite texts the designer has just set with
            // shared resource strings.
            InitializeComponent();
            //按钮
            this.btnSearch.Text = ButtonText.BTN_SEARCH;//查询
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;//清空条件
            // Replaces the designer caption "查询条件 ▼" with plain text without the arrow.
            this.gbxCondition.Text = "查询条件";
            //窗体
            this.Text = FormTitles.F_PM_2105;//注浆变更

            btnCancel.Text = ButtonText.BTN_CLOSE;
            btnReplace.Text = ButtonText.BTN_REPLACE;
            btnCancelBarCode.Text = ButtonText.BTN_CANCELBINDBARCODE;
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// The designer hides this toolbar button; the form can still be closed through btnCancel,
        /// which is the form's CancelButton and returns DialogResult.Cancel.
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_PM_2105_Load(object sender, EventArgs e)
        {
            try
            {
                //绑定DataGridView方式与普通方法有效
                this.dgvGroutingDaily.AutoGenerateColumns = false;
                //窗体加载
                this.txtGroutingDate.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells measures every loaded cell, header included, so the cost grows with the
            // number of rows.
            this.dgvGroutingDaily.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Only the line and the date are reset; the batch number box keeps its current value.
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.scbGroutingLine.ClearValue();
            this.txtGroutingDate.Value = DateTime.Now;
        }

        #endregion

        #region 自定义方法

        #region 查询功能

        /// <summary>查询</summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A line is required because GetSearchData sends the line box's SearchedPKMember
                // as the line ID.
                if (scbGroutingLine.Text == string.Empty)
                {
                    MessageBox.Show("请选择成型线", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    scbGroutingLine.Focus();
                    return;
                }
                // Clearing the grid and the stored IDs before the call means a failed or empty
                // search leaves nothing that replace or cancel-binding could act on.
                this.dgvGroutingDaily.DataSource = null;
                _groutingDailyID = null;
                _groutingDate = null;
                _groutingLineID = null;

                dgvGroutingDaily.DataSource = GetSearchData();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>获取查询结果</summary>
        private DataTable GetSearchData()
        {
            try
            {
                GroutingDailyEntity groutingDaily = new GroutingDailyEntity();
                groutingDaily.GroutingLineID = scbGroutingLine.SearchedPKMember;
                groutingDaily.GroutingDate = this.txtGroutingDate.Value;
                // With no value in the batch box, batch 1 is used; the designer limits the box to
                // 1 through 100.
                groutingDaily.GroutingBatchNo = txtGroutingBatchNo.DataValue.HasValue ? (int)txtGroutingBatchNo.DataValue.Value : 1;

                ServiceResultEntity serviceResult = base.DoAsync<ServiceResultEntity>(() => PCModuleProxy.Service.GetFPM2105Data(groutingDaily));

                if (serviceResult.Status == Constant.ServiceResultStatus.Success)
                {
                    // Only the first row's report ID, date and line ID are kept for the later
                    // service calls; an empty table leaves them null, so both change buttons stay
                    // blocked.
                    if (serviceResult.Data.Tables[0].Rows.Count > 0)
                    {
                        _groutingDailyID = Convert.ToInt32(serviceResult.Data.Tables[0].Rows[0]["GroutingDailyID"]);
                        _groutingDate = Convert.ToDateTime(serviceResult.Data.Tables[0].Rows[0]["GroutingDate"]);
                        _groutingLineID = Convert.ToInt32(serviceResult.Data.Tables[0].Rows[0]["GroutingLineId"]);
                    }
                    return serviceResult.Data.Tables[0];
                }
                // Any status other than Success gives a null table, so the grid ends up empty and
                // no message is shown.
                return null;
            }
            catch (Exception ex)
            {
                // The exception goes back to btnSearch_Click, whose handler reports it.
                throw ex;
            }
        }

        /// <summary>获取操作权限</summary>
        protected void getPurviewLine()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>修改全选</summary>
        private void chkUserChoose_CheckedChanged(object sender, EventArgs e)
        {
            // Works only on the bound DataTable; with no search result the DataSource is null and
            // the box toggles without effect.
            DataTable dt = (DataTable)dgvGroutingDaily.DataSource;

            if (dt != null)
            {
                // A checked box gives 1 and an unchecked box gives 0, which are written into "Sel"
                // for every row, e.g. checking the box ticks all rows.
                int isCheck = Convert.ToInt16(chkUserChoose.Checked);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["Sel"] = isCheck;
                }
            }
        }

        #endregion

        #region 变更功能

        /// <summary>修改</summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            // Both values are read before the checks; a blank user code counts as not given.
            string strUserCode = txtGroutingUserCode.Text.Trim();
            int? goodsId = dkGoodsCode.GoodsID;

            try
            {
                if (!_groutingDailyID.HasValue)
                {
                    MessageBox.Show("请先查询注浆信息!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // At least one of user code or product must be set; either one alone is accepted.
                if (string.IsNullOrWhiteSpace(strUserCode) && goodsId.HasValue == false)
                {
                    MessageBox.Show("成型工号与产品编码至少填写一项!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Builds a comma-separated list of ticked detail IDs, e.g. ticked rows 12 and 15
                // give "12,15". With no ticked row the loop adds nothing and an empty string is
                // passed on.
                string GroutingDailyDetailIDs = "";

                DataTable dt = dgvGroutingDaily.DataSource as DataTable;

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(dt.Rows[i]["Sel"]) == 1)
                            {
                                GroutingDailyDetailIDs += dt.Rows[i]["GroutingDailyDetailID"].ToString() + ",";
                            }
                        }
                        GroutingDailyDetailIDs = GroutingDailyDetailIDs.TrimEnd(',');
                    }
                }

                // The line ID, report ID and date come from the last search, not from the current
                // query fields, so editing the conditions after a search does not change which
                // report is updated.
                ServiceResultEntity serviceResult = base.DoAsync<ServiceResultEntity>(() => PCModuleProxy.Service.SetFPM2105Data(
                                                                                                                        _groutingLineID,
                                                                                                                        _groutingDailyID,
                                                                                                                        GroutingDailyDetailIDs,
                                                                                                                        Convert.ToDateTime(_groutingDate),
                                                                                                                        txtGroutingUserCode.Text.Trim(),
                                                                                                                        dkGoodsCode.GoodsID));

                if (serviceResult.Status == Constant.ServiceResultStatus.Success)
                {
                    // Setting DialogResult after the message closes the form if it was opened with
                    // ShowDialog; the fields are reset either way.
                    DKMessageBox.ShowDialog(this, DKMessageCode.Save);

                    this.DialogResult = DialogResult.OK;
                    _groutingDailyID = null;
                    _groutingDate = null;
                    this.dgvGroutingDaily.DataSource = null;
                    this.txtGroutingUserCode.Text = string.Empty;
                    this.dkGoodsCode.ClearControl();
                    this.scbGroutingLine.ClearValue();
                    this.txtGroutingDate.Value = DateTime.Now.Date;
                }
                else
                {
                    // Only a Fail status shows the service message; any other non-success status
                    // passes silently.
                    if (serviceResult.Status == Constant.ServiceResultStatus.Fail)
                    {
                        DKMessageBox.ShowDialog(this, DKMessageCode.AlertMessage, serviceResult.Message);
                    }
                }
            }
            catch (Exception ex)
            {

                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 取消绑定条码

        private void btnCancelBarCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_groutingDailyID.HasValue)
                {
                    MessageBox.Show("请先查询注浆信息!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string BarCodes = "";

                DataTable dt = dgvGroutingDaily.DataSource as DataTable;

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A row counts only if it is ticked and has a non-empty barcode, e.g.
                            // ticked rows with "A1", "" and "B2" give "A1,B2".
                            if (Convert.ToInt32(dt.Rows[i]["Sel"]) == 1 && dt.Rows[i]["BarCode"].ToString() != "")
                            {
                                BarCodes += dt.Rows[i]["BarCode"].ToString() + ",";
                            }
                        }
                        BarCodes = BarCodes.TrimEnd(',');
                    }
                }

                // When no ticked row has a barcode, the method stops here and no service call is
                // made.
                if (BarCodes == string.Empty)
                {
                    MessageBox.Show("请先选择取消绑定的条码!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only the barcode list is sent; the stored report ID is checked above but not
                // passed.
                ServiceResultEntity serviceResult = base.DoAsync<ServiceResultEntity>(() => PCModuleProxy.Service.SetFPM2105CancelBarCodeData(BarCodes));

                if (serviceResult.Status == Constant.ServiceResultStatus.Success)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Save);

                    // Same reset as after a replace: the grid and the query fields are cleared, so
                    // a new search is needed before the next change.
                    this.DialogResult = DialogResult.OK;
                    _groutingDailyID = null;
                    _groutingDate = null;
                    this.dgvGroutingDaily.DataSource = null;
                    this.txtGroutingUserCode.Text = string.Empty;
                    this.dkGoodsCode.ClearControl();
                    this.scbGroutingLine.ClearValue();
                    this.txtGroutingDate.Value = DateTime.Now.Date;
                }
                else
                {
                    if (serviceResult.Status == Constant.ServiceResultStatus.Fail)
                    {
                        DKMessageBox.ShowDialog(this, DKMessageCode.AlertMessage, serviceResult.Message);
                    }
                }
            }
            catch (Exception ex)
            {

                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #endregion
    }
}
