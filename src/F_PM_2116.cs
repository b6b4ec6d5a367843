/*
 * Lets the user cancel the delivery of one product by barcode, in two steps. Pressing Enter in the
 * barcode box records the trimmed barcode in _currentbarcode, asks PMModuleProxy for the product's
 * details and lists them. The Save button is shown only when that lookup returns a row. Clicking
 * Save sends the recorded barcode, not the box's live text, to the cancellation service. It then
 * turns the returned result code into a message, and on success clears the form and hides Save
 * again.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.ComponentModel;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 交坯撤销
    /// </summary>
    public class F_PM_2116 : DKFormBase
    {
        private C_Label lblBarCode;
        private C_TextBox txtBarCode;
        private C_Label c_Label1;
        private C_TextBox txtProductionInfo;
        private C_Button btnSave;
        private C_Button btnClose;
        //当前的产品条码
        private string _currentbarcode = "";
        private IContainer components = null;

        /// <summary>
        /// 初始化F_PM_2116类的新实例
        /// </summary>
        public F_PM_2116()
        {
            InitializeComponent();
            // These run after InitializeComponent so the shared resource strings replace the
            // designer's literal button texts and title.
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.Text = FormTitles.F_PM_2116;
        }

        /// <summary>
        /// 保存条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                // This guards against an empty recorded barcode; later edits to txtBarCode that
                // are not confirmed with Enter do not change what is sent.
                if (_currentbarcode.Trim() == "")
                {
                    MessageBox.Show("产品条码不能为空", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBarCode.Focus();
                    return;
                }
                //撤销交坯
                ServiceResultEntity serviceResultEntity = (ServiceResultEntity)DoAsync(() =>
                {
                    // DoAsync returns an object, so its result is cast to ServiceResultEntity;
                    // each branch below re-reads Result through Convert.ToInt32.
                    return PMModuleProxy.Service.AddChancelDeliverMudBarCode(_currentbarcode.Trim());
                });
                //-1:无效条码,-2:已经生产完成,-3:条码已经申请报废,-4:此条码当前工序不允许进行撤销,-5=此条码没有生产数据,-6=没有任何影响行,-7=条码不在生产线上,-8=条码已经是返工状态
                if (Convert.ToInt32(serviceResultEntity.Result) == -1)
                {
                    MessageBox.Show("无效条码", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -2)
                {
                    MessageBox.Show("已经生产完成", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -3)
                {
                    MessageBox.Show("条码已经申请报废", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -4)
                {
                    MessageBox.Show("此条码当前工序不允许进行撤销", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -5)
                {
                    MessageBox.Show("此条码没有生产数据", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -55)
                {
                    MessageBox.Show("条码已经不在交坯工序，不允许撤销", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -6)
                {
                    MessageBox.Show("没有任何影响行", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -7)
                {
                    MessageBox.Show("条码不在生产线上", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -8)
                {
                    MessageBox.Show("条码已经是返工状态", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) == -200)
                {
                    // For -200 the service's own Message text is shown instead of a fixed string.
                    MessageBox.Show(serviceResultEntity.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else if (Convert.ToInt32(serviceResultEntity.Result) > 0)
                {
                    MessageBox.Show("条码撤销成功", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBarCode.Text = "";
                    _currentbarcode = "";
                    // Hiding Save forces a fresh Enter lookup before another barcode can be
                    // submitted.
                    btnSave.Visible = false;
                    txtProductionInfo.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service call or the casts is passed to ExceptionManager
                // with the form and method names instead of propagating.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        /// <summary>
        /// 查看产品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A read-only barcode box ignores all keys, including Enter.
                if (txtBarCode.ReadOnly)
                    return;
                // Only the Enter key ('\r') triggers a lookup; other keystrokes fall through
                // untouched.
                if (e.KeyChar == '\r')
                {
                    // The old info is cleared and Save hidden before validating, so a failed or
                    // empty lookup never leaves stale details with an active Save button.
                    btnSave.Visible = false;
                    txtProductionInfo.Text = "";
                    if (txtBarCode.Text.Trim() == "")
                    {
                        MessageBox.Show("产品条码不能为空", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.Focus();
                        return;
                    }
                    // The barcode is recorded before the lookup, so it is set even when the lookup
                    // fails; Save stays hidden in that case.
                    _currentbarcode = txtBarCode.Text.Trim();
                    DataSet dataSet = (DataSet)DoAsync(() =>
                    {
                        return PMModuleProxy.Service.GetGroutingInfoBybarcode(txtBarCode.Text.Trim());
                    });
                    // Only the first row of the first table is used; a null result or an empty
                    // table is reported as an invalid barcode.
                    if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Each field goes on its own line followed by a blank line in the
                        // multiline read-only box.
                        txtProductionInfo.Text = "产品编码:" + dataSet.Tables[0].Rows[0]["GoodsCode"] + "\r\n\r\n";
                        txtProductionInfo.Text += "成型工号:" + dataSet.Tables[0].Rows[0]["UserCode"] + "\r\n\r\n";
                        // The grouting date is shown as date only, for example 2023-05-07,
                        // dropping any time part.
                        txtProductionInfo.Text += "注浆日期:" + Convert.ToDateTime(dataSet.Tables[0].Rows[0]["GroutingDate"]).ToString("yyyy-MM-dd") + "\r\n\r\n";
                        txtProductionInfo.Text += "模具编码:" + dataSet.Tables[0].Rows[0]["GroutingMouldCode"] + "\r\n\r\n";
                        txtProductionInfo.Text += "当前工序:" + dataSet.Tables[0].Rows[0]["procedurename"] + "\r\n\r\n";
                        btnSave.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("产品条码无效", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码
        /// <summary>
        /// Builds the layout and wires txtBarCode.KeyPress and btnSave.Click. The barcode box
        /// upper-cases its input and accepts at most 11 characters. Save starts hidden, and
        /// btnClose is the CancelButton, so Escape closes the form with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PM_2116));
            this.lblBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtProductionInfo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClose = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBarCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.lblBarCode.IsMustInput = true;
            this.lblBarCode.Location = new System.Drawing.Point(13, 20);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(53, 12);
            this.lblBarCode.TabIndex = 2;
            this.lblBarCode.Text = "产品条码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtBarCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtBarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarCode.ErrorMessage = "";
            this.txtBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.Location = new System.Drawing.Point(72, 15);
            this.txtBarCode.MaxLength = 11;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(163, 21);
            this.txtBarCode.TabIndex = 3;
            this.txtBarCode.TextValue = "";
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.Location = new System.Drawing.Point(12, 46);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 6;
            this.c_Label1.Text = "产品信息";
            // 
            // txtProductionInfo
            // 
            this.txtProductionInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtProductionInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtProductionInfo.ErrorMessage = "";
            this.txtProductionInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductionInfo.Location = new System.Drawing.Point(72, 46);
            this.txtProductionInfo.Multiline = true;
            this.txtProductionInfo.Name = "txtProductionInfo";
            this.txtProductionInfo.ReadOnly = true;
            this.txtProductionInfo.Size = new System.Drawing.Size(268, 145);
            this.txtProductionInfo.TabIndex = 7;
            this.txtProductionInfo.TextValue = "";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(164, 197);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(255, 197);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // F_PM_2116
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(352, 247);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtProductionInfo);
            this.Controls.Add(this.c_Label1);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.lblBarCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_2116";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交坯撤销";
            this.Controls.SetChildIndex(this.lblBarCode, 0);
            this.Controls.SetChildIndex(this.txtBarCode, 0);
            this.Controls.SetChildIndex(this.c_Label1, 0);
            this.Controls.SetChildIndex(this.txtProductionInfo, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
