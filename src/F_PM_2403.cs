/*
 * Lets a user scan or type a product barcode, look it up and review its details, then confirm a
 * second service call for that product. Pressing Enter in the barcode box calls the lookup
 * service. On a positive result, the barcode returned by the service is stored in _currentbarcode,
 * its details fill the read-only info box and the save button appears. Clicking save sends that
 * stored barcode, not the box's current text, to the save service. A positive result there clears
 * the stored barcode and both text boxes and hides the button again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
 




namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2403 : DKFormBase
    {
        //当前条码
        string _currentbarcode = "";

        public F_PM_2403()
        {
            InitializeComponent();
            //加载资源
            btnClose.Text = ButtonText.BTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
            // The title and button labels loaded here replace the texts set in the designer.
            this.Text = FormTitles.F_PM_2403;

        }





      

        /// <summary>
        /// The save button starts hidden and is only shown after a successful lookup, but this
        /// check still guards against an empty stored barcode.
        /// </summary>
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


                #region 保存

                ServiceResultEntity obj = (ServiceResultEntity)DoAsync(new BaseAsyncMethod(() =>{  

                    return PMModuleProxy.Service.SaveCancelFinishedHandoverByBarcode(_currentbarcode.Trim());
               }));



                // A result below zero is a refusal from the service: its message is shown and the
                // barcode is selected so the user can rescan. A result of exactly zero matches
                // neither branch and leaves the form unchanged without any message.
                if (Convert.ToInt32(obj.Result)<0)
                {

                    MessageBox.Show(obj.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }

                if (Convert.ToInt32(obj.Result) > 0)
                {

                    MessageBox.Show("产成品交接撤销成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBarCode.Text = "";
                    _currentbarcode = "";
                    // Hiding the button again means another successful lookup is needed before the
                    // next save.
                    btnSave.Visible = false;
                    txtProductionInfo.Text = "";
                    txtBarCode.Focus();
                    return;
                }

                #endregion



            }
            catch (Exception ex)
            {
                // Any exception, including a failed service call, goes to the shared handler with
                // this form and method name instead of escaping the event.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                if (txtBarCode.ReadOnly)
                {
                    return;
                }

                // Only Enter (carriage return, char 13) starts a lookup; other keys are typed
                // normally.
                if (e.KeyChar == (char)13)
                {
                    // The details and the button are cleared before validation, so a failed or
                    // empty lookup never leaves an earlier product confirmable. _currentbarcode
                    // itself keeps its old value until the next successful lookup.
                    btnSave.Visible = false;
                    txtProductionInfo.Text = "";

                    if (txtBarCode.Text.Trim() == "")
                    {
                        MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.Focus();
                        return;
                    }


                    ServiceResultEntity obj = (ServiceResultEntity)DoAsync(new BaseAsyncMethod(() =>{

                        return PMModuleProxy.Service.CancelFinishedHandoverBarcode(txtBarCode.Text.Trim());
                    }));

                    if (Convert.ToInt32(obj.Result) > 0)
                    {
                        // All details come from the first row of the first returned table. The
                        // stored barcode is the service's BarCode column, which is what save later
                        // sends.
                        _currentbarcode = obj.Data.Tables[0].Rows[0]["BarCode"].ToString();
                        txtProductionInfo.Text = "生产订单:" + obj.Data.Tables[0].Rows[0]["OrderNo"] + "\r\n\r\n";
                        txtProductionInfo.Text += "产品条码:" + _currentbarcode + "\r\n\r\n";
                        txtProductionInfo.Text += "包装条码:" + obj.Data.Tables[0].Rows[0]["FinishedBarCode"] + "\r\n\r\n";
                        txtProductionInfo.Text += "产品编码:" + obj.Data.Tables[0].Rows[0]["GoodsCode"] + "\r\n\r\n";
                        txtProductionInfo.Text += "产品商标:" + obj.Data.Tables[0].Rows[0]["LogoName"] + "\r\n\r\n";
                        txtProductionInfo.Text += "成型工号:" + obj.Data.Tables[0].Rows[0]["GroutingUserCode"] + "\r\n\r\n";
                        txtProductionInfo.Text += "模具编号:" + obj.Data.Tables[0].Rows[0]["GroutingMouldCode"] + "\r\n\r\n";
                        // Both dates go through Convert.ToDateTime: the grouting date shows as
                        // yyyy-MM-dd and the delivery time includes seconds.
                        txtProductionInfo.Text += "注浆日期:" + Convert.ToDateTime(obj.Data.Tables[0].Rows[0]["GroutingDate"]).ToString("yyyy-MM-dd") + "\r\n\r\n";
                        txtProductionInfo.Text += "交坯日期:" + Convert.ToDateTime(obj.Data.Tables[0].Rows[0]["DeliverTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "\r\n\r\n";
                        btnSave.Visible = true;
                    }
                    else
                    {
                        // A zero or negative result shows the service message, and the text is
                        // selected so the next scan replaces it.
                        MessageBox.Show(obj.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


    }
}
