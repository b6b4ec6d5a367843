/*
 * Lets an operator scan a barcode, see the logo currently tied to it, choose a new logo by typing
 * its code or picking from the list, and save the pairing. On load the logo combo is filled from
 * the system service, and its first selected id is kept as the fallback. Enter in the barcode box
 * looks the barcode up; if found, the barcode goes into _barcode and its current logo is shown.
 * Enter in the logo code box moves the combo selection. Save sends _barcode with the combo's
 * selected id, so a barcode must be scanned first, and the fields are cleared after a positive
 * result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Utilities;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.Library;
using Brisalin.LANLEVO.PRD.Client.WFControls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2118 : DKFormBase
    {
        string _currentbarcode = "";
        public F_PM_2118()
        {
            InitializeComponent();

            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.Text = "商标";
        }

        /// <summary>
        /// Only stores the id in LogoID; the combo selection is still set from the service data on
        /// load.
        /// </summary>
        public F_PM_2118(Int32 logoid)
        {
            InitializeComponent();
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.Text = "商标";
            LogoID = logoid;
        }

        private Int32? _logoid = null;
        public Int32? LogoID
        {
            get { return _logoid; }
            set { _logoid = value; }
        }
        private string _logoCode = "";
        public string LogoCode
        {
            get { return _logoCode; }
            set { _logoCode = value; }
        }

        private string _logoName = "";
        public string LogoName
        {
            get { return _logoName; }
            set { _logoName = value; }
        }
        /// <summary>
        /// The barcode last confirmed by the lookup service. Save sends this value, not the current
        /// text of txtBarcode, so editing the box after a lookup does not change what is saved. It
        /// is cleared on an invalid scan and after a successful save.
        /// </summary>
        private string _barcode = "";


        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_2118_Load(object sender, EventArgs e)
        {
            // DoAsync returns the service result as object, and the cast expects a DataSet or
            // null. The combo is bound only when the first table has rows, so with no logos the
            // DataSource stays unset and Save stops with a warning.
            DataSet ds = (DataSet)DoAsync(delegate()
            {
                return SystemModuleProxy.Service.GetLogoInfo();
            });
            if (ds != null&&ds.Tables[0].Rows.Count>0)
            {
                this.cmbLogo.DataSource = ds.Tables[0];
                cmbLogo.ValueMember = "LogoID";
                cmbLogo.DisplayMember = "LogoNameCode";
                // Binding selects the first row, so its LogoID becomes the fallback for unmatched
                // codes and for invalid barcode scans.
                defaultlogoid = Convert.ToInt32(cmbLogo.SelectedValue);
            }
        }

        /// <summary>
        /// Stays null if load found no logos.
        /// </summary>
        private Int32? defaultlogoid = null;
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // txtOrgLogo is read-only and is filled only by a successful barcode lookup, so
                // empty text means no valid barcode has been scanned.
                if (txtOrgLogo.Text.Trim() == "") {
                    MessageBox.Show("请先扫描条码", this.Text,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOrgLogo.Text = "";
                    txtLogo.Text = "";
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                    return;
                
                }
                DataTable dt = cmbLogo.DataSource as DataTable;
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("请先设置商标", this.Text,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOrgLogo.Text = "";
                    txtLogo.Text = "";
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                    return;
                }
                Int32 logoid = Convert.ToInt32(cmbLogo.SelectedValue);
                Int32 result = (Int32)DoAsync(delegate()
                    {
                        return PMModuleProxy.Service.SaveBarCodeLogo(_barcode, logoid);
                    });
                // A positive count is treated as saved and zero shows a failure message; a
                // negative value shows nothing and leaves the fields as they are.
                if (result > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "新建" + this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //重置
                    _barcode = "";
                    txtOrgLogo.Text = "";
                    txtLogo.Text = "";
                    // Index 0 is the row whose id was kept as defaultlogoid on load.
                    cmbLogo.SelectedIndex = 0;
                    txtBarcode.Text = "";
                }
                else if (result == 0) {
                    MessageBox.Show("保存失败", this.Text,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This handler is attached to both txtLogo and txtOrgLogo, but it always reads
                // txtLogo's state and text.
                if (txtLogo.ReadOnly) { return; }//只读
                if (e.KeyChar == 13)
                {
                    DataTable dt = cmbLogo.DataSource as DataTable;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Single quotes are doubled, so a code like A'B becomes the filter
                        // LogoCode='A''B' and does not break the DataTable expression. When
                        // several rows match, the first one wins.
                        DataRow[] rows = dt.Select("LogoCode='" + txtLogo.Text.Trim().Replace("'", "''") + "'");
                        if (rows.Length > 0)
                        {
                            LogoID = Convert.ToInt32(rows[0]["LogoID"]);
                            cmbLogo.SelectedValue = LogoID;
                        }
                        else
                        {
                            // With no code match, including an empty code, the first row flagged
                            // isdefault='1' is used, then the id kept from load.
                            DataRow[] rows1 = dt.Select("isdefault='1'");
                            if (rows1.Length > 0)
                            {
                                LogoID = Convert.ToInt32(rows1[0]["LogoID"]);
                                cmbLogo.SelectedValue = LogoID;
                            }
                            else
                            {
                                LogoID = defaultlogoid;
                                cmbLogo.SelectedValue = LogoID;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void txtBarcode_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (txtBarcode.ReadOnly)
                { return; }//只读
                if (e.KeyChar == 13)
                {
                    if (txtBarcode.Text.Trim() == string.Empty)
                    {
                        this.txtBarcode.Focus();
                        this.txtBarcode.Focus();
                        return;
                    }
                    // The trimmed text is read again inside the delegate. Any row in the first
                    // table means the barcode is known, and its logoname and logocode columns are
                    // shown as Name[CODE].
                    DataSet ds = (DataSet)DoAsync(delegate()
                    {
                        return PMModuleProxy.Service.GetBarCodeLogoID(this.txtBarcode.Text.Trim());
                    });
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        _barcode = txtBarcode.Text.Trim();
                        txtOrgLogo.Text = ds.Tables[0].Rows[0]["logoname"].ToString() + "[" + ds.Tables[0].Rows[0]["logocode"].ToString() + "]";
                    }
                    else
                    {
                        MessageBox.Show("无效条码", this.Text,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarcode.Text = "";
                        txtOrgLogo.Text = "";
                        txtLogo.Text = "";
                        _barcode = "";
                        // Returns the combo to the row selected at load.
                        cmbLogo.SelectedValue = defaultlogoid;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

    }
}
