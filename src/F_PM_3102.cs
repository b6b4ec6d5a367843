/*
 * Records a QA spot check for one product barcode in two steps. Pressing Enter in the barcode box
 * queries the service, shows the product details and remembers the barcode. The save button
 * appears only after a successful lookup, and it sends the remembered barcode with the entered
 * result. The field _currentbarcode and the save button's visibility are reset at the start of
 * every lookup and after every save, so a save only submits a barcode that was just found.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 品保抽查登记
    /// </summary>
    public partial class F_PM_3102 : DKFormBase
    {
        #region Fields

        /// <summary>
        /// 查询到的条码（保存此条码的抽查）
        /// </summary>
        private string _currentbarcode = "";

        #endregion

        public F_PM_3102()
        {
            InitializeComponent();
            // Replaces the designer's texts with the shared resource strings.
            btnClose.Text = ButtonText.BTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
            this.Text = FormTitles.F_PM_3102;
        }

        #region Events

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // '\r' is the Enter key; all other keys are left to the text box.
                if (e.KeyChar == '\r')
                {
                    GetBarCodeInfo();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The result is required; text of only whitespace counts as empty.
                if (string.IsNullOrWhiteSpace(txtRemarks.Text))
                {
                    MessageBox.Show(string.Format(Messages.W_CMN_C_003, "抽查结果"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRemarks.Focus();
                    return;
                }
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "QASpotCheck";
                cre.Name = "SaveQASpotCheck";
                // Uses the barcode stored by the lookup, not the text box, so editing the box
                // after a lookup does not change which barcode is saved.
                cre.Properties["BarCode"] = _currentbarcode;
                cre.Properties["Remarks"] = txtRemarks.Text.Trim();
                ServiceResultEntity sre = (ServiceResultEntity)DoAsync(delegate()
                {
                    return PMModuleProxyNew.Service.HandleRequest(cre);
                });
                // A negative Result means the service rejected the save; the inputs stay as they
                // are so the user can retry.
                if (Convert.ToInt32(sre.Result) < 0)
                {
                    MessageBox.Show(sre.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "品保抽查", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 清空，继续抽查下一个产品
                txtBarCode.Text = "";
                txtRemarks.Text = "";
                txtProductionInfo.Text = "";
                _currentbarcode = "";
                // Hiding the button again means only a new successful lookup can enable saving.
                btnSave.Visible = false;
                txtBarCode.Focus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// 条码查询：显示产品、当前工序和检验的缺陷
        /// </summary>
        private void GetBarCodeInfo()
        {
            // Resetting first means a failed lookup leaves no earlier barcode or visible save
            // button behind.
            btnSave.Visible = false;
            txtProductionInfo.Text = "";
            _currentbarcode = "";
            string barCode = txtBarCode.Text.Trim();
            if (barCode == "")
            {
                MessageBox.Show("产品条码不能为空", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarCode.Focus();
                return;
            }
            ClientRequestEntity cre = new ClientRequestEntity();
            cre.NameSpace = "QASpotCheck";
            cre.Name = "CheckQASpotCheckBarcode";
            cre.Properties["BarCode"] = barCode;
            ServiceResultEntity sre = (ServiceResultEntity)DoAsync(delegate()
            {
                return PMModuleProxyNew.Service.HandleRequest(cre);
            });
            // Null data and an empty first table are both treated as not found; SelectAll lets the
            // next scan overwrite the text.
            if (sre.Data == null || sre.Data.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show(sre.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarCode.SelectAll();
                return;
            }
            DataRow dr = sre.Data.Tables[0].Rows[0];
            // A GroutingDate that cannot be converted throws here, and the KeyPress handler
            // reports it.
            txtProductionInfo.Text = "产品编码:" + dr["GoodsCode"] + "\r\n\r\n"
                + "注浆日期:" + Convert.ToDateTime(dr["GroutingDate"]).ToString("yyyy-MM-dd") + "\r\n\r\n"
                + "成型工号:" + dr["GroutingUserCode"] + "\r\n\r\n"
                + "模具编号:" + dr["GroutingMouldCode"] + "\r\n\r\n"
                + "当前工序:" + dr["procedurename"] + "\r\n\r\n"
                + "成检缺陷:" + dr["ddefectcode"];
            // The barcode is stored only after the details have been shown.
            _currentbarcode = barCode;
            btnSave.Visible = true;
            txtRemarks.Focus();
        }

        #endregion
    }
}
