/*
 * A modal picker for grouting daily records. The user filters by grouting date, line code, line
 * name, worker code and an optional batch number, queries the service, and picks a row from the
 * grid. OK or a double-click stores the hidden ID of the current row in GroutingDailyID and closes
 * with DialogResult.OK, while cancel closes with Cancel. GroutingDate and
 * IsBarCodeScrapReasonUseFlag are public so they can shape the next search.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 选择注浆登记
    /// </summary>
    public partial class F_PM_0105 : DKFormBase
    {

        /// <summary>
        ///  构造方法
        /// </summary>
        public F_PM_0105()
        {
            // Must come before InitializeControls, which reads and overwrites the controls created
            // here.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        ///  注浆ID
        /// </summary>
        public int GroutingDailyID { get; private set; }

        /// <summary>
        ///  注浆日期
        /// </summary>
        public DateTime GroutingDate
        {
            // The getter drops the time of day, but the setter stores the value as given.
            get { return dtpGroutingDate.Value.Date; }
            set { dtpGroutingDate.Value = value; }
        }

        /// <summary>
        ///  扫描报废原因参数值
        /// </summary>
        public bool IsBarCodeScrapReasonUseFlag { get; set; }
        
        private void F_PM_0105_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查询触发事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // 参数model
                FPM0104_SE searchEntity = new FPM0104_SE();
                // Only the date part is sent, matching the getter of GroutingDate.
                searchEntity.GroutingDate = dtpGroutingDate.Value.Date;
                searchEntity.GroutingLineCode = txtGroutingLineCode.Text;
                searchEntity.GroutingLineName = txtGroutingLineName.Text;
                searchEntity.GroutingUserCode = txtUserCode.Text;
                searchEntity.IsBarCodeScrapReasonUseFlag = IsBarCodeScrapReasonUseFlag;
                // An empty batch box leaves the entity's default batch number; the box itself
                // accepts 1 to 1000.
                if (txtGroutingBatchNo.DataValue != null)
                {
                    searchEntity.GroutingBatchNo = Convert.ToInt32(txtGroutingBatchNo.DataValue);
                }
                // The result's Status, OtherStatus, Message and Data decide what happens to the
                // grid below.
                ServiceResultEntity reEntity = DoAsync(
                    () =>
                    PMModuleProxyNew.Service.GetFPM0105SData(searchEntity));

                // 表格数据
                dgvGroutingDaily.DataSource = null;
                // The grid was cleared just above, so on any non-success status it stays empty
                // instead of showing the previous rows.
                if (reEntity.Status == Constant.ServiceResultStatus.Success)
                {
                    // The first table binds to the designer columns by DataPropertyName, because
                    // AutoGenerateColumns is off.
                    dgvGroutingDaily.DataSource = reEntity.Data.Tables[0];
                }
                else if (reEntity.Status == Constant.ServiceResultStatus.Fault)
                {
                    //不存在记录时
                    if (reEntity.OtherStatus == -1)
                    {
                        // Only a fault with OtherStatus -1 warns; other faults leave the empty
                        // grid with no message.
                        MessageBox.Show(reEntity.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors go to ExceptionManager with the form and method name rather than leaving
                // the event handler.
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, for example before any search, an info message shows and
                // the dialog stays open.
                if (dgvGroutingDaily.CurrentRow == null)
                {

                    DKMessageBox.ShowDialog(this, DKMessageCode.INFO);
                    return;
                }
                // The ID comes from the hidden column, looked up by its column name.
                GroutingDailyID = Convert.ToInt32(dgvGroutingDaily.CurrentRow.Cells[colGroutingDailyID.Name].Value);
                // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// dgv双击事件
        /// </summary>
        private void dgvGroutingDaily_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvGroutingDaily.CurrentRow == null)
                {

                    DKMessageBox.ShowDialog(this, DKMessageCode.INFO);
                    return;
                }
                // CurrentRow is used rather than e.RowIndex, so the selected row is taken wherever
                // the double-click lands.
                GroutingDailyID = Convert.ToInt32(dgvGroutingDaily.CurrentRow.Cells[colGroutingDailyID.Name].Value);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region 其他动作

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControls()
        {
            // Texts from resources replace the designer texts.
            Text = FormTitles.F_PM_0105;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnOK.Text = ButtonText.BTN_OK;
            btnCancel.Text = ButtonText.BTN_CANCEL;
            dtpGroutingDate.Value = DateTime.Now.Date;
            // Without this, columns for every field of the returned table would be added beside
            // the nine designer columns.
            dgvGroutingDaily.AutoGenerateColumns = false;
            dgvGroutingDaily.ReadOnly = true;

        }


        /// <summary>
        /// 清空条件 按钮
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtGroutingBatchNo.Clear();
            txtGroutingLineCode.Clear();
            txtUserCode.Clear();
            txtGroutingLineName.Clear();
            // The picker always holds a date, so clearing means going back to today.
            dtpGroutingDate.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void btnAdaptive_Click(object sender, EventArgs e)
        {
            // A one-off fit to every cell's content; the grid does not resize columns by itself.
            dgvGroutingDaily.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        #endregion

    }
}
