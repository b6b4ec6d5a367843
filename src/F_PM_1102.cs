/*
 * Records a scrapped in-production item by barcode, or edits an existing scrap record, and saves
 * it through PMModuleProxy. The constructor stores the mode, barcode, record id and scrap flag.
 * Load fills the reason and audit-status combos, and in Edit mode calls BindEntity to load the
 * stored record and its responsible staff. In New mode, txtBarCode_Validating checks the barcode,
 * fills the read-only fields and the procedure combo, and sets _yxBarCode. Picking a procedure
 * fills scbUser with that step's operator, picking a user loads staff into the grid, and
 * btnSave_Click turns checked grid rows into responsible entities for AddScrapProduct or
 * UpdateScrapProduct.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    ///模块名：生产管理
    /// </summary>
    public partial class F_PM_1102 : FormBase
    {
        /// <summary>
        /// New or Edit. It selects the branch taken in Load, in btnSave_Click and in the grid
        /// re-check in scbUser_TextValueChanged.
        /// </summary>
        private Constant.FormMode _formType;
        /// <summary>
        /// Barcode of the record being edited. Only BindEntity reads it.
        /// </summary>
        private string _barCode;
        /// <summary>
        /// First in-production row for the validated barcode, set by txtBarCode_Validating.
        /// New-mode save copies line, goods, grouting and mould data from it, so it must be set
        /// before a save can succeed.
        /// </summary>
        private InProductionEntity _isScrapProductEntity;
        /// <summary>
        /// Production-data entry for the responsible procedure. It starts as the first entry of
        /// _productionDataList and is replaced when the procedure selection changes. When the
        /// response type is 3, its ProductionDataID and procedure fields fill the
        /// responsible-procedure entity.
        /// </summary>
        private ProductionDataEntity _scrapProductResponProcedure;
        /// <summary>
        /// Edit-mode record. BindEntity creates and fills it, and btnSave_Click overwrites only the
        /// editable fields before sending it. txtBarCode_Validating uses whether it is null to
        /// decide between returning quietly and warning.
        /// </summary>
        private ScrapProductEntity _updateEntity;
        /// <summary>
        /// Responsible-procedure entity for Edit mode. BindEntity creates it only when the stored
        /// ResponType is 3. Save refills it for type 3, or sets ValueFlag to 0 on an existing one
        /// when the new type is not 3.
        /// </summary>
        private ResponProcedureEntity _updateProcedureEntity;
        /// <summary>
        /// Responsible staff gathered from the checked grid rows on each Edit-mode save. It is sent
        /// as the new list, beside _scrapResponsibleList as the stored one.
        /// </summary>
        private List<ScrapResponsibleEntity> _updateScrapResponsibleList;
        /// <summary>
        /// Goods-level id for the scrap level type, looked up once in Load and written to new
        /// records.
        /// </summary>
        private int _goodsLevelId;
        /// <summary>
        /// Scrap product id passed in for Edit mode. It keys the record, responsible-procedure and
        /// responsible-staff lookups, and is passed on to F_PM_1103.
        /// </summary>
        private int _editSPId;
        /// <summary>
        /// Entries in the same order as the rows bound to cbResponProcedure. The combo's
        /// ListBox.SelectedIndex is used directly as an index here, so the two must stay aligned.
        /// </summary>
        private List<ProductionDataEntity> _productionDataList = new List<ProductionDataEntity>();
        /// <summary>
        /// Responsible staff stored for the edited record, appended by
        /// DataTableToListByScrapResponsible. It pre-checks grid rows in scbUser_TextValueChanged
        /// and goes to UpdateScrapProduct as the prior list.
        /// </summary>
        private List<ScrapResponsibleEntity> _scrapResponsibleList = new List<ScrapResponsibleEntity>();
        /// <summary>
        /// Becomes true only after a barcode passes every check in txtBarCode_Validating. A
        /// New-mode save is refused while it is false.
        /// </summary>
        private bool _yxBarCode = false;
        /// <summary>
        /// Goods-level type used for scrap. A loaded record with a different type is shown locked
        /// in BindEntity.
        /// </summary>
        private int _goodsLevelTypeID = Convert.ToInt32(Constant.GoodsLevelType.ScrapProduct);
        /// <summary>
        /// When true, the audit-status combo also offers the two decision states 1 and 2 besides 0.
        /// </summary>
        private bool _isScrap = false;
        /// <summary>
        /// Copied from the in-production row or the stored record, and written onto new records
        /// unchanged.
        /// </summary>
        private int SpecialRepairFlag = 0;
        /// <summary>
        /// Completed procedure. It comes from the last production-data row, or from the
        /// in-production row when there is none, and is written to a new record only when the id is
        /// not null.
        /// </summary>
        private int? _CompleteProcdureID = null;
        private string _CompleteProcdureCode = "";
        private string _CompleteProcdureName = "";
        /// <summary>
        /// Stays null unless a logoID column holds a non-empty value, so records without one are
        /// saved with a null LogoID.
        /// </summary>
        private int? _LogoID = null;

        /// <summary>
        /// Only stores the arguments and sets captions. No data is read until Load, so the form can
        /// be built before the services are called.
        /// </summary>
        public F_PM_1102(Constant.FormMode formType, string BarCode,int EditSPId,bool isScrap)
        {
            InitializeComponent();

            _formType = formType;
            _barCode = BarCode;
            _editSPId = EditSPId;
            _isScrap = isScrap;
            // The title depends on the mode. Any mode other than New gets the edit title.
            if (formType == Constant.FormMode.New)
            {
                this.Text = FormTitles.F_PM_1102_ADD;
            }
            else
            {
                this.Text = FormTitles.F_PM_1102_EDIT;
            }

            // These resource texts replace the captions set in the designer.
            btnViewApprover.Text = ButtonText.BTN_VIEWAPPROVER;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// Fills both combos before any record is bound. BindEntity depends on that, because it
        /// selects values in them.
        /// </summary>
        private void F_PM_1102_Load(object sender, EventArgs e)
        {
            try
            {

                // Rows[0] is read without a check. If the lookup returns no row, the indexer
                // throws, the catch below reports it, and the combos stay unfilled.
                _goodsLevelId = Convert.ToInt32(SystemModuleProxy.Service.GetGoodsLevelDataById(_goodsLevelTypeID, null).Tables[0].Rows[0]["GoodsLevelID"]);

                // DoAsync returns an object, so the result is cast back to the DataSet that the
                // service returned.
                DataSet dsRreason = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return SystemModuleProxy.Service.GetDictionaryData(0, "TPC008");
                }));

                // The display and value members are set before DataSource, so binding uses
                // DictionaryValue for text and DictionaryID for the value.
                cmbRreason.DisplayMember = "DictionaryValue";
                cmbRreason.ValueMember = "DictionaryID";
                cmbRreason.DataSource = dsRreason.Tables[0];

                // The columns are added without a type, so they hold strings. Assigning 0 stores
                // "0", and btnSave_Click turns SelectedValue back into an int with
                // Convert.ToInt32.
                DataTable dt = new DataTable();
                dt.Columns.Add("AuditStatusID");
                dt.Columns.Add("AuditStatusValue");
                DataRow dataRow = dt.NewRow();
                dataRow["AuditStatusID"] = 0;
                dataRow["AuditStatusValue"] = "待审核";
                dt.Rows.Add(dataRow);

                // Without _isScrap the combo holds only status 0, so every save sends AuditStatus
                // 0.
                if (_isScrap)
                {
                    dataRow = dt.NewRow();
                    dataRow["AuditStatusID"] = 1;
                    dataRow["AuditStatusValue"] = "损坯通过";
                    dt.Rows.Add(dataRow);

                    dataRow = dt.NewRow();
                    dataRow["AuditStatusID"] = 2;
                    dataRow["AuditStatusValue"] = "损坯驳回";
                    dt.Rows.Add(dataRow);
                }
                

                cmbAuditStatus.DisplayMember = "AuditStatusValue";
                cmbAuditStatus.ValueMember = "AuditStatusID";
                cmbAuditStatus.DataSource = dt;

                // Runs after the combos are bound, so BindEntity can select the stored audit
                // status and reason text in them.
                if (_formType == Constant.FormMode.Edit)
                {
                    BindEntity();
                }

            }
            catch (Exception ex)
            {
                // Any failure in loading, including one rethrown from BindEntity, is reported here
                // and the form stays open.
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty barcode only moves focus back, with no message.
                if (txtBarCode.Text == string.Empty)
                {
                    txtBarCode.Focus();
                    return;
                }

                // The reason combo is a drop-down list, so its text is empty only when nothing is
                // selected.
                if (cmbRreason.Text == string.Empty)
                {
                    MessageBox.Show("损坯原因必须填写！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Moving focus raises Validating on the control that had it, such as txtBarCode or
                // cbResponProcedure. Their handlers then update the fields before the values below
                // are read.
                txtRemarks.Focus();    
                //新建
                if (_formType == Constant.FormMode.New)
                {
                    // False until txtBarCode_Validating accepts a barcode. This also covers a
                    // barcode that was cleared after a rejection.
                    if(!_yxBarCode)
                    {
                        MessageBox.Show("请先输入一个有效条码!！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtBarCode.Focus();
                        return;
                    }

                    ScrapProductEntity addScrapProduct = null;
                    ResponProcedureEntity addRProcedure = null;
                    List<ScrapResponsibleEntity> addResponsibleList = new List<ScrapResponsibleEntity>();

                    // A checked cell holds the column's TrueValue "1". An unchecked or untouched
                    // cell holds "0" or null, and Convert.ToInt32(null) gives 0, so only checked
                    // rows are collected.
                    foreach (DataGridViewRow dr in dgvResponsible.Rows)
                    {
                        int check = Convert.ToInt32(dr.Cells["UserSelected"].Value);
                        if (check == 1)
                        {
                            ScrapResponsibleEntity SREntity = new ScrapResponsibleEntity();
                            SREntity.BarCode = txtBarCode.Text;
                            SREntity.StaffID = Convert.ToInt32(dr.Cells["StaffID"].Value); ;
                            SREntity.StaffStatus = Convert.ToInt32(dr.Cells["Staffstatus"].Value);
                            // Every responsible row takes the same user, the one chosen in
                            // scbUser, whatever staff the row names.
                            SREntity.UserID = scbUser.SearchedPKMember;
                            SREntity.UserCode = scbUser.SearchedValue + "";
                            SREntity.UJobsID = Convert.ToInt32(dr.Cells["UJobsId"].Value);
                            SREntity.SJobsID = Convert.ToInt32(dr.Cells["JobsId"].Value);
                            addResponsibleList.Add(SREntity);
                        }
                    }
                    // At least one responsible staff row is required before a response type is
                    // worked out.
                    if (addResponsibleList.Count == 0)
                    {
                        MessageBox.Show("请选择责任人！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // With staff present, the procedure text decides the type. For example, an
                    // empty cbResponProcedure gives 2, and a selected procedure gives 3.
                    int respontype = 0;
                    if (cbResponProcedure.Text == string.Empty && addResponsibleList.Count == 0)
                    {
                        respontype = 1;
                    }
                    else if (cbResponProcedure.Text != string.Empty && addResponsibleList.Count != 0)
                    {
                        respontype = 3;
                    }
                    else if (cbResponProcedure.Text == string.Empty && addResponsibleList.Count != 0)
                    {
                        respontype = 2;
                    }

                    if (respontype == 0)
                    {
                        MessageBox.Show("责任类别不正确！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    
                    // Line, goods, grouting and mould data come from the validated in-production
                    // row. The scrap details come from the form.
                    addScrapProduct = new ScrapProductEntity();
                    addScrapProduct.BarCode = txtBarCode.Text;
                    addScrapProduct.ProductionLineID = _isScrapProductEntity.ProductionLineID;
                    addScrapProduct.ProductionLineCode = _isScrapProductEntity.ProductionLineCode;
                    addScrapProduct.ProductionLineName = _isScrapProductEntity.ProductionLineName;
                    addScrapProduct.GoodsID = _isScrapProductEntity.GoodsID;
                    addScrapProduct.GoodsCode = _isScrapProductEntity.GoodsCode;
                    addScrapProduct.GoodsName = _isScrapProductEntity.GoodsName;
                    addScrapProduct.GroutingDailyID = _isScrapProductEntity.GroutingDailyID;
                    addScrapProduct.GroutingDailyDetailID = _isScrapProductEntity.GroutingDailyDetailID;
                    addScrapProduct.GroutingDate = Convert.ToDateTime(_isScrapProductEntity.GroutingDate);
                    addScrapProduct.GroutingLineID = _isScrapProductEntity.GroutingLineID;
                    addScrapProduct.GroutingLineCode = _isScrapProductEntity.GroutingLineCode;
                    addScrapProduct.GroutingLineName = _isScrapProductEntity.GroutingLineName;
                    addScrapProduct.GMouldTypeID = _isScrapProductEntity.GMouldTypeID;
                    addScrapProduct.GroutingLineDetailID = _isScrapProductEntity.GroutingLineDetailID;
                    addScrapProduct.GroutingMouldCode = _isScrapProductEntity.GroutingMouldCode;
                    addScrapProduct.MouldCode = _isScrapProductEntity.MouldCode;
                    addScrapProduct.GoodsLevelTypeID = _goodsLevelTypeID;
                    addScrapProduct.GoodsLevelID = _goodsLevelId; 
                    // The picker's text uses the yyyy-MM-dd format set in the designer, and
                    // Convert.ToDateTime parses it back.
                    addScrapProduct.ScrapDate = Convert.ToDateTime(txtScrapDate.Text);
                    addScrapProduct.Rreason = cmbRreason.Text;
                    addScrapProduct.ResponUserID = scbUser.SearchedPKMember;
                    addScrapProduct.ResponUserCode = scbUser.SearchedValue + "";
                    addScrapProduct.ResponUserName = scbUser.Text + "";
                    addScrapProduct.Remarks = txtRemarks.Text;
                    addScrapProduct.AuditStatus = 0;
                    addScrapProduct.SettlementFlag = 0;
                    addScrapProduct.ResponType = respontype;
                    addScrapProduct.GroutingUserID = Convert.ToInt32(_isScrapProductEntity.GroutingUserID);
                    addScrapProduct.GroutingUserCode = _isScrapProductEntity.GroutingUserCode;
                    addScrapProduct.GroutingNum = _isScrapProductEntity.GroutingNum;
                    addScrapProduct.IsPublicBody = Convert.ToInt32(_isScrapProductEntity.IsPublicBody);
                    addScrapProduct.IsReFire = Convert.ToInt32(_isScrapProductEntity.IsReFire);
                    // The status chosen in the combo replaces the 0 set above. SelectedValue is
                    // the string "0", "1" or "2" from the table built in Load.
                    addScrapProduct.AuditStatus = Convert.ToInt32(cmbAuditStatus.SelectedValue);

                    addScrapProduct.SpecialRepairflag = SpecialRepairFlag;
                    addScrapProduct.LogoID = _LogoID;

                    // The completed procedure is sent only when one was found during barcode
                    // validation.
                    if (_CompleteProcdureID != null)
                    {
                        addScrapProduct.ProcedureID = _CompleteProcdureID;
                        addScrapProduct.ProcedureName = _CompleteProcdureName;
                        addScrapProduct.ProcedureCode = _CompleteProcdureCode;
                    }
                    
                    // A blank fine leaves ScrapFine at the entity's default. The designer limits
                    // the control to 0 through 9999.
                    if (txtScrapFine.Text != string.Empty)
                    {
                        addScrapProduct.ScrapFine = Convert.ToDecimal(txtScrapFine.Text);
                    }

                    // Type 3 also records the responsible procedure, taken from
                    // _scrapProductResponProcedure together with the operator chosen in scbUser.
                    if (respontype == 3)
                    {
                        addRProcedure = new ResponProcedureEntity();
                        addRProcedure.BarCode = txtBarCode.Text;
                        addRProcedure.ProductionDataID = _scrapProductResponProcedure.ProductionDataID;
                        addRProcedure.ProductionLineID = _isScrapProductEntity.ProductionLineID;
                        addRProcedure.ProductionLineCode = _isScrapProductEntity.ProductionLineCode;
                        addRProcedure.ProductionLineName = _isScrapProductEntity.ProductionLineName;
                        addRProcedure.ProcedureID = _scrapProductResponProcedure.ProcedureID;
                        addRProcedure.ProcedureCode = _scrapProductResponProcedure.ProcedureCode;
                        addRProcedure.ProcedureName = _scrapProductResponProcedure.ProcedureName;
                        addRProcedure.UserID = scbUser.SearchedPKMember;
                        addRProcedure.UserCode = scbUser.SearchedValue + "";
                        addRProcedure.UserName = scbUser.Text + "";
                        addRProcedure.Remarks = "";                                       
                    }

                    // The service returns an int status code. The branches below read it.
                    int result = (int)DoAsync(new BaseAsyncMethod(() =>
                    {
                        return PMModuleProxy.Service.AddScrapProduct(addScrapProduct, addRProcedure, addResponsibleList);
                    }));


                    
                    // A positive result counts as success. Setting DialogResult on a modal form
                    // closes it.
                    if (result > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "废弃产品", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                    }
                    else if (result == -7)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "操作的数据已经发生了变化"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "废弃产品", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // In Edit mode the stored record from BindEntity is updated in place. Only the
                    // date, reason, remarks, type, logo, fine and status change.
                    _updateScrapResponsibleList = new List<ScrapResponsibleEntity>();

                    foreach (DataGridViewRow dr in dgvResponsible.Rows)
                    {
                        int check = Convert.ToInt32(dr.Cells["UserSelected"].Value);
                        if (check == 1)
                        {
                            ScrapResponsibleEntity SREntity = new ScrapResponsibleEntity();
                            SREntity.BarCode = txtBarCode.Text;
                            SREntity.StaffID = Convert.ToInt32(dr.Cells["StaffID"].Value); ;
                            SREntity.StaffStatus = Convert.ToInt32(dr.Cells["Staffstatus"].Value);
                            SREntity.UserID = scbUser.SearchedPKMember;
                            SREntity.UserCode = scbUser.SearchedValue + "";
                            SREntity.UJobsID = Convert.ToInt32(dr.Cells["UJobsId"].Value);
                            SREntity.SJobsID = Convert.ToInt32(dr.Cells["JobsId"].Value);
                            _updateScrapResponsibleList.Add(SREntity);
                        }
                    }

                    if (_updateScrapResponsibleList.Count == 0)
                    {
                        MessageBox.Show("请选择责任人！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The same derivation as in New mode. The checked rows decide the staff part,
                    // and the procedure text decides between 2 and 3.
                    int respontype = 0;
                    if(cbResponProcedure.Text == string.Empty && _updateScrapResponsibleList.Count == 0)
                    {
                        respontype = 1;
                    }
                    else if(cbResponProcedure.Text != string.Empty && _updateScrapResponsibleList.Count != 0)
                    {
                        respontype = 3;
                    }
                    else if (cbResponProcedure.Text == string.Empty && _updateScrapResponsibleList.Count != 0)
                    {
                        respontype = 2;
                    }

                    if (respontype == 0)
                    {
                        MessageBox.Show("责任类别不正确！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    _updateEntity.ScrapDate = Convert.ToDateTime(txtScrapDate.Text);
                    _updateEntity.Rreason = cmbRreason.Text;
                    _updateEntity.Remarks = txtRemarks.Text;
                    _updateEntity.ResponType = respontype;
                    _updateEntity.LogoID = _LogoID;

                    // A blank fine keeps the value loaded by BindEntity, so clearing the field
                    // does not reset a stored fine.
                    if(txtScrapFine.Text != string.Empty)
                    {
                        _updateEntity.ScrapFine = Convert.ToDecimal(txtScrapFine.Text);
                    }
                    _updateEntity.AuditStatus = Convert.ToInt32(cmbAuditStatus.SelectedValue);
                    
                    // The procedure entity is reused when BindEntity created one, so its loaded
                    // ResponProcedureID is kept. Otherwise a new one is created.
                    if (respontype == 3)
                    {
                        if (_updateProcedureEntity == null)
                        {
                            _updateProcedureEntity = new ResponProcedureEntity();
                        }
                        _updateProcedureEntity.BarCode = txtBarCode.Text;
                        _updateProcedureEntity.ProductionDataID = _scrapProductResponProcedure.ProductionDataID;
                        _updateProcedureEntity.ProductionLineID = _updateEntity.ProductionLineID;
                        _updateProcedureEntity.ProductionLineCode = _updateEntity.ProductionLineCode;
                        _updateProcedureEntity.ProductionLineName = _updateEntity.ProductionLineName;
                        _updateProcedureEntity.ProcedureID = _scrapProductResponProcedure.ProcedureID;
                        _updateProcedureEntity.ProcedureCode = _scrapProductResponProcedure.ProcedureCode;
                        _updateProcedureEntity.ProcedureName = _scrapProductResponProcedure.ProcedureName;
                        _updateProcedureEntity.UserID = scbUser.SearchedPKMember;
                        _updateProcedureEntity.UserCode = scbUser.SearchedValue + "";
                        _updateProcedureEntity.UserName = scbUser.Text + "";
                    }
                    else
                    {
                        // When the type is no longer 3, an existing procedure entity is sent with
                        // ValueFlag 0. If none existed, null is sent.
                        if (_updateProcedureEntity != null)
                        {
                            _updateProcedureEntity.ValueFlag = 0;
                        }
                    }
                    // Both the newly checked staff and the previously stored staff are passed, so
                    // the service receives the old and new lists side by side.
                    int result = (int)DoAsync(new BaseAsyncMethod(() =>
                    {
                        return PMModuleProxy.Service.UpdateScrapProduct(_updateEntity, _updateProcedureEntity, _updateScrapResponsibleList, _scrapResponsibleList);
                    }));

                    if (result > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "废弃产品", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "废弃产品", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        /// <summary>
        /// Opens F_PM_1103 modally with the barcode, the value 1 and the record id. Its result is
        /// not used.
        /// </summary>
        private void btnViewApprover_Click(object sender, EventArgs e)
        {
            try
            {


                string _barcode = txtBarCode.Text;
                F_PM_1103 frm = new F_PM_1103(_barcode, 1, _editSPId);
                DialogResult dr = frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        /// <summary>
        /// Loads staff for the user chosen in scbUser into the grid. In Edit mode it re-checks the
        /// staff that are already stored as responsible.
        /// </summary>
        private void scbUser_TextValueChanged(object sender, Brisalin.WinForm.Controls.ScbSearchBox.TextChangeEventArgs e)
        {
            try
            {
                // A SearchedPKMember of 0 means no user is chosen, so the grid is cleared.
                if (scbUser.SearchedPKMember != 0)
                {
                    // An id with empty text counts as a cleared search box. The grid and the
                    // search value are both reset.
                    if (scbUser.Text != "")
                    {
                        // With AutoGenerateColumns off, only the designer's columns show, filled
                        // through their DataPropertyName values such as StaffID and UJobsId.
                        dgvResponsible.AutoGenerateColumns = false;
                        DataSet dsStaff = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                        {
                            return HRModuleProxy.Service.SearchHrStaffInfo(scbUser.SearchedPKMember);
                        }));
                        dgvResponsible.DataSource = dsStaff.Tables[0];
                    }
                    else
                    {
                        dgvResponsible.DataSource = null;
                        scbUser.ClearValue();
                    }
                }
                else
                {
                    dgvResponsible.DataSource = null;
                }

                // Rebinding the grid loses checkmarks, so in Edit mode rows whose StaffID matches
                // a stored responsible entry are checked again.
                if (_formType == Constant.FormMode.Edit)
                {
                    if (dgvResponsible.DataSource != null)
                    {
                        if (_scrapResponsibleList.Count != 0)
                        {
                            foreach (DataGridViewRow dr in dgvResponsible.Rows)
                            {
                                // The ids are compared as strings. For example, a cell holding 57
                                // matches an entity with StaffID 57, because both become "57".
                                string staffID = dr.Cells["StaffID"].Value.ToString();
                                foreach (ScrapResponsibleEntity entity in _scrapResponsibleList)
                                {
                                    if (entity.StaffID.ToString() == staffID)
                                    {
                                        dr.Cells["UserSelected"].Value = "1";
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        private void dkUser_UserValueChanged(object sender, Client.Controls.SearchTextBox.dkUserInfoSearchBox.TextChangeEventArgs e)
        {

        }
        /// <summary>
        /// The designer also makes this button the form's CancelButton with DialogResult Cancel, so
        /// Esc closes the form too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Checks a typed barcode and fills the form from it. Each rejection clears the box and
        /// refocuses it, so a New-mode save stays blocked.
        /// </summary>
        private void txtBarCode_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A blank or whitespace-only barcode is skipped without a service call.
                string BarCode = txtBarCode.Text.Trim();

                if (BarCode != string.Empty)
                {
                    // The check returns a "code:text" string. For example, "3:X" splits into code
                    // 3 with X used in the message.
                    string result = (string)DoAsync(new BaseAsyncMethod(() =>
                    {
                        return PMModuleProxy.Service.ScrapProductChack(BarCode);
                    }));

                    // Split keeps every colon-separated part, so a message containing a colon
                    // shows only the text up to the second colon.
                    string[] resultBarCode = result.Split(':');

                    int resultvalue = Convert.ToInt32(resultBarCode[0]);
                    // Codes 2, 3, 4 and 0 reject the barcode with their own messages. Any other
                    // code goes on to the data lookup.
                    if (resultvalue == 2)
                    {
                        MessageBox.Show(string.Format("不是在产产品不能报损!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtBarCode.Text = "";
                        txtBarCode.Focus();
                        return;
                    }
                    if (resultvalue == 3)
                    {
                        MessageBox.Show(string.Format("当前工号没有此产品所在工序【{0}】的操作权限，不能报损!", resultBarCode[1]), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtBarCode.Text = "";
                        txtBarCode.Focus();
                        return;
                    }
                    if (resultvalue == 4)
                    {
                        MessageBox.Show(resultBarCode[1], Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtBarCode.Text = "";
                        txtBarCode.Focus();
                        return;
                    }
                    if (resultvalue == 0)
                    {
                        MessageBox.Show("该产品已经存在报损记录!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtBarCode.Text = "";
                        txtBarCode.Focus();
                        return;
                    }
                    // The result is expected to hold two tables. Table 0 holds in-production rows
                    // and table 1 holds production-data rows. With any other count, nothing is
                    // filled.
                    DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                    {
                        return PMModuleProxy.Service.GetInProductionAndProductionData(BarCode);
                    }));
                    if (ds != null)
                    {
                        if (ds.Tables.Count == 2)
                        {
                            // Without an in-production row the barcode is always rejected. The
                            // grouting-detail lookup only chooses which of two messages appears.
                            if(ds.Tables[0].Rows.Count == 0)
                            {
                                DataSet dsBarCodeGroutingDU = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                                {
                                    return PMModuleProxy.Service.GetBarCodeInGroutingDailyDetail(BarCode);
                                }));
                                if (dsBarCodeGroutingDU != null && dsBarCodeGroutingDU.Tables[0].Rows.Count == 0)
                                {
                                    MessageBox.Show(string.Format("该产品条码无效，无法报损!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    txtBarCode.Text = "";
                                    txtBarCode.Focus();
                                    return;
                                }
                                else
                                {
                                    MessageBox.Show(string.Format("不是在产产品不能报损!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    txtBarCode.Text = "";
                                    txtBarCode.Focus();
                                    return;
                                }
                                
                            }
                            DataTable dtInProduction = ds.Tables[0];

                            if (dtInProduction != null && dtInProduction.Rows.Count > 0)
                            {
                                // Only the first in-production row is checked. An endmode of "2"
                                // or an IsReworkFlag of "1" rejects the barcode.
                                if (dtInProduction.Rows[0]["endmode"].ToString() == "2")
                                {
                                    MessageBox.Show(string.Format("该产品条码已经生产完成，无法报损!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    txtBarCode.Text = "";
                                    txtBarCode.Focus();
                                    return;
                                }
                                if (dtInProduction.Rows[0]["IsReworkFlag"].ToString() == "1")
                                {
                                    MessageBox.Show(string.Format("该产品条码已经是返工状态，无法报损!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    txtBarCode.Text = "";
                                    txtBarCode.Focus();
                                    return;
                                }
                            }
                            
                           

                            // The procedure-type check runs only when the table has that column.
                            // Values 1, 2, 3 or 6 reject the barcode.
                            foreach (DataColumn dc in dtInProduction.Columns)
                            {
                                if (dc.ColumnName.ToLower() == "proceduremodeltypeid")
                                {
                                    int proceduremodeltypeid = Convert.ToInt32(dtInProduction.Rows[0]["ProcedureModelTypeID"]);
                                    if (proceduremodeltypeid == 1 || proceduremodeltypeid == 2 || proceduremodeltypeid == 3 || proceduremodeltypeid == 6)
                                    {
                                        MessageBox.Show(string.Format("该产品处于无法报损的特殊工序中!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        txtBarCode.Text = "";
                                        txtBarCode.Focus();
                                        return;
                                    }
                                }
                            }
                            DataTable dtProduction = ds.Tables[1];

                            // Each row overwrites the text fields, so with several in-production
                            // rows the last one's values are shown.
                            foreach (DataRow dr in dtInProduction.Rows)
                            {
                                SpecialRepairFlag = Convert.ToInt32(dr["SpecialRepairFlag"]); ;

                                txtProductionLineName.Text = dr["ProductionLineName"].ToString();
                                txtGoodsCode.Text = dr["GoodsCode"].ToString();
                                txtGroutingLine.Text = dr["GroutingLineCode"].ToString();
                                txtMouldCode.Text = dr["GroutingMouldCode"].ToString();
                                txtGroutingUser.Text = dr["GroutingUserCode"].ToString();

                                if (dr["logoID"].ToString() != "")
                                {
                                    _LogoID = Convert.ToInt32(dr["logoID"]);
                                }
                            }
                            // Text is cleared after binding, so no procedure looks selected until
                            // the last production step is selected below.
                            cbResponProcedure.DataSource = dtProduction;
                            cbResponProcedure.ValueMember = "ProcedureID";
                            cbResponProcedure.DisplayMember = "ProcedureName";
                            cbResponProcedure.Text = "";

                            // Builds typed entities from the same table, and keeps the first one
                            // for the save.
                            List<InProductionEntity> list = DataConvert.TableConvertToObject<InProductionEntity>(dtInProduction);

                            if (list.Count != 0)
                            {
                                _isScrapProductEntity = list[0];
                            }
                            else
                            {
                                // Without a converted entity the barcode is not marked valid. A
                                // warning appears only for an Edit-mode record of the scrap type.
                                if (_updateEntity == null)
                                {
                                    return;
                                }
                                else
                                {
                                    if (_updateEntity.GoodsLevelTypeID == _goodsLevelTypeID)
                                    {
                                        MessageBox.Show(Messages.MSG_PM_W007, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    return;
                                }
                            }
                            // Built in table order, so its indexes line up with the combo's rows.
                            _productionDataList = DataTableToListByProductionData(dtProduction);

                            if (_productionDataList.Count != 0)
                            {
                                _scrapProductResponProcedure = _productionDataList[0];
                            }

                            // The barcode is locked once accepted, so the saved data always
                            // matches the validated product.
                            _yxBarCode = true;
                            txtBarCode.Enabled = false;
                            

                            // The last production row is taken as both the completed procedure and
                            // the default responsible one. With three rows, index 2 is used.
                            if(dtProduction != null && dtProduction.Rows.Count > 0)
                            {
                                cbResponProcedure.SelectedValue = dtProduction.Rows[dtProduction.Rows.Count - 1]["ProcedureID"];

                                _CompleteProcdureID = Convert.ToInt32(dtProduction.Rows[dtProduction.Rows.Count - 1]["ProcedureID"]) ;
                                txtCompleteProcdure.Text = dtProduction.Rows[dtProduction.Rows.Count - 1]["ProcedureName"].ToString();
                                _CompleteProcdureName = dtProduction.Rows[dtProduction.Rows.Count - 1]["ProcedureName"].ToString();
                                _CompleteProcdureCode = dtProduction.Rows[dtProduction.Rows.Count - 1]["ProcedureCode"].ToString();
                                // Called directly so the operator for that procedure is loaded
                                // into scbUser right away.
                                cbResponProcedure_SelectedIndexChanged(sender, e);
                            }
                            else
                            {
                                // With no production rows the combo stays empty, so a save derives
                                // type 2. The completed procedure falls back to the in-production
                                // row.
                                _CompleteProcdureID = Convert.ToInt32(dtInProduction.Rows[0]["ProcedureID"]);
                                _CompleteProcdureName = dtInProduction.Rows[0]["ProcedureName"].ToString();
                                _CompleteProcdureCode = dtInProduction.Rows[0]["ProcedureCode"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // A null result is handled like an empty entity list: a quiet return, or a
                        // warning for an Edit-mode scrap record.
                        if (_updateEntity == null)
                        {
                            return;
                        }
                        else
                        {
                            if (_updateEntity.GoodsLevelTypeID == _goodsLevelTypeID)
                            {
                                MessageBox.Show(Messages.MSG_PM_W007, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        /// <summary>
        /// Makes the selected procedure the responsible one and loads the operator who handled that
        /// step into scbUser. txtBarCode_Validating calls it directly.
        /// </summary>
        private void cbResponProcedure_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_productionDataList.Count != 0)
                {
                    // With no selection, the responsible procedure is cleared and scbUser is left
                    // as it is.
                    if (cbResponProcedure.ListBox.SelectedIndex > -1)
                    {
                        _scrapProductResponProcedure = _productionDataList[cbResponProcedure.ListBox.SelectedIndex];

                        DataTable dataInProductionAndProductionDataList = cbResponProcedure.DataSource;
                        // Builds a filter such as "ProcedureID=12" and takes the first matching
                        // row's ProductionDataID. If no row matches, the indexer throws and the
                        // catch reports it.
                        int ProductionDataID = Convert.ToInt32(dataInProductionAndProductionDataList.Select("ProcedureID=" + cbResponProcedure.SelectedValue)[0]["ProductionDataID"]);

                        DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                        {
                            return PMModuleProxy.Service.GetScrapProductUserCodeByProductionDataID(ProductionDataID);
                        }));

                        // When the step has a recorded operator, scbUser is filled and locked so
                        // the responsible user follows the procedure.
                        if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            scbUser.SearchedPKMember = Convert.ToInt32(ds.Tables[0].Rows[0]["UserId"]);
                            scbUser.InitValue(ds.Tables[0].Rows[0]["UserName"].ToString(), ds.Tables[0].Rows[0]["UserCode"].ToString());

                            cbResponProcedure.DataSource = dataInProductionAndProductionDataList;
                            cbResponProcedure.Enabled = true;
                            scbUser.Enabled = false;
                        }
                        else
                        {
                            // With no recorded operator, scbUser is unlocked and emptied so the
                            // user can pick one by hand.
                            scbUser.Enabled = true;
                            scbUser.SearchedPKMember = 0;
                            scbUser.ClearValue();
                        }
                        
                    }
                    else
                    {
                        _scrapProductResponProcedure = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        /// <summary>
        /// Enter moves focus to the procedure combo. Leaving the barcode box raises its Validating,
        /// which runs the barcode check.
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    cbResponProcedure.Focus();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        /// <summary>
        /// 实体ScrapProductEntity与界面实体绑定
        /// </summary>
        private void BindEntity()
        {
            // Loads the stored record and its related data for Edit mode. It fills _updateEntity,
            // _updateProcedureEntity and _scrapResponsibleList, sets the field values, and locks
            // the form when the record is not of the scrap type or has already been audited.
            try
            {
                // The barcode is never editable in Edit mode. The record's barcode comes from the
                // constructor.
                txtBarCode.Enabled = false;
                _updateEntity = new ScrapProductEntity();
                _updateEntity.BarCode = _barCode;
                _updateEntity.ScrapProductID = _editSPId;

                // The same lookup as barcode validation, used here only to fill the display fields
                // and the procedure combo with its parallel list.
                DataSet dsInProductionProductionData = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PMModuleProxy.Service.GetInProductionAndProductionData(_barCode);
                }));

                if (dsInProductionProductionData != null)
                {
                    if (dsInProductionProductionData.Tables.Count == 2)
                    {
                        DataTable dt = dsInProductionProductionData.Tables[0];
                        DataTable dtProduction = dsInProductionProductionData.Tables[1];

                        foreach (DataRow dr in dt.Rows)
                        {
                            txtProductionLineName.Text = dr["ProductionLineName"].ToString();
                            txtGoodsCode.Text = dr["GoodsCode"].ToString();
                            txtGroutingLine.Text = dr["GroutingLineCode"].ToString();
                            txtMouldCode.Text = dr["GroutingMouldCode"].ToString();
                            txtGroutingUser.Text = dr["GroutingUserCode"].ToString();
                        }
                        cbResponProcedure.DataSource = dtProduction;
                        cbResponProcedure.DisplayMember = "ProcedureName";
                        cbResponProcedure.ValueMember = "ProcedureID";
                        _productionDataList = DataTableToListByProductionData(dtProduction);
                        if (_productionDataList.Count != 0)
                        {
                            _scrapProductResponProcedure = _productionDataList[0];
                        }

                        // Without an in-production row no responsible procedure can be picked, so
                        // the combo is disabled.
                        if (dt.Rows.Count == 0)
                        {
                            cbResponProcedure.Enabled = false;
                        }

                    }
                }

                // Looks up the stored record by the barcode and id just put on _updateEntity.
                DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PMModuleProxy.Service.GetScrapProduct(_updateEntity);
                }));
                if (ds != null)
                {
                    if (ds.Tables.Count != 0)
                    {
                        // Rows[0] is read without a check. A missing row throws, and the throw is
                        // passed on to Load's handler.
                        DataRow dr = ds.Tables[0].Rows[0];

                        _updateEntity.BarCode = dr["BarCode"].ToString();

                        // The line fields and the completed procedure are filled only when the
                        // record has a production line. Otherwise only the display texts are set.
                        if (dr["ProductionLineID"].ToString() != "")
                        {
                            _updateEntity.ProductionLineID = Convert.ToInt32(dr["ProductionLineID"]);
                            _updateEntity.ProductionLineCode = dr["ProductionLineCode"].ToString();
                            _updateEntity.ProductionLineName = dr["ProductionLineName"].ToString();
                            txtGoodsCode.Text = dr["GoodsCode"].ToString();
                            txtGroutingLine.Text = dr["GroutingLineCode"].ToString();
                            txtMouldCode.Text = dr["GroutingMouldCode"].ToString();
                            txtGroutingUser.Text = dr["GroutingUserCode"].ToString();

                            _CompleteProcdureID = Convert.ToInt32(dr["ProcedureID"]);
                            _CompleteProcdureCode = dr["ProcedureCode"].ToString();
                            txtCompleteProcdure.Text = dr["ProcedureName"].ToString();
                        }
                        else
                        {
                            txtGoodsCode.Text = dr["GoodsCode"].ToString();
                            txtGroutingLine.Text = dr["GroutingLineCode"].ToString();
                            txtMouldCode.Text = dr["GroutingMouldCode"].ToString();
                            txtGroutingUser.Text = dr["GroutingUserCode"].ToString();                           
                        }

                        if(dr["logoid"].ToString() != "")
                        {
                            _LogoID = Convert.ToInt32(dr["logoid"]);
                        }

                        // These columns are converted without DBNull checks. The guarded ones
                        // below may be null and otherwise keep the entity's defaults.
                        _updateEntity.GoodsID = Convert.ToInt32(dr["GoodsID"]);
                        _updateEntity.GoodsCode = dr["GoodsCode"].ToString();
                        _updateEntity.GoodsName = dr["GoodsName"].ToString();
                        _updateEntity.GroutingDailyID = Convert.ToInt32(dr["GroutingDailyID"]);
                        _updateEntity.GroutingDailyDetailID = Convert.ToInt32(dr["GroutingDailyDetailID"]);
                        _updateEntity.GroutingDate = Convert.ToDateTime(dr["GroutingDate"]);
                        _updateEntity.GroutingLineID = Convert.ToInt32(dr["GroutingLineID"]);
                        _updateEntity.GroutingLineCode = dr["GroutingLineCode"].ToString();
                        _updateEntity.GroutingLineName = dr["GroutingLineName"].ToString();
                        _updateEntity.GMouldTypeID = Convert.ToInt32(dr["GMouldTypeID"]);
                        _updateEntity.GroutingLineDetailID = Convert.ToInt32(dr["GroutingLineDetailID"]);
                        _updateEntity.GroutingMouldCode = dr["GroutingMouldCode"].ToString();
                        _updateEntity.MouldCode = dr["MouldCode"].ToString();
                        _updateEntity.GoodsLevelTypeID = Convert.ToInt32(dr["GoodsLevelTypeID"]);
                        _updateEntity.GoodsLevelID = Convert.ToInt32(dr["GoodsLevelID"]);
                        _updateEntity.ScrapDate = Convert.ToDateTime(dr["ScrapDate"]);
                        _updateEntity.Rreason = dr["Rreason"].ToString();
                        _updateEntity.Remarks = dr["Remarks"].ToString();
                        _updateEntity.AuditStatus = Convert.ToInt32(dr["AuditStatus"]);
                        _updateEntity.ResponType = Convert.ToInt32(dr["ResponType"]);
                        _updateEntity.SpecialRepairflag = Convert.ToInt32(dr["SpecialRepairflag"]);
                        SpecialRepairFlag = Convert.ToInt32(dr["SpecialRepairflag"]);
                        if (dr["Auditor"] != DBNull.Value)
                        {
                            _updateEntity.Auditor = Convert.ToInt32(dr["Auditor"]);
                        }
                        if (dr["AuditDate"] != DBNull.Value)
                        {
                            _updateEntity.AuditlDate = Convert.ToDateTime(dr["AuditDate"]);
                        }

                        _updateEntity.SettlementFlag = Convert.ToInt32(dr["SettlementFlag"]);

                        if (dr["ResponProcedureID"] != DBNull.Value)
                        {
                            _updateEntity.ResponProcedureID = Convert.ToInt32(dr["ResponProcedureID"]);
                        }

                        if (dr["UserID"] != DBNull.Value)
                        {
                            _updateEntity.ResponUserID = Convert.ToInt32(dr["UserID"]);
                        }
                        if (dr["UserCode"] != DBNull.Value)
                        {
                            _updateEntity.ResponUserCode = dr["UserCode"].ToString();
                        }
                        if (dr["UserName"] != DBNull.Value)
                        {
                            _updateEntity.ResponUserName = dr["UserName"].ToString();
                        }

                        if (dr["ScrapFine"] != DBNull.Value)
                        {
                            _updateEntity.ScrapFine = Convert.ToDecimal(dr["ScrapFine"]);
                        }
                        // The stored status selects the matching row of the audit-status table
                        // built in Load.
                        cmbAuditStatus.SelectedValue = _updateEntity.AuditStatus;

                        // Records that are not of the scrap type, or have status 1 or 2, are shown
                        // read-only with Save disabled.
                        if (_updateEntity.GoodsLevelTypeID != _goodsLevelTypeID
                            || _updateEntity.AuditStatus == 1 || _updateEntity.AuditStatus == 2)
                        {
                            txtBarCode.Enabled = false;
                            txtGoodsCode.Enabled = false;
                            txtProductionLineName.Enabled = false;
                            cbResponProcedure.Enabled = false;
                            cmbRreason.Enabled = false;
                            txtRemarks.Enabled = false;
                            scbUser.Enabled = false;
                            dgvResponsible.Enabled = false;
                            btnSave.Enabled = false;

                            btnViewApprover.Visible = false;
                            cmbAuditStatus.Enabled = false;
                        }
                        
                        // Runs after the lock, so an audited scrap record still shows the approver
                        // button even though the lock hid it.
                        if (_updateEntity.Auditor != null)
                        {
                            if (_updateEntity.GoodsLevelTypeID == _goodsLevelTypeID)
                            {
                                btnViewApprover.Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    // A null record result closes the form right away.
                    this.Close();
                    return;
                }

                // For type 3 the stored responsible-procedure id is loaded so that an update
                // targets the existing row. When it exists, scbUser is locked.
                if (Convert.ToInt32(_updateEntity.ResponType) == 3)
                {
                    DataSet DSResponProcedure = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                    {
                        return PMModuleProxy.Service.GetResponProcedureBySPId(Convert.ToInt32(_updateEntity.ScrapProductID));
                    }));

                    _updateProcedureEntity = new ResponProcedureEntity();

                    if (DSResponProcedure != null && DSResponProcedure.Tables[0].Rows.Count > 0)
                    {
                        DataRow drResponProcedure = DSResponProcedure.Tables[0].Rows[0];
                        _updateProcedureEntity.ResponProcedureID = Convert.ToInt32(drResponProcedure["ResponProcedureID"]);

                        scbUser.Enabled = false;
                    }
                    
                    _updateProcedureEntity.BarCode = _updateEntity.BarCode;
                }

                // Type 1 carries no responsible staff. Any other type loads the stored staff for
                // the grid re-check and the update call.
                if (Convert.ToInt32(_updateEntity.ResponType) != 1)
                {
                    _updateScrapResponsibleList = new List<ScrapResponsibleEntity>();

                    DataSet dsScrapResponsible = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                    {
                        return PMModuleProxy.Service.GetScrapResponsibleBySPId(Convert.ToInt32(_updateEntity.ScrapProductID));
                    }));
                    DataTableToListByScrapResponsible(dsScrapResponsible);
                }

                txtBarCode.Text = _updateEntity.BarCode;
                txtGoodsCode.Text = _updateEntity.GoodsCode;
                txtProductionLineName.Text = _updateEntity.ProductionLineName;
                // Selects the stored responsible procedure by id. If none is stored, no procedure
                // is selected.
                cbResponProcedure.SelectedValue = _updateEntity.ResponProcedureID;
                // The date is turned into text and assigned to the picker's Text, which parses it
                // back.
                txtScrapDate.Text = _updateEntity.ScrapDate + "";
                // A stored reason that is not in the dictionary list falls back to empty text
                // instead of failing the whole load.
                try
                {
                    cmbRreason.Text = _updateEntity.Rreason;
                }
                catch
                {
                    cmbRreason.Text = "";
                }
                
                txtRemarks.Text = _updateEntity.Remarks;

                // A null fine becomes empty text, and the save then leaves the loaded fine
                // unchanged.
                txtScrapFine.Text = _updateEntity.ScrapFine + "";

                // The record's own responsible user wins. Otherwise the user of the first stored
                // staff entry is shown.
                if (_updateEntity.ResponUserID != null)
                {
                    scbUser.SearchedPKMember = Convert.ToInt32(_updateEntity.ResponUserID);
                    scbUser.InitValue(_updateEntity.ResponUserName, _updateEntity.ResponUserCode);
                }
                else
                {
                    if (_scrapResponsibleList.Count != 0)
                    {
                        scbUser.SearchedPKMember = Convert.ToInt32(_scrapResponsibleList[0].UserID);
                        scbUser.InitValue(_scrapResponsibleList[0].UserName, _scrapResponsibleList[0].UserCode);
                    }
                }


            }
            catch (Exception ex)
            {
                // Passes the exception on to the caller. F_PM_1102_Load's catch reports it.
                throw ex;
            }
        }
        /// <summary>
        /// Appends one entity per row to _scrapResponsibleList without clearing it first. Every
        /// column other than ResponProcedureID must be non-null.
        /// </summary>
        private void DataTableToListByScrapResponsible(DataSet dsScrapResponsible)
        {
            foreach (DataRow dr in dsScrapResponsible.Tables[0].Rows)
            {
                ScrapResponsibleEntity _SREntity = new ScrapResponsibleEntity();

                _SREntity.ResponsibleID = Convert.ToInt32(dr["ResponsibleID"]);
                _SREntity.ScrapProductID = Convert.ToInt32(dr["ScrapProductID"]);
                _SREntity.BarCode = dr["BarCode"].ToString();
                _SREntity.ResponType = Convert.ToInt32(dr["ResponType"]);
                if (dr["ResponProcedureID"] != DBNull.Value)
                {
                    _SREntity.ResponProcedureID = Convert.ToInt32(dr["ResponProcedureID"]);
                }
                _SREntity.StaffID = Convert.ToInt32(dr["StaffID"]);
                _SREntity.UserID = Convert.ToInt32(dr["UserID"]);
                _SREntity.UserCode = dr["UserCode"].ToString();
                _SREntity.UJobsID = Convert.ToInt32(dr["UJobsID"]);
                _SREntity.SJobsID = Convert.ToInt32(dr["SJobsID"]);
                _SREntity.StaffStatus = Convert.ToInt32(dr["StaffStatus"]);
                _SREntity.AccountID = Convert.ToInt32(dr["AccountID"]);
                _SREntity.CreateTime = Convert.ToDateTime(dr["CreateTime"]);
                _SREntity.CreateUserID = Convert.ToInt32(dr["CreateUserID"]);
                _SREntity.UpdateTime = Convert.ToDateTime(dr["UpdateTime"]);
                _SREntity.UpdateUserID = Convert.ToInt32(dr["UpdateUserID"]);
                _SREntity.OPTimeStamp = Convert.ToDateTime(dr["OPTimeStamp"]);
                _SREntity.UserName = dr["userName"].ToString();

                _scrapResponsibleList.Add(_SREntity);
            }
        }
        /// <summary>
        /// Keeps only the ids, code and name of each row, in table order, so an index into the list
        /// matches the combo row at the same index.
        /// </summary>
        private List<ProductionDataEntity> DataTableToListByProductionData(DataTable dtProductionData)
        {
            List<ProductionDataEntity> list = new List<ProductionDataEntity>();
            foreach (DataRow dr in dtProductionData.Rows)
            {
                ProductionDataEntity entity = new ProductionDataEntity();
                entity.ProductionDataID = Convert.ToInt32(dr["ProductionDataID"]);
                entity.ProcedureID = Convert.ToInt32(dr["ProcedureID"]);
                entity.ProcedureCode = dr["ProcedureCode"].ToString();
                entity.ProcedureName = dr["ProcedureName"].ToString();

                list.Add(entity);
            }

            return list;
        }

        /// <summary>
        /// Runs when focus leaves the procedure combo and does the same work as
        /// cbResponProcedure_SelectedIndexChanged. The one difference is that with no selection it
        /// also unlocks scbUser.
        /// </summary>
        private void cbResponProcedure_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (_productionDataList.Count != 0)
                {
                    if (cbResponProcedure.ListBox.SelectedIndex > -1)
                    {
                        _scrapProductResponProcedure = _productionDataList[cbResponProcedure.ListBox.SelectedIndex];

                        DataTable dataInProductionAndProductionDataList = cbResponProcedure.DataSource;
                        // The first row whose ProcedureID matches the selected value supplies the
                        // ProductionDataID. If none matches, the exception is reported below.
                        int ProductionDataID = Convert.ToInt32(dataInProductionAndProductionDataList.Select("ProcedureID=" + cbResponProcedure.SelectedValue)[0]["ProductionDataID"]);

                        DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                        {
                            return PMModuleProxy.Service.GetScrapProductUserCodeByProductionDataID(ProductionDataID);
                        }));

                        // A recorded operator fills and locks scbUser. Otherwise scbUser is
                        // cleared and unlocked for a manual choice.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            scbUser.SearchedPKMember = Convert.ToInt32(ds.Tables[0].Rows[0]["UserId"]);
                            scbUser.InitValue(ds.Tables[0].Rows[0]["UserName"].ToString(), ds.Tables[0].Rows[0]["UserCode"].ToString());

                            cbResponProcedure.DataSource = dataInProductionAndProductionDataList;
                            cbResponProcedure.Enabled = true;
                            scbUser.Enabled = false;
                        }
                        else
                        {
                            scbUser.Enabled = true;
                            scbUser.SearchedPKMember = 0;
                            scbUser.ClearValue();
                        }

                    }
                    else
                    {
                        // Clearing the selection drops the responsible procedure. With empty combo
                        // text, a later save derives type 2.
                        _scrapProductResponProcedure = null;
                        scbUser.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
    }
}
