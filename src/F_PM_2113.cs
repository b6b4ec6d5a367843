/*
 * Collects filters and sends them to SaveClearAllInproductionTmp, which deletes matching data
 * after the user confirms. The filters are production lines, procedures, a data source and one of
 * two date ranges. On load all four date pickers are set to today, the scrap pair is disabled, and
 * the data source combo is bound to two fixed rows. Changing the combo switches which date pair is
 * enabled. On save the combo value picks which date pair goes into the search object, and the same
 * value is sent as TrashFlag.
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
    public partial class F_PM_2113 : DKFormBase
    {
        public F_PM_2113()
        {
            InitializeComponent();
            // The designer's button texts are overwritten here with the shared ButtonText values,
            // so text edited in the designer does not show at runtime.
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
        }

        #region 事件

        #region 工具栏菜单'关闭'事件
        /// <summary>
        /// 工具栏菜单'关闭'事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region F_PM_2113界面加载事件
        /// <summary>
        /// F_PM_2113界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_2113_Load(object sender, EventArgs e)
        {
            this.dtpUpdateTimeStart.Value = DateTime.Now.Date;
            this.dtpUpdateTimeEnd.Value = DateTime.Now.Date;
            this.dtpScrapDateStart.Value = DateTime.Now.Date;
            this.dtpScrapDateEnd.Value = DateTime.Now.Date;
            // The scrap pair starts disabled to match the combo's first row, value 0, which uses
            // the completion-date range.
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
                // Answering No returns before any search object is built or sent; the prompt warns
                // that the deletion cannot be undone.
                if (MessageBox.Show("确认是否清除符合条件的产品数据？清除后不可恢复.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.No))
                {
                    return;
                }
                FPM2112_SE se = new FPM2112_SE();
                se.ProductionLineIDS = this.dkproductionLineSearchBox.ProductionLineIDS;
                se.ProcedureIDS = this.dkProcedureSearchBox.ProcedureIDS;
                // Value 0 fills only the completion-date range; any other value fills only the
                // scrap range. The unused pair keeps its default on se.
                if (Convert.ToInt32(this.cmbDataSource.SelectedValue) == 0)
                {
                    // Each range is widened to whole days. The start becomes that day at 0:0:0 and
                    // the end becomes 23:59:59, so picking the same day for both covers that full
                    // day.
                    se.UpdateTimeStart = DateTime.Parse(this.dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    se.UpdateTimeEnd = DateTime.Parse(this.dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                }
                else
                {
                    se.ScrapDataStart = DateTime.Parse(this.dtpScrapDateStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                    se.ScrapDataEnd = DateTime.Parse(this.dtpScrapDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                    
                }
                // TrashFlag gets the same 0 or 1 that chose the date pair, so the service sees
                // both the range and its source.
                se.TrashFlag = Convert.ToInt32(this.cmbDataSource.SelectedValue);

                int resultCount = this.DoAsync(() => { return PMModuleProxy.Service.SaveClearAllInproductionTmp(se); });
                // A positive count reports success and sets DialogResult to OK, which closes the
                // form when it is shown as a dialog. A count of zero or less shows a warning and
                // leaves the form open.
                if (resultCount > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "在产临时表", "批量清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "在产临时表", "批量清除数据"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception is handed to ExceptionManager and the form stays open, including
                // one thrown by the service call.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 数据来源绑定
        /// </summary>
        private void BindComDataSource()
        {
            // Columns added by name alone are string columns, so SelectedValue is "0" or "1",
            // which Convert.ToInt32 turns into 0 or 1.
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
            // Index 0 matches DataSourceID 0 because the rows are added in that order; reordering
            // the rows would break this pairing.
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
