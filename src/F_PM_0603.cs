/*
 * Cancels the into-kiln record of one kiln car for the given procedure. The user enters the kiln
 * car code and confirms, and btnOK_Click then calls CancelIntoKilnByKilnCar. The form closes with
 * OK only when the service reports success; otherwise it stays open with the service's message.
 * Because the designer makes btnOK the AcceptButton, pressing Enter runs the same path.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 撤销入窑
    /// </summary>
    public partial class F_PM_0603 : DKFormBase
    {
        #region Private variables

        /// <summary>
        /// 工序ID
        /// </summary>
        private readonly int _procedureID;

        #endregion

        #region Constructor

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="procedureID">工序ID</param>
        public F_PM_0603(int procedureID)
        {
            // InitializeComponent must run before InitializeControls, which sets text on the
            // buttons it creates.
            InitializeComponent();
            _procedureID = procedureID;
            InitializeControls();
        }

        #endregion

        #region Control Events

        /// <summary>
        /// 撤销入窑
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string kilnCarCode = txtKilnCarCode.Text.Trim();
                // The code is trimmed, so input made only of spaces counts as empty and is
                // rejected before any confirmation.
                if (kilnCarCode == string.Empty)
                {
                    MessageBox.Show("请输入窑车。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtKilnCarCode.Focus();
                    return;
                }
                // Any answer other than Yes stops here with nothing sent to the service.
                if (MessageBox.Show(string.Format("确定撤销窑车[{0}]的入窑吗？", kilnCarCode), this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                ServiceResultEntity result = DoAsync(() => PMModuleProxy.Service.CancelIntoKilnByKilnCar(_procedureID, kilnCarCode));
                // Only a Success status closes with OK. A failed cancellation leaves the code in
                // place for another try.
                if (result != null && result.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show("撤销成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                // A null result has no message, so a generic failure text is used.
                MessageBox.Show(result == null ? "撤销失败。" : result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no record was undone.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControls()
        {
            // The title is set here in code, so this form always shows the same title regardless
            // of the caller.
            Text = "撤销入窑";
            btnOK.Text = ButtonText.BTN_OK;
            btnClose.Text = ButtonText.BTN_CLOSE;
        }

        #endregion
    }
}
