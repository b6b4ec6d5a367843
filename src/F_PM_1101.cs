/*
 * Lists product scrap reports in a filterable grid and opens the dialogs that create, edit and
 * approve them. Every path that fills the grid goes through GetScrapProduct, which reads the
 * filter controls at call time and queries the service. The one exception is the audit status,
 * which comes from _AuditStatus and is captured only when Search is pressed. The Add, Edit,
 * double-click and Approve handlers each open a modal dialog. When that dialog returns OK, they
 * clear the grid and reload it with the current filters. A single form instance is kept through
 * Instance and dropped again when the form closes.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// #F_PM_1101 产品报损
    /// </summary>
    /// <remarks>
    /// 功能说明：
    /// 1、对生产产品进行报损
    /// </remarks>
    public partial class F_PM_1101 : DockPanelBase
    {
        #region 全局变量

        /// <summary>
        /// The grade type that a row must carry before the approve button opens F_PM_1103 for it:
        /// the scrap type that F_PM_1102 gives every report.
        /// </summary>
        private int _goodsLevelTypeID = Convert.ToInt32(Constant.GoodsLevelType.ScrapProduct);
        /// <summary>
        /// Audit status filter used by GetScrapProduct, where null means no status filter. Only
        /// btnSearch_Click sets it, so refreshes after Add, Edit or Approve reuse the status from
        /// the last search, not whatever the combo box shows now.
        /// </summary>
        private int? _AuditStatus = null;


        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_PM_1101()
        {
            // The designer wires cbSelectTime_CheckedChanged here, so setting Checked afterwards
            // already runs that handler and enables the pickers.
            InitializeComponent();
            // These assignments replace the captions set in the designer with the shared resource
            // texts.
            this.Text = FormTitles.F_PM_1101;
            //绑定控件默认事件状态
            cbSelectTime.Checked = true;
            // Starts with the date filter switched on, so a first search is limited to the range
            // shown in the two pickers.
            txtScrapDateStart.Enabled = true;
            txtScrapDateEnd.Enabled = true;
            //设置按钮文字.
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnApprover.Text = ButtonText.TSBTN_AUDIT;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;

        }

        #endregion

        #region 公共静态方法

        /// <summary>
        /// 生成类实例
        /// </summary>
        /// <returns>类的实例</returns>
        private static F_PM_1101 _instance;
        /// <summary>
        /// Lazily creates the form on first access. Because F_PM_1101_FormClosed resets _instance,
        /// the next access after a close builds a fresh form instead of returning the disposed one.
        /// </summary>
        public static F_PM_1101 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PM_1101();
                }
                return _instance;
            }
        }

        #endregion

        #region 私有事件

        /// <summary>
        /// #新建按钮点击事件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the entry dialog in add mode with an empty barcode and id 0, passing
                // whether the approve button is currently visible.
                F_PM_1102 oF_PM_1102 = new F_PM_1102(Constant.FormMode.Add, "", 0,this.tsbtnApprover.Visible);
                if (oF_PM_1102.ShowDialog().Equals(DialogResult.OK))
                {
                    // The grid is emptied before reloading, so it stays empty if the reload
                    // returns null or a DataSet with no tables.
                    dgvScrapProduct.DataSource = null;
                    // Refreshes with the current filter boxes and the audit status from the last
                    // search.
                    object obj = base.DoAsync(delegate()
                        {
                            return GetScrapProduct();
                        }
                        );
                    if (obj != null)
                    {
                        DataSet ds = (DataSet)obj;
                        if (ds.Tables.Count != 0)
                        {
                            dgvScrapProduct.DataSource = ds.Tables[0];
                            dgvScrapProduct.ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text , ex);
            }
        }

        /// <summary>
        /// 查询 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty combo text means no status was chosen, so the filter is cleared.
                // Otherwise the selected AuditStatusID is converted to an int.
                if (this.cbAuditStatus.Text != string.Empty)
                {
                    _AuditStatus = Convert.ToInt32(this.cbAuditStatus.SelectedValue);
                }
                else
                {
                    _AuditStatus = null;
                }

                // GetScrapProduct reads the filter controls itself, so the query always reflects
                // what is on screen apart from the audit status captured just above.
                object obj = base.DoAsync(delegate()
                    {
                        return GetScrapProduct();
                    }
                );
                if (obj != null)
                {
                    DataSet ds = (DataSet)obj;
                    // Rows are bound only when the first table has at least one row. An empty
                    // result clears the grid and shows an information message.
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        dgvScrapProduct.DataSource = ds.Tables[0];
                        dgvScrapProduct.ReadOnly = true;
                    }
                    else
                    {
                        dgvScrapProduct.DataSource = null;
                        MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // A null result also clears the grid and shows the same message text, but with
                    // a warning icon.
                    dgvScrapProduct.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 时间复选框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectTime_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox, and GetScrapProduct adds the date range only while
            // it is checked.
            txtScrapDateStart.Enabled = cbSelectTime.Checked;
            txtScrapDateEnd.Enabled = cbSelectTime.Checked;
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets only the text filters and turns the date filter back on. It does not touch
            // the picker values, the audit status combo or _AuditStatus.
            txtProductionLineCode.Text = "";
            txtProductionLineName.Text = "";
            txtResponProcedureCode.Text = "";
            txtResponProcedureName.Text = "";
            txtBarCode.Text = "";
            txtUserCode.Text = "";
            cbSelectTime.Checked = true;
            txtGoodsCode.Text = "";
            txtGoodsName.Text = "";
            txtRemarks.Text = "";
            txtRreason.Text = "";
            this.txtGroutingUserCode.Text = "";
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                // Acts on the grid's current row. The id comes from the hidden ScrapProductID
                // column and is parsed from its text form.
                DataGridViewRow row = dgvScrapProduct.CurrentRow;
                if (row != null)
                {
                    var barcode = row.Cells["BarCode"].Value.ToString();
                    var id = Convert.ToInt32(row.Cells["ScrapProductID"].Value.ToString());
                    // Opens the same dialog as Add, but in edit mode, with the row's barcode and
                    // report id.
                    F_PM_1102 oF_PM_1102 = new F_PM_1102(Constant.FormMode.Eedit, barcode, id,this.tsbtnApprover.Visible);
                    if (oF_PM_1102.ShowDialog().Equals(DialogResult.OK))
                    {
                        dgvScrapProduct.DataSource = null;
                        object obj = base.DoAsync(
                                delegate()
                                {
                                    return GetScrapProduct();
                                }
                            );
                        if (obj != null)
                        {
                            DataSet ds = (DataSet)obj;
                            if (ds.Tables.Count != 0)
                            {
                                dgvScrapProduct.DataSource = ds.Tables[0];
                                dgvScrapProduct.ReadOnly = true;
                            }
                        }
                    }
                }
                else
                {
                    // Reached only when the grid has no current row, for example after a search
                    // that returned nothing.
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 行双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvScrapProduct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Uses CurrentRow rather than e.RowIndex, so it opens whichever row is current and
                // behaves exactly like the Edit button.
                DataGridViewRow row = dgvScrapProduct.CurrentRow;
                if (row != null)
                {
                    var barcode = row.Cells["BarCode"].Value.ToString();
                    var id = Convert.ToInt32(row.Cells["ScrapProductID"].Value.ToString());
                    F_PM_1102 oF_PM_1102 = new F_PM_1102(Constant.FormMode.Eedit, barcode, id, this.tsbtnApprover.Visible);
                    if (oF_PM_1102.ShowDialog().Equals(DialogResult.OK))
                    {
                        dgvScrapProduct.DataSource = null;
                        object obj = base.DoAsync(
                                delegate()
                                {
                                    return GetScrapProduct();
                                }
                            );
                        if (obj != null)
                        {
                            DataSet ds = (DataSet)obj;
                            if (ds.Tables.Count != 0)
                            {
                                dgvScrapProduct.DataSource = ds.Tables[0];
                                dgvScrapProduct.ReadOnly = true;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which clears the cached instance.
            this.Close();
        }

        /// <summary>
        /// 窗体关闭事件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_1101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference lets Instance create a new form the next time it is asked
            // for.
            _instance = null;
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to the widest of its header and every cell, so large
            // result sets take longer to resize.
            dgvScrapProduct.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 审批
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = dgvScrapProduct.CurrentRow;
                if (row != null)
                {
                    var barcode = row.Cells["BarCode"].Value.ToString();
                    // Here the id is converted from the cell value directly, while the Edit path
                    // goes through ToString first.
                    int scrapproductid = Convert.ToInt32(row.Cells["ScrapProductID"].Value);
                    string goodsleveltypeid = row.Cells["GoodsLevelTypeID"].Value.ToString();

                    // Approval only opens for rows whose product grade type equals the scrap type
                    // in _goodsLevelTypeID. Any other row returns here with no message. The cell
                    // value is compared as text against the number's string form.
                    if (goodsleveltypeid != _goodsLevelTypeID.ToString())
                    {
                        return;
                    }
                    // Opens the approval dialog for the selected report, passing 0 as its second
                    // argument.
                    F_PM_1103 oF_PM_1103 = new F_PM_1103(barcode, 0, scrapproductid);
                    if (oF_PM_1103.ShowDialog().Equals(DialogResult.OK))
                    {
                        dgvScrapProduct.DataSource = null;
                        // The method group is passed directly. It runs the same query as the
                        // anonymous delegates used in the other handlers.
                        object obj = base.DoAsync(GetScrapProduct);
                        if (obj != null)
                        {
                            DataSet ds = (DataSet)obj;
                            if (ds.Tables.Count != 0)
                            {
                                dgvScrapProduct.DataSource = ds.Tables[0];
                                dgvScrapProduct.ReadOnly = true;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_1101_Load(object sender, EventArgs e)
        {
            try
            {
                //权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // Fills the audit status choices from the service, showing AuditStatusName and
                // using AuditStatusID as the value read in btnSearch_Click.
                var ds = SystemModuleProxy.Service.GetAuditStatus();
                cbAuditStatus.DataSource = ds.Tables[0];
                cbAuditStatus.ValueMember = "AuditStatusID";
                cbAuditStatus.DisplayMember = "AuditStatusName";
                // Clearing the text leaves no status selected, so a search with the combo
                // untouched sends no status filter.
                cbAuditStatus.Text = "";

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 获取产品报损列表
        /// </summary>
        private DataSet GetScrapProduct()
        {
            try
            {
                //是否自动生成列
                dgvScrapProduct.AutoGenerateColumns = false;
                // Every text filter is trimmed, and a blank box is sent as an empty string rather
                // than left unset.
                ScrapProductEntity entScrapProduct = new ScrapProductEntity();
                // Turning off column generation keeps the grid to the designer's columns, which
                // bind to result fields through their DataPropertyName.
                entScrapProduct.ProductionLineCode = txtProductionLineCode.Text.Trim();
                entScrapProduct.ProductionLineName = txtProductionLineName.Text.Trim();
                entScrapProduct.ResponProcedureCode = txtResponProcedureCode.Text.Trim();
                entScrapProduct.ResponProcedureName = txtResponProcedureName.Text.Trim();
                entScrapProduct.GroutingUserCode = txtGroutingUserCode.Text.Trim();
                entScrapProduct.BarCode = txtBarCode.Text.Trim();
                entScrapProduct.ResponUserCode = txtUserCode.Text.Trim();
                if (cbSelectTime.Checked)
                {
                    // The pickers display in the custom yyyy-MM-dd format, so the parsed values
                    // have a midnight time. Both ends of the range are set only while the date
                    // checkbox is checked.
                    entScrapProduct.ScrapDate = Convert.ToDateTime(txtScrapDateStart.Text);
                    entScrapProduct.ScrapDateEnd = Convert.ToDateTime(txtScrapDateEnd.Text);
                }
                entScrapProduct.GoodsCode = txtGoodsCode.Text.Trim();
                entScrapProduct.GoodsName = txtGoodsName.Text.Trim();
                entScrapProduct.Remarks = txtRemarks.Text.Trim();
                entScrapProduct.Rreason = txtRreason.Text.Trim();
                // AuditStatus is assigned only when a status was chosen at the last search, so by
                // default the entity carries no status condition.
                if (_AuditStatus != null)
                {
                    entScrapProduct.AuditStatus = _AuditStatus;
                }
                return PMModuleProxy.Service.GetScrapProduct(entScrapProduct);
            }
            catch (Exception ex)
            {

                // Any failure while building the query or calling the service is rethrown to the
                // caller instead of being handled here.
                throw ex;
            }
        }

        #endregion
    }
}
