/*
 * Lets the operator scan product barcodes into a grid, tick rows and send them to the service
 * either to suspend them at chosen procedures or, in the "撤销" mode, to undo a suspension. The mode
 * string passed to the constructor is kept in _formStatus and decides which controls show on load
 * and which request names the scan and save handlers use. Every server call builds a
 * ClientRequestEntity whose NameSpace and Name select the operation and whose Properties or Data
 * carry the parameters, then passes it to PMModuleProxyNew.Service.HandleRequest through DoAsync.
 * Scanned rows pile up in _dataSourceTable, which the grid, the select-all box and the save
 * handler all share.
 */
using System;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.WinForm.Utilities;
using System.Windows.Forms;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 挂起
    /// </summary>
    public partial class F_PM_3002 : DKFormBase
    {
        #region Fields

        /// <summary>
        /// Mode text; "挂起" and "撤销" are the values the handlers test, and it also becomes the
        /// window title.
        /// </summary>
        private string _formStatus;
        /// <summary>
        /// Stays null until the first scan returns rows; later scans merge into it, so it holds
        /// every product scanned in this session.
        /// </summary>
        private DataTable _dataSourceTable;

        #endregion

        public F_PM_3002(string formStatus)
        {
            InitializeComponent();
            this._formStatus = formStatus;
            this.Text = formStatus;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CANCEL;
        }

        #region Events

        /// <summary>
        /// In "撤销" mode the procedure picker and remarks box are hidden and the group box is cut
        /// from 76 to 48 pixels high; the grid moves up from y 120 to 92 and grows from 482 to 510,
        /// so its bottom stays at 602. Any other mode fills the procedure picker from
        /// GetSuspendProcedure instead.
        /// </summary>
        private void F_PM_3002_Load(object sender, EventArgs e)
        {
            try
            {
                //显示和挂起时控件的状态
                if ("撤销".Equals(_formStatus))
                {
                    lblProcedure.Visible = false;
                    ccbProcedure.Visible = false;
                    lblRemarks.Visible = false;
                    txtRemarks.Visible = false;
                    dgvScrapProduct.Columns["suspendprocedurename"].Visible = true;
                    dgvScrapProduct.Columns["CreateUserCode"].Visible = true;
                    dgvScrapProduct.Columns["Createtime"].Visible = true;
                    dgvScrapProduct.Columns["remarks"].Visible = true;
                    gbSelect.Size=new System.Drawing.Size(1124,48);
                    dgvScrapProduct.Size = new System.Drawing.Size(1124, 510);
                    dgvScrapProduct.Location = new System.Drawing.Point(0, 92);
                }
                else
                {
                    ClientRequestEntity cre = new ClientRequestEntity();
                    cre.NameSpace = "F_PM_3002";
                    cre.Name = "GetSuspendProcedure";
                    ServiceResultEntity sre = (ServiceResultEntity)DoAsync(delegate()
                    {
                        return PMModuleProxyNew.Service.HandleRequest(cre);
                    });
                    // The picker is bound only when the first returned table has rows; otherwise
                    // it stays empty and saving in suspend mode cannot pass the procedure check.
                    if (sre.Data != null && sre.Data.Tables[0].Rows.Count > 0)
                    {
                        ccbProcedure.DisplayMember = "ProcedureName";
                        ccbProcedure.ValueMember = "ProcedureID";
                        ccbProcedure.DataSource = sre.Data.Tables[0];
                    }
                }
                // Leaves only the Sel checkbox editable, so ticking rows is the only change a user
                // can make in the grid.
                foreach (DataGridViewColumn dgvColumn in dgvScrapProduct.Columns)
                {
                    if (!"Sel".Equals(dgvColumn.Name))
                    {
                        dgvColumn.ReadOnly = true;
                    }
                }
                // With generation off, binding the result table fills just the designer columns by
                // DataPropertyName and adds no columns for extra fields.
                this.dgvScrapProduct.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Acts only on Enter; other keys type normally.
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (txtBarCode.ReadOnly)
                {
                    return;
                }
                if (e.KeyChar == '\r')
                {
                    string barCode = txtBarCode.Text.Trim();
                    if (string.IsNullOrEmpty(barCode))
                    {
                        MessageBox.Show("产品条码不能为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarCode.Focus();
                        return;
                    }
                    // A barcode already in the table is ignored without a message, so scanning the
                    // same product twice adds no duplicate row.
                    if (_dataSourceTable != null)
                    {
                        foreach (DataRow dr in _dataSourceTable.Rows)
                        {
                            if (barCode.Equals(dr["BarCode"] + ""))
                            {
                                return;
                            }
                        }
                    }
                    //nameSpace
                    ClientRequestEntity cre = new ClientRequestEntity();
                    cre.NameSpace = "F_PM_3002";
                    // Only the exact "挂起" mode checks the barcode for suspension; every other
                    // mode, "撤销" included, fetches the existing suspended product.
                    cre.Name = "挂起".Equals(_formStatus) ? "CheckSuspendBarcode" : "GetSuspendProduct";
                    cre.Properties["Barcode"] = barCode;
                    ServiceResultEntity sre = (ServiceResultEntity)DoAsync(delegate()
                    {
                        return PMModuleProxyNew.Service.HandleRequest(cre);
                    });
                    //返回结果
                    if (sre.Data != null && sre.Data.Tables[0].Rows.Count > 0)
                    {
                        if (_dataSourceTable == null)
                        {
                            _dataSourceTable = sre.Data.Tables[0];
                        }
                        else
                        {
                            // Merging requires the returned table to share the columns of the
                            // first result.
                            _dataSourceTable.Merge(sre.Data.Tables[0]);
                        }
                        dgvScrapProduct.DataSource = _dataSourceTable;
                        btnSave.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show(sre.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Selecting the text lets the next scan overwrite the rejected barcode.
                        txtBarCode.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dataSourceTable == null)
                {
                    return;
                }
                // Marks all rows unchanged before copying, so the copy sent to the service has no
                // pending row states.
                _dataSourceTable.AcceptChanges();
                DataTable dtReturn = _dataSourceTable.Copy();
                // Filtering on Sel and calling ToTable leaves only the ticked rows; with no ticks
                // the warning below names the current mode.
                dtReturn.DefaultView.RowFilter = "Sel = 1";
                dtReturn = dtReturn.DefaultView.ToTable();
                //选择整行数据
                if (dtReturn.Rows.Count == 0)
                {
                    MessageBox.Show(string.Concat("请选择", this._formStatus, "的对象"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The picker is visible only outside "撤销" mode, so at least one procedure is
                // required only when suspending.
                if (ccbProcedure.Visible)
                {
                    if (ccbProcedure.CheckedValues.Length == 0)
                    {
                        MessageBox.Show("请选择挂起工序", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ccbProcedure.Focus();
                        return;
                    }
                }
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "F_PM_3002";
                cre.Name = "挂起".Equals(_formStatus) ? "SaveSuspendProduct" : "DeleteSuspendProduct";
                cre.Properties["Remarks"] = txtRemarks.Text.Trim();
                // Joins the checked procedure IDs with commas and drops the trailing one; checked
                // values 3 and 7 build "3,7," and send "3,7".
                if (ccbProcedure.CheckedValues.Length > 0)
                {
                    object[] arrayStr = ccbProcedure.CheckedValues;
                    string sucprocs = string.Empty;
                    for (int i = 0; i < arrayStr.Length; i++)
                    {
                        sucprocs += arrayStr[i] + ",";
                    }
                    sucprocs = sucprocs.Substring(0, sucprocs.Length - 1);
                    cre.Properties["ProcedureIDS"] = sucprocs;
                }
                // The ticked rows travel as the only table of a new DataSet in the request's Data.
                DataSet dtreturn = new DataSet();
                dtreturn.Tables.Add(dtReturn);
                cre.Data = dtreturn;
                ServiceResultEntity sre = (ServiceResultEntity)DoAsync(delegate()
                {
                    return PMModuleProxyNew.Service.HandleRequest(cre);
                });
                // A negative Result shows the server message and keeps the form open with its
                // rows; any other result shows success and closes the form.
                if (Convert.ToInt32(sre.Result) < 0)
                {
                    MessageBox.Show(sre.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnSave.Visible = false;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region Common

        /// <summary>
        /// Sizes every column to fit its header and all cell contents.
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvScrapProduct.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #endregion
        //全选
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (_dataSourceTable == null)
            {
                return;
            }
            int status = cbCheckAll.Checked ? 1 : 0;
            foreach (DataRow dr in _dataSourceTable.Rows)
            {
                dr["Sel"] = status;
                // Ends each row's edit so the new Sel value is committed right away for the grid
                // and for the save handler's Sel = 1 filter.
                dr.EndEdit();
            }
        }
    }
}
