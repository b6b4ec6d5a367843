/*
 * Cancels a product's kiln-car loading by barcode. The caller may pass a barcode, which is looked
 * up once the form is shown, or the worker types one and presses Enter. Either way
 * ShowLoadingRecord asks the service for that barcode's kiln car, kiln and position and fills the
 * read-only labels, or clears them and warns when there is no record. OK asks for confirmation,
 * calls the cancel service with the procedure ID and the trimmed barcode text, and closes with OK
 * only on success.
 */
using System;
using System.Data;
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
    /// 撤销装车
    /// </summary>
    public partial class F_PM_0503 : DKFormBase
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
        /// <param name="barCode">产品条码（可以为空）</param>
        public F_PM_0503(int procedureID, string barCode)
        {
            // The controls must exist before InitializeControls sets their text and clears the
            // labels.
            InitializeComponent();
            _procedureID = procedureID;
            InitializeControls();
            // A null barcode becomes empty, so the Shown handler skips the lookup. The lookup
            // waits for Shown, so any warning it raises appears over the visible form.
            txtBarCode.Text = barCode ?? string.Empty;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// 画面显示：有条码时显示其装窑车记录
        /// </summary>
        private void F_PM_0503_Shown(object sender, EventArgs e)
        {
            try
            {
                // Only non-blank text triggers the lookup.
                if (txtBarCode.Text.Trim() != string.Empty)
                {
                    ShowLoadingRecord();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// 产品条码（回车）：显示装窑车记录
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != '\r')
                {
                    return;
                }
                // Marking Enter as handled keeps the text box from processing it as a typed
                // character.
                e.Handled = true;
                if (txtBarCode.Text.Trim() == string.Empty)
                {
                    // A blank entry clears the displayed record without a message.
                    ClearLoadingRecord();
                    return;
                }
                ShowLoadingRecord();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 撤销装车
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string barCode = txtBarCode.Text.Trim();
                if (barCode == string.Empty)
                {
                    MessageBox.Show("请输入产品条码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    return;
                }
                // Any answer other than Yes returns with nothing sent to the service.
                if (MessageBox.Show(string.Format("确定撤销条码[{0}]的装窑车吗？", barCode), this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // Cancellation uses the text box content, not the labels filled by the lookup.
                ServiceResultEntity result = DoAsync(() => PMModuleProxy.Service.CancelLoadingKilnCarByBarCode(_procedureID, barCode));
                // On success the form closes with OK. Otherwise the service's message, or a
                // generic one for a null result, is shown and the form stays open.
                if (result != null && result.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show("撤销成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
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
            // Cancel tells the caller that nothing was cancelled.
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
            // The caption is fixed here and does not depend on the caller.
            Text = "撤销装车";
            btnOK.Text = ButtonText.BTN_OK;
            btnClose.Text = ButtonText.BTN_CLOSE;
            ClearLoadingRecord();
        }

        /// <summary>
        /// 显示条码的装窑车记录（窑车、窑炉、窑车位置）
        /// </summary>
        private void ShowLoadingRecord()
        {
            string barCode = txtBarCode.Text.Trim();
            // The lookup uses only the barcode, without the procedure ID.
            DataSet ds = DoAsync(() => PMModuleProxy.Service.GetKilnCarByBarCode(barCode));
            // Clearing first removes values left from an earlier barcode before the warning
            // appears.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                ClearLoadingRecord();
                MessageBox.Show(string.Format("条码[{0}]没有装窑车记录。", barCode), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarCode.Focus();
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            // The field names, including the lower-case v in Dictionaryvalue, must match the
            // service's result columns. Focus then moves to OK so the worker can confirm next.
            lblKilnCarCode.Text = row["KilnCarCode"].ToString();
            lblKilnCode.Text = row["KilnCode"].ToString();
            lblKilnCarPosition.Text = row["Dictionaryvalue"].ToString();
            btnOK.Focus();
        }

        /// <summary>
        /// 清空装窑车记录的显示
        /// </summary>
        private void ClearLoadingRecord()
        {
            // Runs at start-up, on a blank Enter and when a lookup finds no record.
            lblKilnCarCode.Text = string.Empty;
            lblKilnCode.Text = string.Empty;
            lblKilnCarPosition.Text = string.Empty;
        }

        #endregion
    }
}
