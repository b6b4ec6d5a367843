/*
 * Lets the user pick production lines, procedures and a completion date range, then asks the PM
 * service to clear the matching in-production records in one batch. The Load handler sets both
 * dates to today. Save confirms first, then builds a search entity that spans whole days and calls
 * the service. A positive result counts as success.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2109 : DKFormBase
    {
        #region 构造函数

        public F_PM_2109()
        {
            InitializeComponent();

            // Shared ButtonText captions replace the captions set in InitializeComponent, so this
            // must run after it.
            btnClose.Text = ButtonText.BTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
        }

        #endregion

        #region Toolbar事件

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 事件

        private void F_PM_2102_Load(object sender, EventArgs e)
        {
            // Both pickers default to today, so an untouched form targets records finished today
            // only.
            dtpUpdateTimeStart.Value = System.DateTime.Now.Date;
            dtpUpdateTimeEnd.Value = System.DateTime.Now.Date;

        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No returns before any service call, so nothing is cleared.
                if (MessageBox.Show("确认是否清除符合条件的在产产品？", Text, MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question).Equals(DialogResult.No))
                {
                    return;
                }



                RPT010401_SE oSE = new RPT010401_SE();
                // The ID lists come from the multi-select search boxes as they are. Those boxes
                // start with null ID lists.
                oSE.ProductionLineIDS = dkproductionLineSearchBox.ProductionLineIDS;
                oSE.ProcedureIDS = dkProcedureSearchBox.ProcedureIDS;
                // The times are padded to whole days. For example, start and end both set to day D
                // give D 0:00:00 through D 23:59:59, so the end day is included.
                oSE.UpdateTimeStart = DateTime.Parse(dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                oSE.UpdateTimeEnd = DateTime.Parse(dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                oSE.inscrapflag = 0;
                oSE.IsReworkFlag = 0;

                int iResult = DoAsync(() =>
                    PMModuleProxy.Service.SaveClearAllInproduction(oSE));

                // A result of zero or less shows the warning and leaves the form open for another
                // try.
                if (iResult > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "在产产品", "批量清除数据"),
                                    Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                    // When the form is shown with ShowDialog, setting DialogResult closes it and
                    // returns OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "在产产品", "批量清除数据"),
                                    Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed service call, goes to ExceptionManager with the
                // method name and form title instead of propagating.
                CommonModule.ExceptionManager.HandleEventException(this.ToString(),
                                                        MethodBase.GetCurrentMethod().Name,
                                                        Text,
                                                        ex);
            }

        }
    }
}
