/*
 * Restores cleared in-production temporary records in bulk on the server, filtered by data source,
 * production lines, procedures and a day range. On load, both date ranges default to today and the
 * source combo is filled with two rows. Changing the source enables only the date pair that source
 * uses. Saving asks for confirmation, fills one FPM2112_SE criteria object, sends it through
 * PMModuleProxy via DoAsync, and closes with OK only when the returned count is positive.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 恢复在产临时数据-批量恢复：按数据来源、生产线、工序和日期恢复清除的数据
    /// </summary>
    public partial class F_PM_2114 : DKFormBase
    {
        public F_PM_2114()
        {
            InitializeComponent();
            // Captions come from shared resources and replace the designer text; they must follow
            // InitializeComponent, which creates the buttons.
            this.Text = FormTitles.F_PM_2114;
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
        }

        #region 事件

        #region F_PM_2114界面加载事件
        /// <summary>
        /// F_PM_2114界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_2114_Load(object sender, EventArgs e)
        {
            this.dtpUpdateTimeStart.Value = DateTime.Now.Date;
            this.dtpUpdateTimeEnd.Value = DateTime.Now.Date;
            this.dtpScrapDateStart.Value = DateTime.Now.Date;
            this.dtpScrapDateEnd.Value = DateTime.Now.Date;
            // The scrap pickers start disabled because the first source row bound below, value 0,
            // uses the completion-date pickers.
            this.dtpScrapDateStart.Enabled = false;
            this.dtpScrapDateEnd.Enabled = false;
            this.BindComDataSource();
        }
        #endregion
        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No returns before any criteria are built or the server is called.
                if (MessageBox.Show("确认是否恢复符合条件的产品数据？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No))
                {
                    return;
                }
                FPM2112_SE se = new FPM2112_SE();
                se.ProductionLineIDS = this.dkproductionLineSearchBox.ProductionLineIDS;
                se.ProcedureIDS = this.dkProcedureSearchBox.ProcedureIDS;
                // 0 is the live source and uses completion dates. Any other value uses scrap
                // dates. Only the chosen pair is filled in.
                if (Convert.ToInt32(this.cmbDataSource.SelectedValue) == 0)
                {
                    // Each picked day is widened to a whole day: the start becomes midnight and
                    // the end 23:59:59, so equal start and end days still cover that full day.
                    se.UpdateTimeStart = DateTime.Parse(this.dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    se.UpdateTimeEnd = DateTime.Parse(this.dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }
                else
                {
                    se.ScrapDataStart = DateTime.Parse(this.dtpScrapDateStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    se.ScrapDataEnd = DateTime.Parse(this.dtpScrapDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }
                // TrashFlag repeats the source value, so the server gets both the flag and the one
                // date pair that was filled.
                se.TrashFlag = Convert.ToInt32(this.cmbDataSource.SelectedValue);

                // A count above zero counts as success; zero or less shows the warning and leaves
                // the form open for new criteria.
                int resultCount = this.DoAsync(() => { return PMModuleProxy.Service.ResetAllInproductionTmp(se); });
                if (resultCount > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "在产临时表", "批量恢复数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Setting DialogResult closes the form when it is shown modally and reports OK
                    // to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "在产临时表", "批量恢复数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures from the conversions or the service call are handed to ExceptionManager
                // with the form and method name, and the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 数据来源绑定
        /// </summary>
        private void BindComDataSource()
        {
            // Columns added without a type hold strings, so the IDs are stored as "0" and "1";
            // btnSave_Click turns them back with Convert.ToInt32.
            DataTable dt = new DataTable();
            dt.Columns.Add("DataSourceID");
            dt.Columns.Add("DataSourceName");
            DataRow dr = dt.NewRow();
            dr["DataSourceID"] = 0;
            dr["DataSourceName"] = "在产";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["DataSourceID"] = 1;
            dr["DataSourceName"] = "回收站";
            dt.Rows.Add(dr);
            this.cmbDataSource.DataSource = dt;
            this.cmbDataSource.DisplayMember = "DataSourceName";
            this.cmbDataSource.ValueMember = "DataSourceID";
        }

        /// <summary>
        /// 数据操作选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tests the index, not the value, so it agrees with btnSave_Click only while row 0
            // holds value 0.
            if (this.cmbDataSource.SelectedIndex == 0)
            {
                this.dtpUpdateTimeStart.Enabled = true;
                this.dtpUpdateTimeEnd.Enabled = true;
                this.dtpScrapDateStart.Enabled = false;
                this.dtpScrapDateEnd.Enabled = false;
            }
            else
            {
                this.dtpUpdateTimeStart.Enabled = false;
                this.dtpUpdateTimeEnd.Enabled = false;
                this.dtpScrapDateStart.Enabled = true;
                this.dtpScrapDateEnd.Enabled = true;
            }
        }
        #endregion

    }
}
