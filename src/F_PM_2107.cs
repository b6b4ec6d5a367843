/*
 * Looks up a scanned product barcode and, on request, sends it to AddPublicBodyProduct. Pressing
 * Enter in the barcode box clears the previous result, stores the trimmed barcode in
 * _currentbarcode and calls GetGroutingInfoBybarcode. A found row fills the read-only info box
 * with product code, moulding worker, grouting date and mould code, and reveals the save button.
 * Save sends the stored barcode, maps the integer result to a message, and on success clears the
 * fields and hides the button again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2107 : DKFormBase
    {
        public F_PM_2107()
        {
            InitializeComponent();
            // These shared resource strings replace the texts set by the designer.
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.Text = FormTitles.F_PM_2107;
        }

        /// <summary>
        /// Holds the barcode from the last Enter press, not the box's live text, so typing
        /// afterwards without Enter does not change what save sends.
        /// </summary>
        string _currentbarcode = "";

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentbarcode.Trim() == "")
                {
                    MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtBarCode.Focus();
                    return;
                }

                // The cast turns DoAsync's object result into the service's code: -1 not on the
                // line, -2 already marked, 0 failed, above 0 succeeded. Any other negative value
                // matches no branch and shows nothing.
                int result = (int)this.DoAsync(() =>
                {

                    return PMModuleProxy.Service.AddPublicBodyProduct(_currentbarcode.Trim());
                });

                if (result == -1)
                {
                    MessageBox.Show("此产品不在生产线上", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtBarCode.Focus();
                    this.txtBarCode.SelectAll();
                    return;
                }

                if (result == -2)
                {
                    MessageBox.Show("该产品已经标识为公坯", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtBarCode.Focus();
                    this.txtBarCode.SelectAll();
                    return;
                }

                if (result == 0)
                {
                    MessageBox.Show("公坯设定失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtBarCode.Focus();
                    this.txtBarCode.SelectAll();
                    return;
                }

                if (result > 0)
                {
                    MessageBox.Show("公坯设定成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtBarCode.Text = "";
                    this._currentbarcode = "";
                    // Clearing the barcode and hiding the button means the next save needs a fresh
                    // Enter lookup.
                    this.btnSave.Visible = false;
                    this.txtProductionInfo.Text = "";
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including a failed cast of the result, are reported with the form
                // and method name.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 产品条码输入控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A read-only barcode box ignores all keys, including Enter.
                if (this.txtBarCode.ReadOnly)
                {
                    return;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Reset first, so a failed or empty lookup never leaves old product details or
                    // a visible save button behind.
                    this.btnSave.Visible = false;
                    this.txtProductionInfo.Text = "";

                    if (this.txtBarCode.Text.Trim() == "")
                    {
                        MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtBarCode.Focus();
                        return;
                    }

                    // This is set before the lookup, so it can hold a barcode whose lookup failed,
                    // but the save button stays hidden then.
                    this._currentbarcode = this.txtBarCode.Text.Trim();

                    DataSet ds = (DataSet)this.DoAsync(() =>
                    {
                        return PMModuleProxy.Service.GetGroutingInfoBybarcode(this.txtBarCode.Text.Trim());
                    });

                    // Only the first row of the first table is shown, and one table must exist
                    // before the row count is read.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        this.txtProductionInfo.Text = "产品编码:" + ds.Tables[0].Rows[0]["GoodsCode"] + "\r\n\r\n";
                        this.txtProductionInfo.Text += "成型工号:" + ds.Tables[0].Rows[0]["UserCode"] + "\r\n\r\n";
                        // Only the date part is kept, for example 2024-03-05. A null date fails
                        // the conversion and is caught below.
                        this.txtProductionInfo.Text += "注浆日期:" + Convert.ToDateTime(ds.Tables[0].Rows[0]["GroutingDate"]).ToString("yyyy-MM-dd") + "\r\n\r\n";
                        this.txtProductionInfo.Text += "模具编码:" + ds.Tables[0].Rows[0]["GroutingMouldCode"] + "\r\n\r\n";
                        this.btnSave.Visible = true;

                        return;
                    }
                    else
                    {
                        MessageBox.Show("产品条码无效", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The text is selected so the next scan replaces it.
                        this.txtBarCode.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
