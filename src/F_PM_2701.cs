/*
 * A docked Windows Forms window that searches scrap records and opens dialogs to add, edit,
 * approve or undo them. On load it applies the user's form permissions and fills the audit-status
 * dropdown. Search turns the filter controls into a request in GetScrapProduct, runs it through
 * DoAsync and binds the first returned table to dgvScrapProduct. The add, edit, double-click and
 * approve handlers each open a modal dialog and, on OK, run the same query again and rebind.
 * _AuditStatus is set only by Search, so these refreshes reuse the status chosen at the last
 * search while reading the other filter fields fresh. A single shared instance comes from Instance
 * and is dropped on FormClosed, so the next access builds a new form.
 */
namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    using Basics.BaseResources;
    using Basics.DockPanel;
    using Client.CommonModule;
    using Client.DataModels;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using WCF.DataModels;
    using WCF.Proxys;

    public class F_PM_2701 : DockPanelBase
    {
        /// <summary>
        /// Shared instance handed out by Instance; FormClosed sets it back to null so a closed form
        /// is never reused.
        /// </summary>
        private static F_PM_2701 _instance;
        /// <summary>
        /// 申请状态
        /// </summary>
        private int? _AuditStatus = null;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox gbSelect;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnClearCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSearch;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingLineName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingLineCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtRreason;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRreason;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker txtScrapDateEnd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblTo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker txtScrapDateStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtBarCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblBarCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        /// <summary>
        /// Result grid; the edit, approve and undo handlers read cells from its CurrentRow by
        /// column Name.
        /// </summary>
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvScrapProduct;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox cbSelectTime;
        private System.Windows.Forms.ToolStripButton tsbtnApprover;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblAuditStatus;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox cbAuditStatus;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGroutingUserCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingUserCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label1;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtUserCode;
        private System.Windows.Forms.ToolStripButton tsbtnReverse;
        /// <summary>
        /// Each column binds by DataPropertyName to a field of the returned table; the Name values
        /// BarCode and ScrapProductID are also the keys used in Cells lookups, so renaming a column
        /// breaks those handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingDailyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingDailyDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingUserCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMouldTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingMouldCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScrapDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScrapTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScrapReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditStatusName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BackOutFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackOutTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackOutUserCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScrapProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScrapType;
        /// <summary>
        /// 产品层级类型
        /// </summary>
        private int _goodsLevelTypeID = Convert.ToInt32(Constant.GoodsLevelType.KTC);
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;
        public F_PM_2701()
        {
            this.InitializeComponent();
            this.Text = FormTitles.F_PM_2701;
            // Date filtering is on by default, so the first search sends a scrap date range; the
            // pickers are enabled here to match the checkbox state that
            // cbSelectTime_CheckedChanged would otherwise set.
            this.cbSelectTime.Checked = true;
            this.txtScrapDateStart.Enabled = true;
            this.txtScrapDateEnd.Enabled = true;
            // Toolbar captions are replaced at run time from ButtonText, overriding the texts set
            // in InitializeComponent.
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnApprover.Text = ButtonText.TSBTN_AUDIT;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnReverse.Text = ButtonText.TSBTN_FINISHEDCANCELHANDOVER;
        }
        /// <summary>
        /// 获取当前实例
        /// </summary>
        public static F_PM_2701 Instance
        {
            // Builds the form on first access and again after a close, because FormClosed clears
            // _instance.
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PM_2701();
                }
                return _instance;
            }
        }
        private void F_PM_2701_Load(object sender, EventArgs e)
        {
            try
            {
                // With auto-generation off, only the designer columns appear; extra fields in the
                // returned table are not shown.
                this.dgvScrapProduct.AutoGenerateColumns = false;
                // Runs before the dropdown is filled, using the current user's rights and function
                // data.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // The first table of the result feeds the dropdown: AuditStatusID is the value and
                // AuditStatusName is the shown text.
                DataSet ds = SystemModuleProxy.Service.GetAuditStatus();
                this.cbAuditStatus.DataSource = ds.Tables[0];
                this.cbAuditStatus.ValueMember = "AuditStatusID";
                this.cbAuditStatus.DisplayMember = "AuditStatusName";
                // Clearing the text leaves no status chosen, which btnSearch_Click reads as no
                // status filter.
                this.cbAuditStatus.Text = "";
            }
            catch (Exception ex)
            {
                // Any failure is passed to ExceptionManager with the class, the method name and
                // the form title; the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // ADD mode passes an empty barcode and ID 0; the last argument is tsbtnApprover's
                // current Visible value, which the designer sets to false.
                F_PM_2702 f_PM_2702 = new F_PM_2702(Constant.FormMode.ADD, "", 0, this.tsbtnApprover.Visible);
                if (f_PM_2702.ShowDialog().Equals(DialogResult.OK))
                {
                    // The grid is cleared before the query, so if the result is null or has no
                    // tables the grid stays empty, with no message.
                    this.dgvScrapProduct.DataSource = null;
                    // DoAsync returns object, so the result is cast back to DataSet;
                    // GetScrapProduct reads the filter controls as they are now.
                    DataSet dataSet = (DataSet)this.DoAsync(() =>
                    {
                        return GetScrapProduct();
                    });
                    if (dataSet != null)
                    {
                        if (dataSet.Tables.Count != 0)
                        {
                            this.dgvScrapProduct.DataSource = dataSet.Tables[0];
                            this.dgvScrapProduct.ReadOnly = true;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty text means no status filter. Otherwise the selected AuditStatusID becomes
                // the filter; for example a row whose AuditStatusID is 1 sets _AuditStatus to 1,
                // which GetScrapProduct then sends as AuditStatus.
                if (this.cbAuditStatus.Text != string.Empty)
                {
                    this._AuditStatus = Convert.ToInt32(this.cbAuditStatus.SelectedValue);
                }
                else
                {
                    this._AuditStatus = null;
                }

                DataSet dataSet = (DataSet)this.DoAsync(() =>
                {
                    return GetScrapProduct();
                });
                // Three outcomes: rows are bound read-only; an empty first table clears the grid
                // and shows MSG_CMN_I002 with an info icon; a null result clears it and shows the
                // same message with a warning icon.
                if (dataSet != null && dataSet.Tables[0].Rows.Count != 0)
                {
                    this.dgvScrapProduct.DataSource = dataSet.Tables[0];
                    this.dgvScrapProduct.ReadOnly = true;
                }
                else if (dataSet != null && dataSet.Tables[0].Rows.Count == 0)
                {
                    this.dgvScrapProduct.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.dgvScrapProduct.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void cbSelectTime_CheckedChanged(object sender, EventArgs e)
        {
            // Only the pickers' Enabled state follows the checkbox; GetScrapProduct checks Checked
            // itself when deciding whether to send dates.
            this.txtScrapDateStart.Enabled = this.cbSelectTime.Checked;
            this.txtScrapDateEnd.Enabled = this.cbSelectTime.Checked;
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the text filters and turns date filtering back on; the picker dates and the
            // audit-status dropdown keep their values.
            this.txtBarCode.Text = "";
            this.txtUserCode.Text = "";
            this.cbSelectTime.Checked = true;
            this.txtGoodsCode.Text = "";
            this.txtGoodsName.Text = "";
            this.txtRemarks.Text = "";
            this.txtRreason.Text = "";
            this.txtGroutingUserCode.Text = "";
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty, which leads to the MSG_CMN_W020
                // warning.
                DataGridViewRow dr = this.dgvScrapProduct.CurrentRow;
                if (dr != null)
                {
                    string barCode = dr.Cells["BarCode"].Value.ToString();
                    // A DBNull cell gives an empty string, so Convert.ToInt32 throws
                    // FormatException, which the catch passes to ExceptionManager.
                    int scrapProductID = Convert.ToInt32(dr.Cells["ScrapProductID"].Value.ToString());
                    // UPDATE mode passes the selected row's barcode and scrap ID to the same
                    // dialog used for adding.
                    F_PM_2702 f_PM_2702 = new F_PM_2702(Constant.FormMode.UPDATE, barCode, scrapProductID, this.tsbtnApprover.Visible);
                    if (f_PM_2702.ShowDialog().Equals(DialogResult.OK))
                    {
                        this.dgvScrapProduct.DataSource = null;
                        object reg = this.DoAsync(() =>
                        {
                            return GetScrapProduct();
                        });
                        if (reg != null)
                        {
                            DataSet ds = (DataSet)reg;
                            if (ds.Tables.Count != 0)
                            {
                                this.dgvScrapProduct.DataSource = ds.Tables[0];
                                this.dgvScrapProduct.ReadOnly = true;
                            }

                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Double-click does the same as tsbtnEdit_Click; the designer hides tsbtnEdit, so this is
        /// the visible path to editing.
        /// </summary>
        private void dgvScrapProduct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Uses CurrentRow rather than e.RowIndex, so the row acted on is whichever row is
                // current after the click.
                DataGridViewRow dr = this.dgvScrapProduct.CurrentRow;
                if (dr != null)
                {
                    string barCode = dr.Cells["BarCode"].Value.ToString();
                    int scrapProductID = Convert.ToInt32(dr.Cells["ScrapProductID"].Value.ToString());
                    F_PM_2702 f_PM_2702 = new F_PM_2702(Constant.FormMode.UPDATE, barCode, scrapProductID, this.tsbtnApprover.Visible);
                    if (f_PM_2702.ShowDialog().Equals(DialogResult.OK))
                    {
                        this.dgvScrapProduct.DataSource = null;
                        object reg = this.DoAsync(() =>
                        {
                            return GetScrapProduct();
                        });
                        if (reg != null)
                        {
                            DataSet ds = (DataSet)reg;
                            if (ds.Tables.Count != 0)
                            {
                                this.dgvScrapProduct.DataSource = ds.Tables[0];
                                this.dgvScrapProduct.ReadOnly = true;
                            }

                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_PM_2701_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the shared reference makes Instance create a new form next time.
            _instance = null;
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Resizes all columns to their contents once, on request; the grid's
            // IsAutoResizeColumns is false.
            this.dgvScrapProduct.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow dr = this.dgvScrapProduct.CurrentRow;
                if (dr != null)
                {
                    string barCode = dr.Cells["BarCode"].Value.ToString();
                    int scrapProductID = Convert.ToInt32(dr.Cells["ScrapProductID"].Value);
                    // Approval is opened as F_PM_1103 with the barcode, 0 and the scrap ID, and
                    // IsGroutingScrap is set to true.
                    F_PM_1103 f_PM_2703 = new F_PM_1103(barCode, 0, scrapProductID) { IsGroutingScrap = true };
                    if (f_PM_2703.ShowDialog().Equals(DialogResult.OK))
                    {
                        this.dgvScrapProduct.DataSource = null;
                        object reg = this.DoAsync(() =>
                        {
                            return GetScrapProduct();
                        });
                        if (reg != null)
                        {
                            DataSet ds = (DataSet)reg;
                            if (ds.Tables.Count != 0)
                            {
                                this.dgvScrapProduct.DataSource = ds.Tables[0];
                                this.dgvScrapProduct.ReadOnly = true;

                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        private void tsbtnReverse_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row nothing happens and no message is shown; the grid is also
                // not refreshed after the dialog closes.
                if (this.dgvScrapProduct.CurrentRow != null)
                {
                    F_PM_2801 f_pm_2801 = new F_PM_2801();
                    // Concatenating with "" turns a null cell value into an empty string instead
                    // of throwing.
                    f_pm_2801.CurrentBarCode = "" + this.dgvScrapProduct.CurrentRow.Cells["BarCode"].Value;
                    f_pm_2801.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 获取查询信息
        /// </summary>
        /// <returns></returns>
        private DataSet GetScrapProduct()
        {
            try
            {
                // NameSpace and Name select the server-side handler; the filters travel as named
                // entries in Properties.
                ClientRequestEntity clientRequest = new ClientRequestEntity();
                clientRequest.NameSpace = "GroutingScrapProduct";
                clientRequest.Name = "GetGroutingScrapProduct";
                // Each text filter is trimmed and sent even when empty, so the server receives
                // every key on every query.
                clientRequest.Properties["GroutingUserCode"] = this.txtGroutingUserCode.Text.Trim();
                clientRequest.Properties["BarCode"] = this.txtBarCode.Text.Trim();
                clientRequest.Properties["ResponUserCode"] = this.txtUserCode.Text.Trim();
                clientRequest.Properties["GoodsCode"] = this.txtGoodsCode.Text.Trim();
                clientRequest.Properties["GoodsName"] = this.txtGoodsName.Text.Trim();
                clientRequest.Properties["Remarks"] = this.txtRemarks.Text.Trim();
                clientRequest.Properties["Rreason"] = this.txtRreason.Text.Trim();
                // The dates are sent as picker text in yyyy-MM-dd form, from CustomFormat; when
                // the box is unchecked both keys are left out entirely.
                if (this.cbSelectTime.Checked)
                {
                    clientRequest.Properties["ScrapDateStart"] = this.txtScrapDateStart.Text.Trim();
                    clientRequest.Properties["ScrapDateEnd"] = this.txtScrapDateEnd.Text.Trim();
                }
                // AuditStatus is sent only when a status was chosen at the last search, since only
                // btnSearch_Click sets _AuditStatus.
                if (this._AuditStatus != null)
                {
                    clientRequest.Properties["AuditStatus"] = this._AuditStatus;
                }
                // Returns the service's Data as is; callers check it for null before binding.
                ServiceResultEntity serviceResult = PMModuleProxyNew.Service.HandleRequest(clientRequest);
                return serviceResult.Data;
            }
            catch (Exception ex)
            {
                // Rethrows to the calling handler, whose catch passes it to ExceptionManager.
                throw ex;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Releases components only on explicit disposal, then lets the base class dispose the
            // rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above: Load, FormClosed,
        /// CellDoubleClick, the toolbar buttons, Search, Clear and the date checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PM_2701));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.gbSelect = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.txtUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.cbAuditStatus = new Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox();
            this.lblAuditStatus = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.cbSelectTime = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.txtRreason = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblRreason = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtGroutingUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtGoodsName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtGoodsCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblGroutingUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblGoodsName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblGoodsCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtScrapDateEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.lblTo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtScrapDateStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.lblRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblBarCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.lblGroutingLineName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblGroutingLineCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnApprover = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReverse = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.dgvScrapProduct = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingDailyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingDailyDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingUserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMouldTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingLineDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingMouldCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackOutFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BackOutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackOutUserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSelect.SuspendLayout();
            this.tsrOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScrapProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSelect
            // 
            this.gbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSelect.BackColor = System.Drawing.Color.Transparent;
            this.gbSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbSelect.BackgroundImage")));
            this.gbSelect.Controls.Add(this.txtUserCode);
            this.gbSelect.Controls.Add(this.cbAuditStatus);
            this.gbSelect.Controls.Add(this.lblAuditStatus);
            this.gbSelect.Controls.Add(this.cbSelectTime);
            this.gbSelect.Controls.Add(this.txtRreason);
            this.gbSelect.Controls.Add(this.lblRreason);
            this.gbSelect.Controls.Add(this.txtRemarks);
            this.gbSelect.Controls.Add(this.txtGroutingUserCode);
            this.gbSelect.Controls.Add(this.txtGoodsName);
            this.gbSelect.Controls.Add(this.txtGoodsCode);
            this.gbSelect.Controls.Add(this.c_Label1);
            this.gbSelect.Controls.Add(this.lblGroutingUserCode);
            this.gbSelect.Controls.Add(this.lblGoodsName);
            this.gbSelect.Controls.Add(this.lblGoodsCode);
            this.gbSelect.Controls.Add(this.txtScrapDateEnd);
            this.gbSelect.Controls.Add(this.lblTo);
            this.gbSelect.Controls.Add(this.txtScrapDateStart);
            this.gbSelect.Controls.Add(this.lblRemarks);
            this.gbSelect.Controls.Add(this.txtBarCode);
            this.gbSelect.Controls.Add(this.lblBarCode);
            this.gbSelect.Controls.Add(this.btnClearCondition);
            this.gbSelect.Controls.Add(this.btnSearch);
            this.gbSelect.Controls.Add(this.lblGroutingLineName);
            this.gbSelect.Controls.Add(this.lblGroutingLineCode);
            this.gbSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbSelect.IsMustInput = false;
            this.gbSelect.Location = new System.Drawing.Point(0, 38);
            this.gbSelect.Name = "gbSelect";
            this.gbSelect.OriginalHeight = -1;
            this.gbSelect.Size = new System.Drawing.Size(1119, 103);
            this.gbSelect.TabIndex = 13;
            this.gbSelect.TabStop = false;
            this.gbSelect.Text = "查询条件 ▼";
            // 
            // txtUserCode
            // 
            this.txtUserCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtUserCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserCode.ErrorMessage = "";
            this.txtUserCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserCode.Location = new System.Drawing.Point(497, 47);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(134, 21);
            this.txtUserCode.TabIndex = 103;
            // 
            // cbAuditStatus
            // 
            this.cbAuditStatus.BackColor = System.Drawing.SystemColors.Window;
            this.cbAuditStatus.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cbAuditStatus.DataSource = null;
            this.cbAuditStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAuditStatus.FormattingEnabled = true;
            this.cbAuditStatus.ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAuditStatus.ListBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAuditStatus.ListBox.Location = new System.Drawing.Point(0, 0);
            this.cbAuditStatus.ListBox.Name = "";
            this.cbAuditStatus.ListBox.Size = new System.Drawing.Size(132, 136);
            this.cbAuditStatus.ListBox.TabIndex = 0;
            this.cbAuditStatus.Location = new System.Drawing.Point(896, 20);
            this.cbAuditStatus.Name = "cbAuditStatus";
            this.cbAuditStatus.Size = new System.Drawing.Size(134, 20);
            this.cbAuditStatus.TabIndex = 102;
            // 
            // lblAuditStatus
            // 
            this.lblAuditStatus.AutoSize = true;
            this.lblAuditStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblAuditStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAuditStatus.Location = new System.Drawing.Point(840, 24);
            this.lblAuditStatus.Name = "lblAuditStatus";
            this.lblAuditStatus.Size = new System.Drawing.Size(53, 12);
            this.lblAuditStatus.TabIndex = 101;
            this.lblAuditStatus.Text = "审核状态";
            // 
            // cbSelectTime
            // 
            this.cbSelectTime.AutoSize = true;
            this.cbSelectTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSelectTime.Location = new System.Drawing.Point(419, 22);
            this.cbSelectTime.Name = "cbSelectTime";
            this.cbSelectTime.Size = new System.Drawing.Size(72, 16);
            this.cbSelectTime.TabIndex = 3;
            this.cbSelectTime.Text = "损坯日期";
            this.cbSelectTime.UseVisualStyleBackColor = true;
            this.cbSelectTime.CheckedChanged += new System.EventHandler(this.cbSelectTime_CheckedChanged);
            // 
            // txtRreason
            // 
            this.txtRreason.BackColor = System.Drawing.SystemColors.Window;
            this.txtRreason.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRreason.ErrorMessage = "";
            this.txtRreason.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRreason.Location = new System.Drawing.Point(697, 48);
            this.txtRreason.MaxLength = 500;
            this.txtRreason.Name = "txtRreason";
            this.txtRreason.Size = new System.Drawing.Size(134, 21);
            this.txtRreason.TabIndex = 13;
            // 
            // lblRreason
            // 
            this.lblRreason.AutoSize = true;
            this.lblRreason.BackColor = System.Drawing.Color.Transparent;
            this.lblRreason.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRreason.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRreason.Location = new System.Drawing.Point(638, 52);
            this.lblRreason.Name = "lblRreason";
            this.lblRreason.Size = new System.Drawing.Size(53, 12);
            this.lblRreason.TabIndex = 100;
            this.lblRreason.Text = "损坯原因";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(75, 74);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(756, 21);
            this.txtRemarks.TabIndex = 12;
            // 
            // txtGroutingUserCode
            // 
            this.txtGroutingUserCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtGroutingUserCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGroutingUserCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroutingUserCode.ErrorMessage = "";
            this.txtGroutingUserCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGroutingUserCode.Location = new System.Drawing.Point(274, 47);
            this.txtGroutingUserCode.MaxLength = 20;
            this.txtGroutingUserCode.Name = "txtGroutingUserCode";
            this.txtGroutingUserCode.Size = new System.Drawing.Size(134, 21);
            this.txtGroutingUserCode.TabIndex = 9;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.BackColor = System.Drawing.SystemColors.Window;
            this.txtGoodsName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGoodsName.ErrorMessage = "";
            this.txtGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.Location = new System.Drawing.Point(274, 20);
            this.txtGoodsName.MaxLength = 20;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(134, 21);
            this.txtGoodsName.TabIndex = 9;
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtGoodsCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGoodsCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGoodsCode.ErrorMessage = "";
            this.txtGoodsCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtGoodsCode.Location = new System.Drawing.Point(75, 20);
            this.txtGoodsCode.MaxLength = 10;
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(134, 21);
            this.txtGoodsCode.TabIndex = 8;
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(438, 51);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 95;
            this.c_Label1.Text = "责任工号";
            // 
            // lblGroutingUserCode
            // 
            this.lblGroutingUserCode.AutoSize = true;
            this.lblGroutingUserCode.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingUserCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingUserCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingUserCode.Location = new System.Drawing.Point(215, 51);
            this.lblGroutingUserCode.Name = "lblGroutingUserCode";
            this.lblGroutingUserCode.Size = new System.Drawing.Size(53, 12);
            this.lblGroutingUserCode.TabIndex = 95;
            this.lblGroutingUserCode.Text = "成型工号";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsName.Location = new System.Drawing.Point(215, 24);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsName.TabIndex = 95;
            this.lblGoodsName.Text = "产品名称";
            // 
            // lblGoodsCode
            // 
            this.lblGoodsCode.AutoSize = true;
            this.lblGoodsCode.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsCode.Location = new System.Drawing.Point(18, 26);
            this.lblGoodsCode.Name = "lblGoodsCode";
            this.lblGoodsCode.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsCode.TabIndex = 94;
            this.lblGoodsCode.Text = "产品编码";
            // 
            // txtScrapDateEnd
            // 
            this.txtScrapDateEnd.CustomFormat = "yyyy-MM-dd";
            this.txtScrapDateEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScrapDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtScrapDateEnd.Location = new System.Drawing.Point(697, 20);
            this.txtScrapDateEnd.Name = "txtScrapDateEnd";
            this.txtScrapDateEnd.Size = new System.Drawing.Size(134, 21);
            this.txtScrapDateEnd.TabIndex = 5;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTo.Location = new System.Drawing.Point(662, 26);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 92;
            this.lblTo.Text = "至";
            // 
            // txtScrapDateStart
            // 
            this.txtScrapDateStart.CustomFormat = "yyyy-MM-dd";
            this.txtScrapDateStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScrapDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtScrapDateStart.Location = new System.Drawing.Point(497, 20);
            this.txtScrapDateStart.Name = "txtScrapDateStart";
            this.txtScrapDateStart.Size = new System.Drawing.Size(134, 21);
            this.txtScrapDateStart.TabIndex = 4;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColor = System.Drawing.Color.Transparent;
            this.lblRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemarks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemarks.Location = new System.Drawing.Point(40, 78);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(29, 12);
            this.lblRemarks.TabIndex = 83;
            this.lblRemarks.Text = "备注";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtBarCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtBarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarCode.ErrorMessage = "";
            this.txtBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.Location = new System.Drawing.Point(75, 47);
            this.txtBarCode.MaxLength = 11;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(134, 21);
            this.txtBarCode.TabIndex = 10;
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBarCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBarCode.Location = new System.Drawing.Point(18, 50);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(53, 12);
            this.lblBarCode.TabIndex = 80;
            this.lblBarCode.Text = "产品条码";
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Gray;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(1028, 65);
            this.btnClearCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 75;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = false;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Gray;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(937, 65);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 74;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblGroutingLineName
            // 
            this.lblGroutingLineName.AutoSize = true;
            this.lblGroutingLineName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingLineName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingLineName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingLineName.Location = new System.Drawing.Point(189, 19);
            this.lblGroutingLineName.Name = "lblGroutingLineName";
            this.lblGroutingLineName.Size = new System.Drawing.Size(0, 12);
            this.lblGroutingLineName.TabIndex = 14;
            // 
            // lblGroutingLineCode
            // 
            this.lblGroutingLineCode.AutoSize = true;
            this.lblGroutingLineCode.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingLineCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingLineCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingLineCode.Location = new System.Drawing.Point(12, 17);
            this.lblGroutingLineCode.Name = "lblGroutingLineCode";
            this.lblGroutingLineCode.Size = new System.Drawing.Size(0, 12);
            this.lblGroutingLineCode.TabIndex = 9;
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.SystemColors.Control;
            this.tsrOperate.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.PMModule.Properties.Resources.functionbackground;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnApprover,
            this.tsbtnReverse,
            this.toolStripSeparator3,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1131, 35);
            this.tsrOperate.TabIndex = 14;
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new System.Drawing.Size(60, 25);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(60, 25);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Visible = false;
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnApprover
            // 
            this.tsbtnApprover.AutoSize = false;
            this.tsbtnApprover.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnApprover.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnApprover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnApprover.Name = "tsbtnApprover";
            this.tsbtnApprover.Size = new System.Drawing.Size(60, 25);
            this.tsbtnApprover.Text = "审批(&S)";
            this.tsbtnApprover.Visible = false;
            this.tsbtnApprover.Click += new System.EventHandler(this.tsbtnApprover_Click);
            // 
            // tsbtnReverse
            // 
            this.tsbtnReverse.AutoSize = false;
            this.tsbtnReverse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnReverse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnReverse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReverse.Name = "tsbtnReverse";
            this.tsbtnReverse.Size = new System.Drawing.Size(60, 25);
            this.tsbtnReverse.Text = "撤销(&D)";
            this.tsbtnReverse.Click += new System.EventHandler(this.tsbtnReverse_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new System.Drawing.Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new System.EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // dgvScrapProduct
            // 
            this.dgvScrapProduct.AllowUserToAddRows = false;
            this.dgvScrapProduct.AllowUserToDeleteRows = false;
            this.dgvScrapProduct.AllowUserToModifyRows = true;
            this.dgvScrapProduct.AllowUserToOrderColumns = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvScrapProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScrapProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvScrapProduct.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvScrapProduct.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvScrapProduct.CellHeight = 23;
            this.dgvScrapProduct.ChildNodeColumnName = null;
            this.dgvScrapProduct.ChildNodeColumnText = null;
            this.dgvScrapProduct.ColumnDeep = 1;
            this.dgvScrapProduct.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvScrapProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvScrapProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvScrapProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.GoodsID,
            this.GoodsCode,
            this.GoodsName,
            this.GroutingDailyID,
            this.GroutingDailyDetailID,
            this.GroutingDate,
            this.GroutingUserCode,
            this.GroutingLineID,
            this.GroutingLineCode,
            this.GroutingLineName,
            this.GMouldTypeID,
            this.GroutingLineDetailID,
            this.GroutingMouldCode,
            this.MouldCode,
            this.ScrapDate,
            this.ScrapTypeName,
            this.ScrapReason,
            this.AuditStatusName,
            this.BackOutFlag,
            this.BackOutTime,
            this.BackOutUserCode,
            this.Remarks,
            this.AccountID,
            this.ValueFlag,
            this.ScrapProductID,
            this.AuditStatus,
            this.ScrapType});
            this.dgvScrapProduct.ColumnTreeView = null;
            this.dgvScrapProduct.ContextMenuVisible = ((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.CloumnConfig | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.CopyAll)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScrapProduct.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvScrapProduct.DynamicColumnName = "";
            this.dgvScrapProduct.EnableHeadersVisualStyles = false;
            this.dgvScrapProduct.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvScrapProduct.HorizontalMergeColumn = null;
            this.dgvScrapProduct.IsAutoCountSum = true;
            this.dgvScrapProduct.IsAutoResizeColumns = false;
            this.dgvScrapProduct.IsClickF12 = false;
            this.dgvScrapProduct.IsOpenMergeCellFlag = false;
            this.dgvScrapProduct.IsSubTotalFlag = false;
            this.dgvScrapProduct.IsTopDeep = false;
            this.dgvScrapProduct.Location = new System.Drawing.Point(0, 147);
            this.dgvScrapProduct.MergeColumnNames = null;
            this.dgvScrapProduct.MergeDetailColumnNames = null;
            this.dgvScrapProduct.MergeDetailOnlyColumn = null;
            this.dgvScrapProduct.MergeOnlyColumn = null;
            this.dgvScrapProduct.Name = "dgvScrapProduct";
            this.dgvScrapProduct.ReadOnly = true;
            this.dgvScrapProduct.RefreshAtHscroll = false;
            this.dgvScrapProduct.RowHeadersWidth = 50;
            this.dgvScrapProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvScrapProduct.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvScrapProduct.RowTemplate.Height = 21;
            this.dgvScrapProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScrapProduct.Size = new System.Drawing.Size(1119, 327);
            this.dgvScrapProduct.SortOrderColumnName = null;
            this.dgvScrapProduct.TabIndex = 14;
            this.dgvScrapProduct.Tag = true;
            this.dgvScrapProduct.TotalSumColumns = null;
            this.dgvScrapProduct.ViewRowFilter = "";
            this.dgvScrapProduct.VirtualMode = true;
            this.dgvScrapProduct.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScrapProduct_CellDoubleClick);
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "产品条码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "产品ID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // GroutingDailyID
            // 
            this.GroutingDailyID.DataPropertyName = "GroutingDailyID";
            this.GroutingDailyID.HeaderText = "注浆日报ID";
            this.GroutingDailyID.Name = "GroutingDailyID";
            this.GroutingDailyID.ReadOnly = true;
            this.GroutingDailyID.Visible = false;
            // 
            // GroutingDailyDetailID
            // 
            this.GroutingDailyDetailID.DataPropertyName = "GroutingDailyDetailID";
            this.GroutingDailyDetailID.HeaderText = "注浆日报明细ID";
            this.GroutingDailyDetailID.Name = "GroutingDailyDetailID";
            this.GroutingDailyDetailID.ReadOnly = true;
            this.GroutingDailyDetailID.Visible = false;
            // 
            // GroutingDate
            // 
            this.GroutingDate.DataPropertyName = "GroutingDate";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            dataGridViewCellStyle7.NullValue = null;
            this.GroutingDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.GroutingDate.HeaderText = "注浆日期";
            this.GroutingDate.Name = "GroutingDate";
            this.GroutingDate.ReadOnly = true;
            // 
            // GroutingUserCode
            // 
            this.GroutingUserCode.DataPropertyName = "GroutingUserCode";
            this.GroutingUserCode.HeaderText = "成型工号";
            this.GroutingUserCode.Name = "GroutingUserCode";
            this.GroutingUserCode.ReadOnly = true;
            // 
            // GroutingLineID
            // 
            this.GroutingLineID.DataPropertyName = "GroutingLineID";
            this.GroutingLineID.HeaderText = "成型线ID";
            this.GroutingLineID.Name = "GroutingLineID";
            this.GroutingLineID.ReadOnly = true;
            this.GroutingLineID.Visible = false;
            // 
            // GroutingLineCode
            // 
            this.GroutingLineCode.DataPropertyName = "GroutingLineCode";
            this.GroutingLineCode.HeaderText = "成型线编码";
            this.GroutingLineCode.Name = "GroutingLineCode";
            this.GroutingLineCode.ReadOnly = true;
            // 
            // GroutingLineName
            // 
            this.GroutingLineName.DataPropertyName = "GroutingLineName";
            this.GroutingLineName.HeaderText = "成型线名称";
            this.GroutingLineName.Name = "GroutingLineName";
            this.GroutingLineName.ReadOnly = true;
            // 
            // GMouldTypeID
            // 
            this.GMouldTypeID.DataPropertyName = "GMouldTypeID";
            this.GMouldTypeID.HeaderText = "成型线类型ID";
            this.GMouldTypeID.Name = "GMouldTypeID";
            this.GMouldTypeID.ReadOnly = true;
            this.GMouldTypeID.Visible = false;
            // 
            // GroutingLineDetailID
            // 
            this.GroutingLineDetailID.DataPropertyName = "GroutingLineDetailID";
            this.GroutingLineDetailID.HeaderText = "成型线明细ID";
            this.GroutingLineDetailID.Name = "GroutingLineDetailID";
            this.GroutingLineDetailID.ReadOnly = true;
            this.GroutingLineDetailID.Visible = false;
            // 
            // GroutingMouldCode
            // 
            this.GroutingMouldCode.DataPropertyName = "GroutingMouldCode";
            this.GroutingMouldCode.HeaderText = "注浆模具编号";
            this.GroutingMouldCode.Name = "GroutingMouldCode";
            this.GroutingMouldCode.ReadOnly = true;
            // 
            // MouldCode
            // 
            this.MouldCode.DataPropertyName = "MouldCode";
            this.MouldCode.HeaderText = "模具编号";
            this.MouldCode.Name = "MouldCode";
            this.MouldCode.ReadOnly = true;
            this.MouldCode.Visible = false;
            // 
            // ScrapDate
            // 
            this.ScrapDate.DataPropertyName = "ScrapDate";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            dataGridViewCellStyle8.NullValue = null;
            this.ScrapDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.ScrapDate.HeaderText = "报损日期";
            this.ScrapDate.Name = "ScrapDate";
            this.ScrapDate.ReadOnly = true;
            // 
            // ScrapTypeName
            // 
            this.ScrapTypeName.DataPropertyName = "ScrapTypeName";
            this.ScrapTypeName.HeaderText = "报损类型";
            this.ScrapTypeName.Name = "ScrapTypeName";
            this.ScrapTypeName.ReadOnly = true;
            // 
            // ScrapReason
            // 
            this.ScrapReason.DataPropertyName = "ScrapReason";
            this.ScrapReason.HeaderText = "报损原因";
            this.ScrapReason.Name = "ScrapReason";
            this.ScrapReason.ReadOnly = true;
            // 
            // AuditStatusName
            // 
            this.AuditStatusName.DataPropertyName = "AuditStatusName";
            this.AuditStatusName.HeaderText = "审核状态";
            this.AuditStatusName.Name = "AuditStatusName";
            this.AuditStatusName.ReadOnly = true;
            // 
            // BackOutFlag
            // 
            this.BackOutFlag.DataPropertyName = "BackOutFlag";
            this.BackOutFlag.FalseValue = "0";
            this.BackOutFlag.HeaderText = "撤销标识";
            this.BackOutFlag.Name = "BackOutFlag";
            this.BackOutFlag.ReadOnly = true;
            this.BackOutFlag.TrueValue = "1";
            // 
            // BackOutTime
            // 
            this.BackOutTime.DataPropertyName = "BackOutTime";
            this.BackOutTime.HeaderText = "撤销时间";
            this.BackOutTime.Name = "BackOutTime";
            this.BackOutTime.ReadOnly = true;
            this.BackOutTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BackOutTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BackOutUserCode
            // 
            this.BackOutUserCode.DataPropertyName = "BackOutUserCode";
            this.BackOutUserCode.HeaderText = "撤销工号";
            this.BackOutUserCode.Name = "BackOutUserCode";
            this.BackOutUserCode.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // AccountID
            // 
            this.AccountID.DataPropertyName = "AccountID";
            this.AccountID.HeaderText = "帐套ID";
            this.AccountID.Name = "AccountID";
            this.AccountID.ReadOnly = true;
            this.AccountID.Visible = false;
            // 
            // ValueFlag
            // 
            this.ValueFlag.DataPropertyName = "ValueFlag";
            this.ValueFlag.HeaderText = "有效标识";
            this.ValueFlag.Name = "ValueFlag";
            this.ValueFlag.ReadOnly = true;
            this.ValueFlag.Visible = false;
            // 
            // ScrapProductID
            // 
            this.ScrapProductID.DataPropertyName = "ScrapProductID";
            this.ScrapProductID.HeaderText = "报损ID";
            this.ScrapProductID.Name = "ScrapProductID";
            this.ScrapProductID.ReadOnly = true;
            this.ScrapProductID.Visible = false;
            // 
            // AuditStatus
            // 
            this.AuditStatus.DataPropertyName = "AuditStatus";
            this.AuditStatus.HeaderText = "审核状态";
            this.AuditStatus.Name = "AuditStatus";
            this.AuditStatus.ReadOnly = true;
            this.AuditStatus.Visible = false;
            // 
            // ScrapType
            // 
            this.ScrapType.DataPropertyName = "ScrapType";
            this.ScrapType.HeaderText = "ScrapType";
            this.ScrapType.Name = "ScrapType";
            this.ScrapType.ReadOnly = true;
            this.ScrapType.Visible = false;
            // 
            // F_PM_2701
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 477);
            this.Controls.Add(this.dgvScrapProduct);
            this.Controls.Add(this.tsrOperate);
            this.Controls.Add(this.gbSelect);
            this.Name = "F_PM_2701";
            this.Text = "成型报损";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PM_2701_FormClosed);
            this.Load += new System.EventHandler(this.F_PM_2701_Load);
            this.gbSelect.ResumeLayout(false);
            this.gbSelect.PerformLayout();
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScrapProduct)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
