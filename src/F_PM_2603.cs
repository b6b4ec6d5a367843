/*
 * Scans product barcodes against a count sheet chosen in a search control set to CheckType 1, one
 * barcode per Enter key press. Each Enter builds a ClientRequestEntity with NameSpace GBChecked
 * and Name UpdateGBChecked, carrying the sheet ID and trimmed barcode as properties, and sends it
 * to PMModuleProxyNew.Service.HandleRequest. The returned ServiceResultEntity decides the outcome:
 * Success adds to _inCheckedCount and clears the box, and Failed shows the server's message. On
 * closing, a non-zero tally makes the dialog return OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 条码扫描盘点
    /// </summary>
    public class F_PM_2603 : Controls.DKFormBase
    {
        private Controls.SearchTextBox.dkInChecked dkInChecked1;
        private C_Label lblBarCode;
        private C_TextBox txtBarCode;
        private C_Button btnClose;

        /// <summary>
        /// Holds the number of successful counts in this session. Only the Success branch raises
        /// it, and FormClosing reads it.
        /// </summary>
        private int _inCheckedCount = 0;//本次盘点产品数量

        private IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_PM_2603()
        {
            InitializeComponent();

            this.btnClose.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_PM_2603(int checkedID, string checkedNo)
        {
            InitializeComponent();

            // These are set after InitializeComponent so the designer's reset of InCheckedNo does
            // not undo them. A positive ID makes the Shown handler focus the barcode box.
            this.dkInChecked1.InCheckedID = checkedID;
            this.dkInChecked1.Text = checkedNo;
            this.btnClose.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 产品条码回车盘点
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A read-only barcode box ignores every key, including Enter.
                if (this.txtBarCode.ReadOnly) return;
                if (e.KeyChar == '\r')
                {
                    // Both checks run before the request is built. A missing sheet sends focus to
                    // the search control, and a blank barcode sends it back to the text box.
                    if (this.dkInChecked1.InCheckedID == null)
                    {
                        MessageBox.Show("盘点单号必须选择", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.dkInChecked1.Focus();
                        return;
                    }
                    if (txtBarCode.Text.Trim() == "")
                    {
                        MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtBarCode.Focus();
                        return;
                    }

                    WCF.DataModels.ServiceResultEntity result = (WCF.DataModels.ServiceResultEntity)this.DoAsync(() =>
                    {
                        WCF.DataModels.ClientRequestEntity request = new WCF.DataModels.ClientRequestEntity();
                        request.NameSpace = "GBChecked";
                        request.Name = "UpdateGBChecked";
                        // InCheckedID was checked as set above, so the conversion gets a real
                        // value. The barcode is trimmed here, though the messages below show the
                        // untrimmed text.
                        request.Properties["CheckedID"] = Convert.ToInt32(this.dkInChecked1.InCheckedID);
                        request.Properties["Barcode"] = this.txtBarCode.Text.Trim();
                        return PMModuleProxyNew.Service.HandleRequest(request);
                    });

                    // A null result gets a generic failure message. In each failure branch the
                    // barcode stays selected so the next scan overwrites it.
                    if (result == null)
                    {
                        MessageBox.Show("盘点失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtBarCode.Focus();
                        this.txtBarCode.SelectAll();
                    }
                    else if (result.Status == Constant.ServiceResultStatus.Success)
                    {
                        // Only this branch grows the tally. The box is then cleared and refocused
                        // for the next scan.
                        _inCheckedCount++;
                        MessageBox.Show("产品" + this.txtBarCode.Text + "盘点成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtBarCode.Text = "";
                        this.txtBarCode.Focus();
                    }
                    else if (result.Status == Constant.ServiceResultStatus.Failed)
                    {
                        // The server supplies this failure text. Any status other than Success or
                        // Failed shows nothing and leaves the box unchanged.
                        MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtBarCode.Focus();
                        this.txtBarCode.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the checks, the request or the message boxes are handed to
                // ExceptionManager with the form and the handler name.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void F_PM_2103_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Overriding the close button's Cancel with OK tells the opener that at least one
            // product was counted.
            if (_inCheckedCount > 0)
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 窗体打开
        /// </summary>
        private void F_PM_2103_Shown(object sender, EventArgs e)
        {
            if (this.dkInChecked1.InCheckedID > 0)
                this.txtBarCode.Focus();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Input in the barcode box is upper-cased and capped at 50
        /// characters, Enter there is routed to txtBarCode_KeyPress, and Esc triggers the close
        /// button, which returns Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PM_2603));
            this.dkInChecked1 = new Controls.SearchTextBox.dkInChecked();
            this.lblBarCode = new C_Label();
            this.txtBarCode = new C_TextBox();
            this.btnClose = new C_Button();
            this.SuspendLayout();
            // 
            // dkInChecked1
            // 
            this.dkInChecked1.CheckType = 1;
            this.dkInChecked1.DataSource = null;
            this.dkInChecked1.Enabled = true;
            this.dkInChecked1.InCheckedNo = null;
            this.dkInChecked1.IsMustInput = true;
            this.dkInChecked1.Location = new Point(12, 12);
            this.dkInChecked1.Name = "dkInChecked1";
            this.dkInChecked1.PurviewType = ((byte)(0));
            this.dkInChecked1.Size = new Size(247, 21);
            this.dkInChecked1.TabIndex = 1;
            this.dkInChecked1.Title = "盘点单号";
            this.dkInChecked1.TxtUserBackColor = SystemColors.Control;
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.BackColor = Color.Transparent;
            this.lblBarCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblBarCode.ForeColor = Color.FromArgb(155, 39, 39);
            this.lblBarCode.IsMustInput = true;
            this.lblBarCode.Location = new Point(13, 50);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new Size(53, 12);
            this.lblBarCode.TabIndex = 2;
            this.lblBarCode.Text = "产品条码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = SystemColors.Window;
            this.txtBarCode.BackgroundColor = SystemColors.Window;
            this.txtBarCode.CharacterCasing = CharacterCasing.Upper;
            this.txtBarCode.ErrorMessage = "";
            this.txtBarCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.Location = new Point(72, 43);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new Size(186, 21);
            this.txtBarCode.TabIndex = 3;
            this.txtBarCode.TextValue = "";
            this.txtBarCode.KeyPress += new KeyPressEventHandler(this.txtBarCode_KeyPress);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(174, 81);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // F_PM_2603
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(284, 143);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.dkInChecked1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_2603";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "条码扫描盘点";
            this.FormClosing += new FormClosingEventHandler(this.F_PM_2103_FormClosing);
            this.Shown += new EventHandler(this.F_PM_2103_Shown);
            this.Controls.SetChildIndex(this.dkInChecked1, 0);
            this.Controls.SetChildIndex(this.lblBarCode, 0);
            this.Controls.SetChildIndex(this.txtBarCode, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
