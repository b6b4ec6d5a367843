/*
 * Looks up a product by its barcode, shows its details and lets the user reverse its forming scrap
 * record on the server. Pressing Enter in the barcode box, or setting CurrentBarCode, runs
 * GetBarCodeInfo, which queries the product detail and reveals the save button only when a row
 * comes back. The save click then sends the stored barcode in a reversal request and maps the
 * integer result to a message. The field _currentbarcode carries the barcode from the lookup to
 * the save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2801 : DKFormBase
    {
        /// <summary>
        /// Holds the barcode that save will send; GetBarCodeInfo stores it before querying, so it
        /// can hold a barcode whose lookup found nothing, while the save button stays hidden.
        /// </summary>
        string _currentbarcode = "";

        /// <summary>
        /// 当前条码
        /// </summary>
        public string CurrentBarCode
        {
            get
            {
                return _currentbarcode;
            }
            set
            {
                // The setter runs a full lookup and then stores the raw value, so untrimmed input
                // is kept here, and save trims it again; exceptions rethrown by GetBarCodeInfo
                // reach the caller because the setter has no catch.
                txtBarCode.Text = value;
                GetBarCodeInfo();
                _currentbarcode = value;
            }
        }

        public F_PM_2801()
        {
            InitializeComponent();
            // Button captions and the title come from shared resource constants and replace the
            // texts set in the designer.
            btnClose.Text = ButtonText.BTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
             
            this.Text = FormTitles.F_PM_2801;
        }
         
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards the request even though the button is normally hidden until a lookup
                // succeeds.
                if (string.IsNullOrWhiteSpace(_currentbarcode ))
                {
                    MessageBox.Show("产品条码不能为空", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBarCode.Focus();
                    return;
                }
                 
                //保存
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "GroutingScrapProduct";
                cre.Name = "ReverseGroutingScrapProduct";
                cre.Properties["BarCode"] = _currentbarcode.Trim();               
                ServiceResultEntity asyncResult = (ServiceResultEntity)base.DoAsync(delegate { return PMModuleProxyNew.Service.HandleRequest(cre); });
                // The service reports its outcome as an integer: a positive value means the
                // reversal was done, and zero or a negative value means it was not.
                int meg = (int)asyncResult.Result;
                if (meg > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001,"成型报损","撤销"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clears the barcode, stored value, details and save button so the next
                    // product starts from a blank form.
                    txtBarCode.Text = "";
                    _currentbarcode = "";
                    btnSave.Visible = false;
                    txtProductionInfo.Text = ""; 
                }
                else
                {
                    // -99 and -100 are server codes with their own warnings; focus and selection
                    // let the user overwrite the barcode at once.
                    if (meg == -99)
                    {
                        MessageBox.Show(string.Format(Messages.W_CMN_C_006,"此产品没有损坯或已被撤销，不能撤销"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                        return;
                    }
                    if (meg ==-100 )
                    {
                        MessageBox.Show(string.Format(Messages.W_CMN_C_006,"此产品已经撤销"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                        return;
                    }

                    // Any other non-positive result, including zero, gets the generic failure
                    // warning.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001,"成型报损","撤销"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and not rethrown, so the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //只读时,不处理
                if (txtBarCode.ReadOnly) return;
                // '\r' is the Enter key; other keys just edit the text.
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
        
        /// <summary>
        ///  条码查询
        /// </summary>
        void GetBarCodeInfo()
        {
            try
            { 
                // Resetting first means a rejected or failed lookup never leaves the old product's
                // details or an active save button behind.
                btnSave.Visible = false;
                txtProductionInfo.Text = "";

                if (txtBarCode.Text.Trim()=="")
                {
                    MessageBox.Show("产品条码不能为空", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    return;
                }

                _currentbarcode = txtBarCode.Text.Trim();
                 
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "GroutingScrapProduct";
                cre.Name = "GetGroutingDailyDetail";
                cre.Properties["BarCode"] = txtBarCode.Text.Trim();
                ServiceResultEntity asyncResult = (ServiceResultEntity)base.DoAsync(delegate { return PMModuleProxyNew.Service.HandleRequest(cre); });
                // A null result, missing table or empty table all count as an unknown barcode.
                if (asyncResult == null || asyncResult.Data == null || asyncResult.Data.Tables.Count==0 || asyncResult.Data.Tables[0].Rows.Count==0)
                {
                    MessageBox.Show("产品条码无效", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.SelectAll();
                    return;
                }

                // Only the first returned row is shown; the date is formatted, for example as
                // 2024-03-05.
                DataRow dr = asyncResult.Data.Tables[0].Rows[0];
                txtProductionInfo.Text = "产品编码:" + dr["GoodsCode"] + "\r\n\r\n";
                txtProductionInfo.Text += "成型工号:" + dr["GroutingUserCode"] + "\r\n\r\n";
                txtProductionInfo.Text += "注浆日期:" + Convert.ToDateTime(dr["GroutingDate"]).ToString("yyyy-MM-dd") + "\r\n\r\n";
                txtProductionInfo.Text += "模具编码:" + dr["GroutingMouldCode"] + "\r\n\r\n";

                btnSave.Visible = true;
            }
            catch (Exception ex)
            {
                // Rethrown so the calling handler, or the property setter's caller, deals with the
                // error.
                throw ex;
            }
        }
    }
}
