/*
 * Cancels a scrap record for a product barcode in two steps. Pressing Enter in the barcode box
 * looks the product up with GetGroutingInfoBybarcode, lists its details, stores the barcode in
 * _currentbarcode and reveals the save button. Clicking save sends that stored barcode to
 * AddCancelScrapProduction and turns the returned result code into a message. The save button
 * starts hidden, is hidden again at every new Enter lookup and after a successful cancel, and is
 * shown only when a lookup returns a row.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2106 : DKFormBase
    {
        public F_PM_2106()
        {
            this.InitializeComponent();
            // Replaces the designer's button texts and form title with the shared resource
            // strings.
            this.btnClose.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.BTN_CLOSE;
            this.btnSave.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.BTN_SAVE;
            this.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.FormTitles.F_PM_2106;
        }

        /// <summary>
        /// Holds the barcode captured at the last Enter press, not the live text; editing the box
        /// after a lookup does not change what save submits.
        /// </summary>
        private string _currentbarcode = "";
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentbarcode.Trim() == "")
                {
                    MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBarCode.Focus();
                    return;
                }
                // The service result code picks the branch: -1 means the product has no scrap
                // record, 0 means the cancel failed, -200 shows the server's own message, and any
                // positive value is success. Other negative values show nothing.
                ServiceResultEntity entity = (ServiceResultEntity)this.DoAsync(new BaseAsyncMethod(
                () =>
                {
                    return PMModuleProxy.Service.AddCancelScrapProduction(_currentbarcode.Trim());
                }));
                if (Convert.ToInt32(entity.Result) == -1)
                {
                    MessageBox.Show("此产品没有损坯，不能撤销", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(entity.Result) == 0)
                {
                    MessageBox.Show("损坯撤销失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(entity.Result) == -200)
                {
                    MessageBox.Show(entity.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                // On success all lookup state is cleared, so another cancel needs a fresh Enter
                // lookup.
                if (Convert.ToInt32(entity.Result) > 0)
                {
                    MessageBox.Show("损坯撤销成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBarCode.Text = "";
                    _currentbarcode = "";
                    btnSave.Visible =false ;
                    txtProductionInfo.Text = "";
                }
            }
            catch (Exception err)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, err);
            }
        }

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A read-only barcode box ignores keys entirely.
                if (txtBarCode.ReadOnly) return;
                // Only Enter triggers a lookup; other keys are typed normally.
                if (e.KeyChar == '\r')
                {
                    // The previous result is cleared before validating, so a blank or unknown
                    // barcode never leaves stale details or a visible save button.
                    btnSave.Visible = false;
                    txtProductionInfo.Text = "";
                    if (txtBarCode.Text.Trim() == "")
                    {
                        MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.Focus();
                        return;
                    }
                    // Stored before the lookup, but save stays hidden unless the lookup below
                    // succeeds.
                    _currentbarcode = txtBarCode.Text.Trim();
                    DataSet ddata = (DataSet)this.DoAsync(new BaseAsyncMethod(
                    () =>
                    {
                        return PMModuleProxy.Service.GetGroutingInfoBybarcode(txtBarCode.Text.Trim());
                    }));
                    // Only the first row is shown; a null DataSet or an empty first table is
                    // reported as an invalid barcode.
                    if (ddata != null && ddata.Tables[0].Rows.Count > 0)
                    {
                        txtProductionInfo.Text = "产品编码:" + ddata.Tables[0].Rows[0]["GoodsCode"] + "\r\n\r\n";
                        txtProductionInfo.Text += "成型工号:" + ddata.Tables[0].Rows[0]["UserCode"] + "\r\n\r\n";
                        // The date is cut to its day, e.g. a GroutingDate of 2 March 2021 at 14:30
                        // shows as 2021-03-02.
                        txtProductionInfo.Text += "注浆日期:" + Convert.ToDateTime(ddata.Tables[0].Rows[0]["GroutingDate"]).ToString("yyyy-MM-dd") + "\r\n\r\n";
                        txtProductionInfo.Text += "模具编码:" + ddata.Tables[0].Rows[0]["GroutingMouldCode"] + "\r\n\r\n";
                        btnSave.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("产品条码无效", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are passed on with the form and the name of this handler.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, err);
            }
        }
    }
}
