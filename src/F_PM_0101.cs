/*
 * Shows grouting registration records in a read-only grid and filters them by the condition panel.
 * On Load the moulding-line-type list is fetched and bound to the combo box. Search turns the
 * panel into an FPM0101_SE query and binds the returned table to the grid. New, edit and
 * bind-barcode open the F_PM_0102 or F_PM_0103 dialog, then reload the grid with only the IDs
 * those dialogs return, through the string overload of GetFPM0101SData. One form instance is
 * cached in a static field that Instance fills on first use and FormClosed clears.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_0101 : DKDockPanelBase
    {
        #region 创建

        /// <summary>
        /// Cached form. It is null until Instance is first read and is set back to null in
        /// F_PM_0101_FormClosed.
        /// </summary>
        private static F_PM_0101 _instance;
       
        /// <summary>
        /// The constructor is private, so the form can only be created through Instance.
        /// InitializeControls runs after InitializeComponent because it overwrites texts and check
        /// states that the designer set.
        /// </summary>
        private F_PM_0101()
        {
            InitializeComponent();

            /// 初始化控件
            InitializeControls();
        }

        /// <summary>
        /// Returns the cached form. It builds a new one on first use, or after the previous one was
        /// closed and cleared the field.
        /// </summary>
        public static F_PM_0101 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PM_0101();
                }
                return _instance;
            }
        }
        #endregion

        #region 加载

        private void F_PM_0101_Load(object sender, EventArgs e)
        {
            try
            {
                //按钮权限设置
                FormPermissionManager.FormPermissionControl(Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // Tables[0] of this result becomes the combo's list. The combo's DisplayMember and
                // ValueMember (GMOULDTYPENAME/GMOULDTYPEID) must match its columns.
                var result = DoAsync(() => 
                {
                    return PMModuleProxyNew.Service.GetFPM0101IData();
                });

                if (result.Data != null && result.Data.Tables.Count > 0)
                {
                    cboGroutingLineType.DataSource = result.Data.Tables[0];
                }
                // Runs even when no table came back. It leaves no type selected, so GetSearchData
                // adds no GMouldTypeID condition until the user picks one.
                cboGroutingLineType.SelectedValue = null;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                     System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Grouting, scrap and barcode status boxes go back to all checked, and the delivery flag
        /// box is cleared. In GetSearchData only a single selected value becomes a condition.
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtRemarks.Clear();
            txtGoodsCode.Clear();
            txtGoodsName.Clear();
            txtGroutingLineCode.Clear();
            txtGroutingLineName.Clear();
            txtGroutingMouldCode.Clear();
            txtGroutingUser.Clear();
            chkGroutingFlag.AllItemCheck();
            chkScrapFlag.AllItemCheck();
            chkBarcodeFlag.AllItemCheck();
            txtGroutingDateBegin.Value = DateTime.Now.Date;
            txtGroutingDateEnd.Value = DateTime.Now.Date;
            cboGroutingLineType.SelectedValue = null;
            txtGroutingBatchNo.Clear();
            // If the box was checked, this fires chkDeliverTime_CheckedChanged. That handler
            // disables the delivery pickers and resets them to today.
            chkDeliverTime.Checked = false;
            chkDeliverFlag.ClearItemCheck();
        }
        #endregion

        #region 查询

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means the grid stays empty if GetSearchData returns null on a
                // failed service call or throws.
                dgvGroutingDaily.DataSource = null;
                dgvGroutingDaily.DataSource = GetSearchData();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                     System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }
        #endregion

        #region 新建

        /// <summary>
        /// 新建
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The entry dialog opens without an ID, and the grid is reloaded only when it
                // closes with OK.
                var view = new F_PM_0102();
                var dialog_result = view.ShowDialog();
                if (dialog_result == DialogResult.OK)
                {
                    // The grid is replaced by the records whose IDs the dialog reports, not by the
                    // previous search result.
                    var strID = view.GroutingDailyIDs;

                    dgvGroutingDaily.DataSource = null;
                    var result = DoAsync(() =>
                    {
                        return PMModuleProxyNew.Service.GetFPM0101SData(strID);
                    });

                    // On any other status the grid stays empty, since it was cleared above.
                    if (result.Status == Constant.ServiceResultStatus.Success)
                    {
                        dgvGroutingDaily.DataSource = result.Data.Tables[0];
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                     System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 编辑

        /// <summary>
        /// 编辑
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
               
                // CurrentRow is null when the grid has no rows. In that case message M0107 is
                // shown instead of opening the dialog.
                var Row = dgvGroutingDaily.CurrentRow;

                if (Row != null)
                {
                    // The ID comes from the hidden GroutingDailyID column, not from the hidden
                    // detail ID column.
                    int ID = Convert.ToInt32(Row.Cells["GroutingDailyID"].Value);

                    var view = new F_PM_0102(ID);
                    var dialog_result = view.ShowDialog();
                    if (dialog_result == DialogResult.OK)
                    {
                        // The ID is converted to a string so the same ID-list overload used after
                        // New and barcode binding can reload just this record.
                        var strID = ID.ToString();
                        dgvGroutingDaily.DataSource = null;
                        var result = DoAsync<ServiceResultEntity>(() =>
                        {
                            return PMModuleProxyNew.Service.GetFPM0101SData(strID);
                        });

                        if (result.Status == Constant.ServiceResultStatus.Success)
                        {
                            dgvGroutingDaily.DataSource = result.Data.Tables[0];
                        }

                    }
                }
                else
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.M0107, new string[0]);
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                     System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 双击打开编辑画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGroutingDaily_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            { return; }
            // Header cells have negative indexes and were rejected above. The edit handler does
            // not read its EventArgs, so null is passed.
            tsbtnEdit_Click(sender, null);
        }
        #endregion

        #region 绑定条码
        /// <summary>
        /// 绑定条码
        /// </summary>
        private void tsbtnBindBarCode_Click(object sender, EventArgs e)
        {
            try
            {
                // When no row is current, 0 is handed to F_PM_0103.
                int groutingDailyID = 0;
                var Row = dgvGroutingDaily.CurrentRow;

                if (Row != null)
                {
                    groutingDailyID = Convert.ToInt32(Row.Cells["GroutingDailyID"].Value);
                }

                var view = new F_PM_0103(groutingDailyID);
                var dialog_result = view.ShowDialog();
                // The dialog result is not checked. The reload happens whenever the dialog reports
                // at least one ID; for example, IDs 12 and 15 become the string "12,15".
                if (view.GroutingDailyIDs != null && view.GroutingDailyIDs.Count > 0)
                {
                    var strIDs = string.Join(",", view.GroutingDailyIDs);

                    dgvGroutingDaily.DataSource = null;
                    var result = DoAsync(() =>
                    {
                        return PMModuleProxyNew.Service.GetFPM0101SData(strIDs);
                    });

                    if (result.Status == Constant.ServiceResultStatus.Success)
                    {
                        dgvGroutingDaily.DataSource = result.Data.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                                     System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();  
        }
        #endregion

        #region 自适应列宽
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            dgvGroutingDaily.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 关闭时清理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_0101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets the next Instance call build a new form instead of returning
            // the closed one.
            _instance = null;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControls()
        {
           
            // Designer texts are replaced by shared resource strings. tsbtnBindBarCode keeps its
            // designer text, and the group box drops the ▼ marker.
            Text = FormTitles.F_PM_0101;

            // 按钮
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;

            // 查询条件

            gbxCondition.Text = "查询条件";
            // Every status item starts checked, so the first search has no grouting, scrap or
            // barcode filter.
            chkGroutingFlag.AllItemCheck();
            chkScrapFlag.AllItemCheck();
            chkBarcodeFlag.AllItemCheck();
            // Only the designer columns are shown, matched to the table by DataPropertyName. Extra
            // returned columns stay hidden.
            dgvGroutingDaily.AutoGenerateColumns = false;
            dgvGroutingDaily.ReadOnly = true;

        }

        /// <summary>
        /// 取得检索数据
        /// </summary>
        /// <returns>返回查询数据</returns>
        private DataTable GetSearchData()
        {
            try
            {
                var param = new FPM0101_SE();
             
                param.GroutingLineCode = txtGroutingLineCode.Text;
                param.GroutingLineName = txtGroutingLineName.Text;
                param.GroutingMouldCode = txtGroutingMouldCode.Text;
                param.GoodsCode = txtGoodsCode.Text;
                param.GoodsName = txtGoodsName.Text;
                param.Remarks = txtRemarks.Text;
                // The grouting date range is always sent and cut to whole dates. Begin and end
                // both default to today.
                param.GroutingDateBegin = txtGroutingDateBegin.Value.Date;
                param.GroutingDateEnd = txtGroutingDateEnd.Value.Date;

                // An empty batch field leaves DataValue null, so no batch condition is set. The
                // designer limits input to the range 1 to 1000.
                if (txtGroutingBatchNo.DataValue != null)
                {
                    param.GroutingBatchNo = Convert.ToInt32(txtGroutingBatchNo.DataValue);
                }

                if (cboGroutingLineType.SelectedValue != null)
                {
                    param.GMouldTypeID = Convert.ToInt32(cboGroutingLineType.SelectedValue);
                }

                // A status box becomes a condition only when exactly one item is selected. For
                // example, if only the "是" item is checked, its value goes out as a string; with
                // both or neither checked, nothing is sent.
                var arrGroutingFlag = chkGroutingFlag.SelectedValues;
                if (arrGroutingFlag.Length == 1)
                {
                    param.GroutingFlag = arrGroutingFlag[0].ToString();
                }
              
                var arrScrapFlag = chkScrapFlag.SelectedValues;
                if (arrScrapFlag.Length == 1)
                {
                    param.ScrapFlag = arrScrapFlag[0].ToString();
                }

                var arrBarCodeFlag = chkBarcodeFlag.SelectedValues;
                if (arrBarCodeFlag.Length == 1)
                {
                    param.BarCodeFlag = arrBarCodeFlag[0].ToString();
                }

                param.GroutingUserCode = txtGroutingUser.Text;

                var arrDeliverFlag = chkDeliverFlag.SelectedValues;
                if (arrDeliverFlag.Length == 1)
                {
                    param.DeliverFlag = arrDeliverFlag[0].ToString();
                }

                // Delivery dates are sent only while the checkbox is on. Unlike the grouting
                // dates, they are passed without .Date truncation.
                if (chkDeliverTime.Checked)
                {
                    param.DeliverTimeBegin = dtpDeliverTimeBegin.Value;
                    param.DeliverTimeEnd = dtpDeliverTimeEnd.Value;
                }
         
                var result = DoAsync(() =>
                {
                    return PMModuleProxyNew.Service.GetFPM0101SData(param);
                });

                // A failed call returns null. btnSearch_Click binds that null, so the grid stays
                // empty.
                if (result.Status == Constant.ServiceResultStatus.Success)
                {
                    return result.Data.Tables[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                // The exception is passed up to btnSearch_Click, which hands it to
                // ExceptionManager.
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// The delivery pickers are editable only while the box is checked. Unchecking resets both
        /// to today, so the next check starts from today.
        /// </summary>
        private void chkDeliverTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpDeliverTimeBegin.Enabled = chkDeliverTime.Checked;
            dtpDeliverTimeEnd.Enabled = chkDeliverTime.Checked;
            if (!chkDeliverTime.Checked)
            {
                dtpDeliverTimeBegin.Value = DateTime.Now.Date;
                dtpDeliverTimeEnd.Value = DateTime.Now.Date;
            }
        }
    }
}
