/*
 * Dialog for recording or editing a scrap entry for a grouted product; each read and write goes to
 * the service layer as a ClientRequestEntity. On load it fetches the scrap reason list and keeps
 * it unfiltered in _scrapReasonTable, and the scrap-type checkbox picks which subset the reason
 * combo shows. In Edit mode BindEntity then fills the controls from the stored record. In Add mode
 * the barcode box's Validating handler looks the product up and keeps the row in _barCodeRow,
 * which SetEntity copies into the save request. Choosing a responsible user fills dgvResponsible
 * with that user's staff rows, gated by _isLoadStaff, and saving runs IsValidData, SetEntity and
 * the request in that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2702 : FormBase
    {
        /// <summary>
        /// 编辑对象
        /// </summary>
        private FormMode _formType;

        /// <summary>
        /// BarCode
        /// </summary>
        private string _barCode;

        /// <summary>
        /// 参数
        /// </summary>
        private int _editSPId;

        private bool _isScrap = false;

        /// <summary>
        /// Full reason list from the service; the checkbox handler filters a copy of it and resets
        /// the filter, so this table itself always stays unfiltered.
        /// </summary>
        private DataTable _scrapReasonTable = null;

        /// <summary>
        /// First row of the last barcode lookup; in Add mode SetEntity reads every product and
        /// grouting field of the request from here.
        /// </summary>
        private DataRow _barCodeRow = null;

        /// <summary>
        /// Cleared by BindEntity while it sets scbUser, so the search box's change handler does not
        /// replace the staff grid with a fresh lookup.
        /// </summary>
        private bool _isLoadStaff = true;//是否加载责任员工

        /// <summary>
        /// Initializes a new instance of F_PM_2702
        /// </summary>
        public F_PM_2702(FormMode formType, string BarCode, int EditSPId, bool isScrap)
        {
            InitializeComponent();

            _formType = formType;
            _barCode = BarCode;
            _editSPId = EditSPId;
            _isScrap = isScrap;

            // Any mode other than Add gets the edit title.
            if (formType == FormMode.Add)
            {
                this.Text = FormTitles.F_PM_2702_ADD;
            }
            else
            {
                this.Text = FormTitles.F_PM_2702_EDIT;
            }

            // Resource texts replace the captions set in the designer.
            this.btnViewApprover.Text = ButtonText.BTN_VIEWAPPROVER;
            this.btnSave.Text = ButtonText.BTN_SAVE;

            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// Loads the reason list, sets up both combos, and in Edit mode fills the form; any
        /// exception, including those rethrown by BindEntity, is reported by the handler below.
        /// </summary>
        private void F_PM_2702_Load(object sender, EventArgs e)
        {
            try
            {
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "MST_ScrapReason";
                cre.Name = "GetScrapReasonData";

                //获取损坯原因列表
                ServiceResultEntity serviceResult = new ServiceResultEntity();
                serviceResult = (ServiceResultEntity)DoAsync(() =>
                {
                    return SystemModuleProxy.Service.DoBarCodePrint(cre);
                });

                // With no table in the reply, neither combo is bound and BindEntity is not called,
                // so an Edit form stays empty.
                if (serviceResult != null && serviceResult.Data != null && serviceResult.Data.Tables.Count > 0)
                {
                    this._scrapReasonTable = serviceResult.Data.Tables[0];
                    this.cboRreason.DisplayMember = "ScrapReason";
                    this.cboRreason.ValueMember = "ScrapReasonID";

                    // The designer starts the box checked, so this change raises CheckedChanged
                    // and binds the reasons with ScrapType '1'; it must come after
                    // _scrapReasonTable is set or that handler finds nothing to filter.
                    this.chkScrapTypeOne.Checked = false;

                    // The audit combo offers a single status, ID 1.
                    DataTable repairTypeTable = new DataTable();
                    repairTypeTable.Columns.Add("AuditStatusID");
                    repairTypeTable.Columns.Add("AuditStatusValue");

                    DataRow dtRow = repairTypeTable.NewRow();
                    dtRow["AuditStatusID"] = 1;
                    dtRow["AuditStatusValue"] = "审核通过";

                    repairTypeTable.Rows.Add(dtRow);

                    this.cboAuditStatus.DisplayMember = "AuditStatusValue";
                    this.cboAuditStatus.ValueMember = "AuditStatusID";
                    // Bound before BindEntity runs, because BindEntity selects the stored status
                    // by value.
                    this.cboAuditStatus.DataSource = repairTypeTable;

                    if (_formType == FormMode.Edit)
                    {
                        this.BindEntity();
                    }
                }
            }
            catch (Exception ex)
            {
                Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Looks up a typed barcode and shows the product's grouting data, warning and refocusing
        /// the box when the product is unknown, not grouted, already delivered or already scrapped.
        /// </summary>
        private void txtBarCode_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string barCode = this.txtBarCode.Text.Trim();

                if (!string.IsNullOrWhiteSpace(barCode))
                {
                    ClientRequestEntity cre = new ClientRequestEntity();
                    cre.NameSpace = "GroutingScrapProduct";
                    cre.Name = "GetGroutingDailyDetail";
                    cre.Properties["BarCode"] = this.txtBarCode.Text.Trim();

                    ServiceResultEntity serviceResult = (ServiceResultEntity)DoAsync(() =>
                    {
                        return PMModuleProxyNew.Service.HandleRequest(cre);
                    });

                    // A missing reply, missing table or empty table all count as "product not
                    // found".
                    if (serviceResult == null || serviceResult.Data == null || serviceResult.Data.Tables.Count == 0 || serviceResult.Data.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("未查询到该产品信息，请确认该产品是否已经进行注浆!"
                            , this.Text
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Warning
                            , MessageBoxDefaultButton.Button1);

                        // The product of an earlier lookup must not stay chosen for the save.
                        _barCodeRow = null;
                        this.txtBarCode.Text = "";
                        this.txtBarCode.Focus();
                        return;
                    }

                    _barCodeRow = serviceResult.Data.Tables[0].Rows[0];

                    // string.Equals(object) matches only when the cell holds the string "0" (or
                    // "1" below), not a number.
                    if ("0".Equals(_barCodeRow["GroutingFlag"]))
                    {
                        MessageBox.Show("该产品还未进行注浆!"
                            , this.Text
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Warning
                            , MessageBoxDefaultButton.Button1);

                        this.txtBarCode.Focus();
                        return;
                    }

                    if ("1".Equals(_barCodeRow["DeliverFlag"]))
                    {
                        MessageBox.Show("该产品已经交坯!"
                            , this.Text
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Warning
                            , MessageBoxDefaultButton.Button1);

                        this.txtBarCode.Focus();
                        return;
                    }

                    if ("1".Equals(_barCodeRow["ScrapFlag"]))
                    {
                        MessageBox.Show("该产品已经报损!"
                            , this.Text
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Warning
                            , MessageBoxDefaultButton.Button1);

                        this.txtBarCode.Focus();
                        return;
                    }

                    // The read-only boxes are filled only after all three flag checks pass;
                    // appending "" turns a DBNull cell into an empty string.
                    this.txtGoodsCode.Text = _barCodeRow["GoodsCode"] + "";
                    this.txtGroutingLine.Text = _barCodeRow["GroutingLineCode"] + "";
                    this.txtMouldCode.Text = _barCodeRow["GroutingMouldCode"] + "";
                    this.txtGroutingUser.Text = _barCodeRow["GroutingUserCode"] + "";
                }
                else
                {
                    // A blank barcode clears the four boxes that a lookup fills.
                    this.txtGoodsCode.Clear();
                    this.txtGroutingLine.Clear();
                    this.txtMouldCode.Clear();
                    this.txtGroutingUser.Clear();
                }
            }
            catch (Exception ex)
            {
                Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Rebinds the reason combo to the reasons of the chosen scrap type.
        /// </summary>
        private void chkScrapTypeOne_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked means scrap type "0", unchecked "1"; SetEntity sends the same mapping.
                string scrapType = this.chkScrapTypeOne.Checked ? "0" : "1";

                if (this._scrapReasonTable != null && this._scrapReasonTable.Rows.Count > 0)
                {
                    // For example, unchecked gives the filter "ScrapType = '1'", and ToTable
                    // copies just those rows into a new table.
                    this._scrapReasonTable.DefaultView.RowFilter = "ScrapType = '" + scrapType + "'";

                    DataTable newDt = this._scrapReasonTable.DefaultView.ToTable();

                    // Resetting keeps the shared table's default view unfiltered for the next
                    // switch.
                    this._scrapReasonTable.DefaultView.RowFilter = string.Empty;

                    // A new table replaces the list and its selection, so BindEntity has to set
                    // the reason after setting the checkbox.
                    this.cboRreason.DataSource = newDt;
                }
            }
            catch (Exception ex)
            {
                Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Validates, builds the request, saves it, and reports the integer result.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus off the current control ends its editing first, so the barcode
                // box's Validating lookup and any grid cell edit are applied before the data is
                // read.
                this.btnSave.Focus();

                if (!this.IsValidData())
                {
                    return;
                }

                ClientRequestEntity cre = this.SetEntity();

                ServiceResultEntity serviceResult = (ServiceResultEntity)DoAsync(() =>
                {
                    return PMModuleProxyNew.Service.HandleRequest(cre);
                });

                // A positive result means saved; -99 to -102 and any other value get their own
                // warnings below.
                int result = (int)serviceResult.Result;

                if (result > 0)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_I001, "成型报损", "保存")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);

                    // Setting DialogResult on a modal form closes it and hands OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == -99)
                {
                    // -99 to -102 show the same four texts as the barcode lookup's warnings: not
                    // found, not grouted, delivered, already scrapped.
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_006, "未查询到该产品信息，请确认该产品是否已经进行注浆")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                }
                else if (result == -100)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_006, "该产品还未进行注浆")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                }
                else if (result == -101)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_006, "该产品已经交坯")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                }
                else if (result == -102)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_006, "该产品已经报损")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                }
                else
                {
                    // Zero and any other negative code get the generic save-failed message.
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_W001, "成型报损", "保存")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Opens the review dialog for this barcode and scrap record modally; its result is not
        /// used.
        /// </summary>
        private void btnViewApprover_Click(object sender, EventArgs e)
        {
            try
            {
                string barCode = this.txtBarCode.Text;
                F_PM_1103 fr_review = new F_PM_1103(barCode, 1, this._editSPId) { IsGroutingScrap = true };
                DialogResult dr = fr_review.ShowDialog();
            }
            catch (Exception ex)
            {
                Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Also reached by Escape, since the designer makes this button the form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the Edit form from the stored scrap record; exceptions go back to the Load
        /// handler.
        /// </summary>
        private void BindEntity()
        {
            try
            {
                // The record's barcode is fixed in Edit mode, so the lookup in Validating cannot
                // run.
                this.txtBarCode.Enabled = false;
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "GroutingScrapProduct";
                cre.Name = "GetGroutingScrapProduct";
                cre.Properties["ScrapProductID"] = _editSPId;
                // Asks the service to return the record's staff rows as a second table too.
                cre.Properties["IsSearchStaff"] = true;

                // Called directly, not through DoAsync like the other requests.
                ServiceResultEntity serviceResult = PMModuleProxyNew.Service.HandleRequest(cre);

                if (serviceResult != null && serviceResult.Data != null && serviceResult.Data.Tables.Count > 0 && serviceResult.Data.Tables[0].Rows.Count > 0)
                {
                    // Any TextValueChanged raised while scbUser is set below only clears the grid
                    // instead of loading staff, and the grid is set from the record afterwards.
                    _isLoadStaff = false;
                    DataRow dr = serviceResult.Data.Tables[0].Rows[0];

                    this.txtBarCode.Text = dr["BarCode"] + "";
                    this.txtGoodsCode.Text = dr["GoodsCode"] + "";
                    this.txtGroutingLine.Text = dr["GroutingLineCode"] + "";
                    this.txtMouldCode.Text = dr["GroutingMouldCode"] + "";
                    this.txtGroutingUser.Text = dr["GroutingUserCode"] + "";
                    this.txtRemarks.Text = dr["Remarks"] + "";
                    // A DBNull in ScrapDate, ResponUserID, AuditStatus or ScrapRreasonID makes the
                    // Convert call throw InvalidCastException.
                    this.dtpScrapDate.Value = Convert.ToDateTime(dr["ScrapDate"]);
                    // The ID is set before InitValue so the box already holds its key when its
                    // text changes.
                    this.scbUser.SearchedPKMember = Convert.ToInt32(dr["ResponUserID"]);
                    scbUser.InitValue(dr["ResponUserName"] + "", Convert.ToString(dr["ResponUserCode"]));
                    this.cboAuditStatus.SelectedValue = Convert.ToInt32(dr["AuditStatus"]);
                    // The checkbox is set before the reason so the combo holds the right reason
                    // subset when its value is chosen.
                    if ("0".Equals(dr["ScrapType"]))
                    {
                        this.chkScrapTypeOne.Checked = true;
                    }

                    this.cboRreason.SelectedValue = Convert.ToInt32(dr["ScrapRreasonID"]);
                  
                    // With no staff rows the grid is left as it was, and IsValidData refuses
                    // saving until staff rows are loaded.
                    if (serviceResult.Data.Tables.Count > 1 && serviceResult.Data.Tables[1].Rows.Count > 0)
                    {
                        dgvResponsible.DataSource = serviceResult.Data.Tables[1];
                    }
                    // Restored so later user changes load staff again.
                    _isLoadStaff = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks in order barcode, responsible user, reason and selected staff, stopping at the
        /// first failure with a warning and focus on that control.
        /// </summary>
        private bool IsValidData()
        {
            try
            {
                //产品条码
                if (string.IsNullOrWhiteSpace(this.txtBarCode.Text))
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_003, "产品条码")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1);

                    this.txtBarCode.Focus();
                    return false;
                }

                // A key of 0 means no user has been picked in the search box.
                if (scbUser.SearchedPKMember == 0)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_003, "责任工号")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1);

                    this.scbUser.Focus();
                    return false;
                }

                //损坯原因
                if (string.IsNullOrWhiteSpace(this.cboRreason.SelectedValue + ""))
                {
                    // Appending "" turns a null SelectedValue into an empty string, so an empty
                    // reason list also stops here.
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_003, "损坯原因")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1);

                    this.cboRreason.Focus();
                    return false;
                }

                // "as" yields null when the grid is unbound or bound to something other than a
                // DataTable.
                DataTable dtSource = this.dgvResponsible.DataSource as DataTable;
                if (dtSource == null || dtSource.Rows.Count == 0)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_003, "责任员工")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1);
                    this.dgvResponsible.Focus();
                    return false;
                }

                // At least one staff row must be ticked; unticked rows are left out of the save by
                // SetEntity.
                DataRow[] drSelectedArr = dtSource.Select("UserSelected = 1");
                if (drSelectedArr.Length == 0)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.W_CMN_C_003, "责任员工")
                        , this.Text
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1);
                    this.dgvResponsible.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据画面上的数据生成实体类
        /// </summary>
        private ClientRequestEntity SetEntity()
        {
            try
            {
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "GroutingScrapProduct";
                cre.Name = "SaveGroutingScrapProduct";

                //根据产品条码
                if (_formType == FormMode.Add)
                {
                    // Add mode copies the product fields from the lookup row, not from the text
                    // boxes.
                    cre.Properties["BarCode"] = _barCodeRow["BarCode"];
                    cre.Properties["GoodsID"] = _barCodeRow["GoodsID"];
                    cre.Properties["GoodsCode"] = _barCodeRow["GoodsCode"];
                    cre.Properties["GoodsName"] = _barCodeRow["GoodsName"];
                    cre.Properties["GroutingDailyID"] = _barCodeRow["GroutingDailyID"];
                    cre.Properties["GroutingDailyDetailID"] = _barCodeRow["GroutingDailyDetailID"];
                    cre.Properties["GroutingDate"] = _barCodeRow["GroutingDate"];
                    cre.Properties["GroutingLineID"] = _barCodeRow["GroutingLineID"];
                    cre.Properties["GroutingLineCode"] = _barCodeRow["GroutingLineCode"];
                    cre.Properties["GroutingLineName"] = _barCodeRow["GroutingLineName"];
                    cre.Properties["GMouldTypeID"] = _barCodeRow["GMouldTypeID"];
                    cre.Properties["GroutingLineDetailID"] = _barCodeRow["GroutingLineDetailID"];
                    cre.Properties["GroutingMouldCode"] = _barCodeRow["GroutingMouldCode"];
                    cre.Properties["MouldCode"] = _barCodeRow["MouldCode"];
                    cre.Properties["GroutingUserID"] = _barCodeRow["GroutingUserID"];
                    cre.Properties["GroutingUserCode"] = _barCodeRow["GroutingUserCode"];
                    cre.Properties["GroutingNum"] = _barCodeRow["GroutingNum"];
                }
                //根据报损记录ID
                else
                {
                    // Edit mode sends only the record ID and barcode as its identifying fields.
                    cre.Properties["ScrapProductID"] = _editSPId;
                    cre.Properties["BarCode"] = this.txtBarCode.Text.Trim();
                }

                cre.Properties["ScrapType"] = this.chkScrapTypeOne.Checked ? "0" : "1";
                // Only the date part is sent, as yyyy-MM-dd.
                cre.Properties["ScrapDate"] = this.dtpScrapDate.Value.ToString("yyyy-MM-dd");
                cre.Properties["ScrapRreasonID"] = this.cboRreason.SelectedValue;
                cre.Properties["ResponUserID"] = this.scbUser.SearchedPKMember;
                cre.Properties["ResponUserCode"] = this.scbUser.SearchedValue;
                cre.Properties["Remarks"] = this.txtRemarks.Text.Trim();
                cre.Properties["AuditStatus"] = this.cboAuditStatus.SelectedValue;
                DataTable dt = dgvResponsible.DataSource as DataTable;
                // AcceptChanges ends any row edit still open, so a freshly ticked checkbox counts,
                // and marks every row unchanged.
                dt.AcceptChanges();

                // Filtering a copy leaves the grid's own view untouched.
                dt = dt.Copy();
                dt.DefaultView.RowFilter = "UserSelected = 1";
                // For example, three staff rows with two ticked give a two-row table, the only
                // table in cre.Data.
                dt = dt.DefaultView.ToTable();

                cre.Data = new DataSet();
                cre.Data.Tables.Add(dt);

                return cre;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reloads the responsible staff grid when the chosen user changes, unless BindEntity has
        /// turned loading off.
        /// </summary>
        private void scbUser_TextValueChanged(object sender, Brisalin.WinForm.Controls.ScbSearchBox.TextChangeEventArgs e)
        {
            try
            {
                if (this.scbUser.SearchedPKMember != 0 && this._isLoadStaff)
                {
                    if (this.scbUser.Text != "")
                    {
                        // Only the designer columns are shown, matched to the data by
                        // DataPropertyName.
                        dgvResponsible.AutoGenerateColumns = false;
                        DataSet setInfoDs = (DataSet)DoAsync(() =>
                        {
                            return HRModuleProxy.Service.SearchHrStaffInfo(this.scbUser.SearchedPKMember);//查ID
                        });
                        if (setInfoDs != null && setInfoDs.Tables.Count > 0)
                        {
                            DataTable dt = setInfoDs.Tables[0];

                            // Staff rows from HR may lack the selection column, so an int column
                            // is added for the checkboxes and IsValidData's filter.
                            if (!dt.Columns.Contains("UserSelected"))
                            {
                                dt.Columns.Add("UserSelected", typeof(int));
                            }

                            //默认选中
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Every row starts ticked; for example, a user with two staff rows
                                // sends both unless one is cleared.
                                dr["UserSelected"] = 1;
                            }

                            this.dgvResponsible.DataSource = dt;
                        }
                    }
                    else
                    {
                        // A chosen key with empty text clears both the grid and the search box's
                        // value.
                        this.dgvResponsible.DataSource = null;
                        this.scbUser.ClearValue();
                    }
                }
                else
                {
                    // No user, or loading turned off by BindEntity, leaves the grid unbound.
                    this.dgvResponsible.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
