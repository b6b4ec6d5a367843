/*
 * Shows one scrapped-product record in a fixed dialog and, in new mode, records its review. The
 * constructor stores the bar code, mode and record ID. On load, the form enables or locks its
 * inputs by mode, and GetEntity then fetches the record. It uses the generic request service when
 * IsGroutingScrap is set and the scrap-product service otherwise, and copies the first row into
 * one shared ScrapProductEntity. Save fills that same entity with the current user, the server
 * account date, the opinion and the chosen result, then sends it back through the matching path,
 * so saving depends on a load that filled the entity.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// <para>说    明：复核操作。</para>
    /// <para>功能说明：废弃产品复核,复核页面。</para>
    /// </summary>
    public partial class F_PM_1103 : FormBase
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="barCode">产品条码</param>
        /// <param name="formModeType">0:新规1:修改</param>
        /// <param name="SPId">废弃产品ID</param>
        public F_PM_1103(string barCode, int formModeType, int SPId)
        {
            // InitializeComponent must run first, because the title and button texts set below
            // overwrite the designer values on the controls it creates.
            InitializeComponent();
            _barCode = barCode;
            // 0 opens the dialog for a new review; Load treats every other value as viewing an
            // existing one.
            _formModeType = formModeType;
            _spId = SPId;
            //设定页面标题
            this.Text = FormTitles.F_PM_1103;
            //按钮名称
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CANCEL;

        }
        #endregion

        #region Local Variable
        /// <summary>
        /// The grouting-scrap query sends only this ID, while the other query also sends the bar
        /// code.
        /// </summary>
        private int _spId;
        private int _formModeType;
        /// <summary>
        /// GetEntity fills this during Load, and btnSave_Click reuses it, overwriting only the
        /// audit fields before sending it back.
        /// </summary>
        private ScrapProductEntity _auditEntity = null;

        /// <summary>
        /// 复核的是成型报损（F_PM_2701、F_PM_2702的记录），否则为产品报损
        /// </summary>
        public bool IsGroutingScrap { get; set; }
        #endregion

        #region Event Handler

        private void F_PM_1103_Load(object sender, EventArgs e)
        {
            try
            {
                //新建情况
                if (_formModeType == 0)
                {
                    // New mode enables the inputs and shows Save.
                    lblAuditorName.Enabled = true;
                    lblTime.Enabled = true;
                    txtAuditOpinion.Enabled = true;
                    rbAuditStatusOK.Enabled = true;
                    rbAuditStatusNo.Enabled = true;
                    btnSave.Enabled = true;
                    this.btnSave.Visible = true;
                }
                //修改情况
                else
                {
                    // Any other mode makes the dialog read-only and hides Save.
                    txtAuditOpinion.Enabled = false;
                    rbAuditStatusOK.Enabled = false;
                    rbAuditStatusNo.Enabled = false;
                    btnSave.Enabled = false;
                    this.btnSave.Visible = false;
                    lblAuditorName.Enabled = false;
                    lblTime.Enabled = false;
                }
                // This runs after the mode settings so that its lock for an already reviewed
                // record overrides the enabling above. IsGroutingScrap must be set before the form
                // loads, because this call reads it.
                GetEntity();
            }
            catch (Exception ex)
            {
                // Errors from loading, including those rethrown by GetEntity, go to the shared
                // handler with the class name, method name and title instead of escaping the event
                // handler.
                ExceptionManager.HandleEventException(
                    this.ToString(),
                    MethodInfo.GetCurrentMethod().Name,
                    this.Text,
                    ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also makes this the form's CancelButton with DialogResult Cancel, so
            // Esc ends the dialog the same way.
            this.Close();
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
                // Overwrites the audit fields of the loaded entity. The date comes from the server
                // account date, the same call used for lblTime, not the local clock.
                _auditEntity.Auditor = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                _auditEntity.AuditlDate = CommonModuleProxy.Service.GetAccountDate();
                _auditEntity.AuditOpinion = txtAuditOpinion.Text;

                // Only two outcomes exist: pass when the pass button is checked, and reject
                // otherwise. Reject is the designer default.
                if (rbAuditStatusOK.Checked)
                {
                    _auditEntity.AuditStatus = (int)AuditStatusEnum.OK;
                }
                else
                {
                    _auditEntity.AuditStatus = (int)AuditStatusEnum.NG;
                }
                //执行复核
                int result = Convert.ToInt32(this.DoAsync(() => IsGroutingScrap ? AuditGroutingScrapProduct() : PMModuleProxy.Service.AuditScrapProduct(_auditEntity)));

                //复核成功
                if (result > 0)
                {
                    // The audit call yields an int. A positive value means success and sets
                    // DialogResult to OK, which closes the modal dialog for the caller. -500 shows
                    // warning W012 and closes the form. Any other value shows a failure warning
                    // and leaves the dialog open so the user can try again.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "废弃产品", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == -500)
                {
                    MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                }
                //复核失败
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "废弃产品", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(
                    this.ToString(),
                    MethodInfo.GetCurrentMethod().Name,
                    this.Text,
                    ex);
            }
        }
        #endregion

        #region Local Function

        /// <summary>
        /// 获取实体
        /// </summary>
        private void GetEntity()
        {
            try
            {
                // A fresh entity holding only the ID and bar code serves as the query condition,
                // and the same object then receives the loaded row.
                _auditEntity = new ScrapProductEntity();
                //设置查询条件
                _auditEntity.ScrapProductID = _spId;
                _auditEntity.BarCode = _barCode;

                //执行查询
                DataSet result = IsGroutingScrap ? GetGroutingScrapProduct() : PMModuleProxy.Service.GetScrapProduct(_auditEntity);
                // A null result closes the form. A result with no tables leaves the entity holding
                // only the ID and bar code, and the controls keep the state Load gave them.
                if (result != null)
                {
                    if (result.Tables.Count != 0)
                    {
                        // Only the first row of the first table is used.
                        DataRow row = result.Tables[0].Rows[0];
                        _auditEntity.ScrapProductID = Convert.ToInt32(row["ScrapProductID"]);
                        _auditEntity.BarCode = row["BarCode"].ToString();

                        // ProductionLineID, Auditor, AuditDate, AuditOpinion, ProcedureID, UserID,
                        // UserCode and UserName are the only columns checked for DBNull. The
                        // others are converted directly, so the query must return values for them.
                        if (row["ProductionLineID"] != System.DBNull.Value)
                        {
                            _auditEntity.ProductionLineID = Convert.ToInt32(row["ProductionLineID"]);
                        }
                        _auditEntity.ProductionLineCode = row["ProductionLineCode"].ToString();
                        _auditEntity.ProductionLineName = row["ProductionLineName"].ToString();
                        _auditEntity.GoodsID = Convert.ToInt32(row["GoodsID"]);
                        _auditEntity.GoodsCode = row["GoodsCode"].ToString();
                        _auditEntity.GoodsName = row["GoodsName"].ToString();
                        _auditEntity.GroutingDailyID = Convert.ToInt32(row["GroutingDailyID"]);
                        _auditEntity.GroutingDailyDetailID = Convert.ToInt32(row["GroutingDailyDetailID"]);
                        _auditEntity.GroutingDate = Convert.ToDateTime(row["GroutingDate"]);
                        _auditEntity.GroutingLineID = Convert.ToInt32(row["GroutingLineID"]);
                        _auditEntity.GroutingLineCode = row["GroutingLineCode"].ToString();
                        _auditEntity.GroutingLineName = row["GroutingLineName"].ToString();
                        _auditEntity.GMouldTypeID = Convert.ToInt32(row["GMouldTypeID"]);
                        _auditEntity.GroutingLineDetailID = Convert.ToInt32(row["GroutingLineDetailID"]);
                        _auditEntity.GroutingMouldCode = row["GroutingMouldCode"].ToString();
                        _auditEntity.MouldCode = row["MouldCode"].ToString();
                        _auditEntity.GoodsLevelID = Convert.ToInt32(row["GoodsLevelID"]);
                        _auditEntity.GoodsLevelTypeID = Convert.ToInt32(row["GoodsLevelTypeID"]);
                        _auditEntity.ScrapDate = Convert.ToDateTime(row["ScrapDate"]);
                        _auditEntity.Rreason = row["Rreason"].ToString();
                        _auditEntity.Remarks = row["Remarks"].ToString();
                        _auditEntity.AuditStatus = Convert.ToInt32(row["AuditStatus"]);
                        _auditEntity.ResponType = Convert.ToInt32(row["ResponType"]);

                        if (row["Auditor"] != System.DBNull.Value)
                        {
                            _auditEntity.Auditor = Convert.ToInt32(row["Auditor"]);
                        }
                        if (row["AuditDate"] != System.DBNull.Value)
                        {
                            _auditEntity.AuditlDate = Convert.ToDateTime(row["AuditDate"]);
                        }
                        // A stored opinion is also shown in the text box, so a reviewed record
                        // displays its earlier opinion.
                        if (row["AuditOpinion"] != System.DBNull.Value)
                        {
                            _auditEntity.AuditOpinion = row["AuditOpinion"].ToString();
                            txtAuditOpinion.Text = _auditEntity.AuditOpinion.ToString();
                        }
                        _auditEntity.SettlementFlag = Convert.ToInt32(row["SettlementFlag"]);
                        if (row["ProcedureID"] != System.DBNull.Value)
                        {
                            _auditEntity.ResponProcedureID = Convert.ToInt32(row["ProcedureID"]);
                        }
                        if (row["UserID"] != System.DBNull.Value)
                        {
                            _auditEntity.ResponUserID = Convert.ToInt32(row["UserID"]);
                        }
                        if (row["UserCode"] != System.DBNull.Value)
                        {
                            _auditEntity.ResponUserCode = row["UserCode"].ToString();
                        }
                        if (row["UserName"] != System.DBNull.Value)
                        {
                            _auditEntity.ResponUserName = row["UserName"].ToString();
                        }

                        // The timestamp is kept so that AuditGroutingScrapProduct can send it back
                        // with the audit.
                        _auditEntity.OPTimeStamp = Convert.ToDateTime(row["OPTimeStamp"]);
                        // New mode shows the current user and the server account date. Other modes
                        // show the stored reviewer name from the UName column and the stored audit
                        // date, both as yyyy-MM-dd for the date.
                        if (_formModeType == 0)
                        {
                            lblAuditorName.Text = LogInUserInfo.CurrentUser.CurrentUserEntity.UserName;
                            lblTime.Text = CommonModuleProxy.Service.GetAccountDate().ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            lblAuditorName.Text = row["UName"].ToString();
                            lblTime.Text = Convert.ToDateTime(_auditEntity.AuditlDate).ToString("yyyy-MM-dd");
                        }
                        // A non-zero status means the record already has a result. The inputs and
                        // Save are disabled in either mode, though Save stays visible in new mode.
                        // A status of 1 checks the pass button, and any other non-zero value
                        // checks the reject button.
                        if (_auditEntity.AuditStatus != 0)
                        {
                            //画面锁定
                            txtAuditOpinion.Enabled = false;
                            rbAuditStatusOK.Enabled = false;
                            rbAuditStatusNo.Enabled = false;
                            btnSave.Enabled = false;
                            //复核结果
                            if (_auditEntity.AuditStatus == 1)
                            {
                                rbAuditStatusNo.Checked = false;
                                rbAuditStatusOK.Checked = true;
                            }
                            else
                            {
                                rbAuditStatusNo.Checked = true;
                                rbAuditStatusOK.Checked = false;
                            }
                        }
                    }
                }
                else
                {
                    // Close is called from inside Load, and the return skips the rest.
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Passes the error up to F_PM_1103_Load, whose handler reports it.
                throw ex;
            }
        }

        /// <summary>
        /// 获取成型报损的记录
        /// </summary>
        private DataSet GetGroutingScrapProduct()
        {
            // Builds a generic request addressed by namespace and name, keyed only by the scrap
            // record ID, and returns the data set from the reply.
            ClientRequestEntity cre = new ClientRequestEntity();
            cre.NameSpace = "GroutingScrapProduct";
            cre.Name = "GetGroutingScrapProduct";
            cre.Properties["ScrapProductID"] = _spId;
            return PMModuleProxyNew.Service.HandleRequest(cre).Data;
        }

        /// <summary>
        /// 成型报损的复核
        /// </summary>
        private int AuditGroutingScrapProduct()
        {
            // Sends only the audit fields and the timestamp from the loaded entity, and casts the
            // reply's Result to int for the result check in btnSave_Click.
            ClientRequestEntity cre = new ClientRequestEntity();
            cre.NameSpace = "GroutingScrapProduct";
            cre.Name = "AuditGroutingScrapProduct";
            cre.Properties["ScrapProductID"] = _auditEntity.ScrapProductID;
            cre.Properties["AuditStatus"] = _auditEntity.AuditStatus;
            cre.Properties["Auditor"] = _auditEntity.Auditor;
            cre.Properties["AuditDate"] = _auditEntity.AuditlDate;
            cre.Properties["AuditOpinion"] = _auditEntity.AuditOpinion;
            cre.Properties["OPTimeStamp"] = _auditEntity.OPTimeStamp;
            return (int)PMModuleProxyNew.Service.HandleRequest(cre).Result;
        }
        #endregion
    }
}
