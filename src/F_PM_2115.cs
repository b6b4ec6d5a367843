/*
 * Lets the operator scan a product barcode, look up its production details, and send that barcode
 * to the service to be revoked. Pressing Enter in the barcode box calls GetGroutingInfoBybarcode,
 * writes the first returned row into the read-only info box, stores the barcode and procedure name
 * in fields, and reveals the save button, which the designer hides. Save sends the stored barcode
 * to AddChancelBarCode and turns the integer result code into a message. Only a positive result
 * clears the fields and hides save again, so each revocation needs a fresh lookup. Both handlers
 * pass any exception to ExceptionManager.HandleEventException.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2115 : Controls.DKFormBase
    {
        /// <summary>
        /// Barcode that save acts on; set from the typed text on Enter, replaced by the lookup's
        /// barcode column on success, and reset to empty after a successful revocation.
        /// </summary>
        string _currentbarcode = "";
        /// <summary>
        /// Procedure name from the last successful lookup; used only in the message for result code
        /// -6.
        /// </summary>
        string procedurename = "";

        public F_PM_2115()
        {
            InitializeComponent();
            // These assignments must follow InitializeComponent, because the buttons are created
            // there and would still be null before it.
            btnClose.Text = ButtonText.BTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
            this.Text = FormTitles.F_PM_2115;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Save is only shown after a successful lookup, so this guard covers the case
                // where no barcode has been stored yet.
                if (_currentbarcode.Trim() == "")
                {
                    MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBarCode.Focus();
                    return;
                }
                //保存
                ServiceResultEntity result = (ServiceResultEntity)DoAsync(new BaseAsyncMethod(delegate()
                {
                    // Sends the stored barcode rather than the text box contents, so later edits
                    // to the box do not change what is revoked.
                    return PMModuleProxy.Service.AddChancelBarCode(_currentbarcode.Trim());
                }));
                // Each known negative code shows its own warning, for example -4 means the
                // barcode's current procedure does not allow revocation. On every failure the
                // stored barcode and the visible save button are kept, and the box text is
                // selected so the next scan replaces it.
                if (Convert.ToInt32(result.Result) == -1)
                {
                    MessageBox.Show("无效条码", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -2)
                {
                    MessageBox.Show("已经生产完成", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -3)
                {
                    MessageBox.Show("条码已经申请报废", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -4)
                {
                    MessageBox.Show("此条码当前工序不允许进行撤销", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -5)
                {
                    MessageBox.Show("此条码没有生产数据", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -6)
                {
                    // The procedure name comes from the last lookup, so the message names the
                    // procedure that lookup reported.
                    MessageBox.Show("没有当前[" + procedurename + "]工序权限", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -7)
                {
                    MessageBox.Show("条码不在生产线上", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -8)
                {
                    MessageBox.Show("操作用户无此工序的撤销范围权限", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -9)
                {
                    MessageBox.Show("条码已经是返工状态", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                if (Convert.ToInt32(result.Result) == -200)
                {
                    // For -200 the text shown is the message returned by the service instead of a
                    // fixed one.
                    MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                // Any positive result counts as success. Zero and unlisted negative codes fall
                // through with no message and no change of state.
                if (Convert.ToInt32(result.Result) > 0)
                {
                    MessageBox.Show("条码撤销成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBarCode.Text = "";
                    _currentbarcode = "";
                    btnSave.Visible = false;
                    txtProductionInfo.Text = "";
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown in the handler is passed on with the form name, the method
                // name and the form title.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 生产条码回车处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A read-only barcode box ignores every key.
                if (txtBarCode.ReadOnly == true) { return; }
                // Only Enter, character 13, starts a lookup; other keys are typed normally.
                if (e.KeyChar == (char)13)
                {
                    // Hiding save and clearing the info first means a failed lookup never leaves
                    // the previous barcode's details on screen with save still available.
                    btnSave.Visible = false;
                    txtProductionInfo.Text = "";
                    if (txtBarCode.Text.Trim() == "")
                    {
                        MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.Focus();
                        return;
                    }
                    // Holds the typed text until the lookup returns; on success it is replaced by
                    // the barcode column from the result.
                    _currentbarcode = txtBarCode.Text.Trim();
                    DataSet DSGroutingInfo = (DataSet)DoAsync(new BaseAsyncMethod(delegate()
                    {
                        return PMModuleProxy.Service.GetGroutingInfoBybarcode(txtBarCode.Text.Trim());
                    }));
                    // A null DataSet or an empty first table is treated as an invalid barcode;
                    // only the first row is shown.
                    if (DSGroutingInfo != null && DSGroutingInfo.Tables[0].Rows.Count > 0)
                    {
                        // Each field goes on its own line with a blank line after it, and the
                        // grouting date is shown as yyyy-MM-dd.
                        txtProductionInfo.Text = "生产条码:" + DSGroutingInfo.Tables[0].Rows[0]["barcode"] + "\r\n" + "\r\n";
                        txtProductionInfo.Text = txtProductionInfo.Text + "包装条码:" + DSGroutingInfo.Tables[0].Rows[0]["OutOnlyCode"] + "\r\n" + "\r\n";
                        txtProductionInfo.Text = txtProductionInfo.Text + "产品编码:" + DSGroutingInfo.Tables[0].Rows[0]["GoodsCode"] + "\r\n" + "\r\n";
                        txtProductionInfo.Text = txtProductionInfo.Text + "产品商标:" + DSGroutingInfo.Tables[0].Rows[0]["logoname"] + "\r\n" + "\r\n";
                        txtProductionInfo.Text = txtProductionInfo.Text + "成型工号:" + DSGroutingInfo.Tables[0].Rows[0]["UserCode"] + "\r\n" + "\r\n";
                        txtProductionInfo.Text = txtProductionInfo.Text + "注浆日期:" + System.Convert.ToDateTime(DSGroutingInfo.Tables[0].Rows[0]["GroutingDate"]).ToString("yyyy-MM-dd") + "\r\n" + "\r\n";
                        txtProductionInfo.Text = txtProductionInfo.Text + "模具编码:" + DSGroutingInfo.Tables[0].Rows[0]["GroutingMouldCode"] + "\r\n" + "\r\n";
                        txtProductionInfo.Text = txtProductionInfo.Text + "当前工序:" + DSGroutingInfo.Tables[0].Rows[0]["procedurename"] + "\r\n" + "\r\n";
                        procedurename = DSGroutingInfo.Tables[0].Rows[0]["procedurename"].ToString();
                        // The value sent on save is the barcode the server returned, not the raw
                        // scanned text.
                        _currentbarcode = DSGroutingInfo.Tables[0].Rows[0]["barcode"].ToString();
                        btnSave.Visible = true;
                    }
                    else
                    {
                        // After an invalid barcode save stays hidden and the text is selected for
                        // rescanning.
                        MessageBox.Show("产品条码无效", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
