/*
 * A Windows Forms dialog loads one grouting daily record from the PM module service, shows its
 * rows in a grid and lets the user mark products as scrapped with a reason, then sends the edited
 * data back. InitializeData fills the form from a DataSet: table 0 is a one-row header, table 1
 * feeds the grid, and an optional table 2 lists scrap reasons. Grid events keep the reason cell
 * editable only while its row's ScrapFlag is checked. Saving validates, posts the whole DataSet,
 * records the saved daily ID in GroutingDailyIDs and clears the form for the next record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule {
    /// <summary>
    /// 开模报损
    /// </summary>
    public class F_PM_2901 : DKFormBase {
        /// <summary>
        /// ID of the loaded daily record; a value of 0 or less means nothing is loaded, and both
        /// InitializeData and btnSave_Click then do nothing. It is reset to 0 after each successful
        /// save.
        /// </summary>
        private int _dailyId;
        /// <summary>
        /// Holds the header's GroutingDate after a load; it is only used to fill the date label.
        /// </summary>
        private DateTime _groutingDate = DateTime.Now.Date;

        /// <summary>
        /// With an ID of 0 the form opens empty, and the user loads a record through the grouting
        /// toolbar button.
        /// </summary>
        public F_PM_2901() : this(0) { }

        /// <summary>
        /// 注浆日报ID列表
        /// </summary>
        public List<int> GroutingDailyIDs { get; private set; }

        /// <summary>
        /// InitializeComponent must run first because both the next assignment's later use and
        /// InitializeControls touch designer controls; data is loaded only in the Load handler.
        /// </summary>
        public F_PM_2901(int dailyID) {
            this.InitializeComponent();
            _dailyId = dailyID;
            this.InitializeControls();
        }

        #region ControlEvents
        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_2901_Load(object sender, EventArgs e) {
            // Clears the designer's placeholder date text so an empty form shows no date.
            try {
                this.lblGroutingDateValue.Text = String.Empty;
                this.InitializeData();
            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 注浆登记单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnGrouting_Click(object sender, EventArgs e) {
            try {
                // Opens the grouting form modally; only an OK result replaces _dailyId and
                // reloads, so cancelling keeps the current record on screen.
                F_PM_0105 f = new F_PM_0105();
                f.IsBarCodeScrapReasonUseFlag = true;
                DialogResult dr = f.ShowDialog();
                if (dr != DialogResult.OK) {
                    return;

                }

                _dailyId = f.GroutingDailyID;
                this.InitializeData();

            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            try {
                // A checkbox edit stays uncommitted until focus leaves the cell; committing at
                // once makes CellValueChanged fire on every click of ScrapFlag, so the reason cell
                // locks or unlocks immediately.
                if (this.dgvDetail.CurrentRow != null && this.dgvDetail.IsCurrentCellDirty) {
                    if ("ScrapFlag".Equals(this.dgvDetail.Columns[this.dgvDetail.CurrentCell.ColumnIndex].Name)) {
                        this.dgvDetail.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                    }
                }
            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDetail_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            // Header-row events arrive with RowIndex -1 and have no cells to update.
            if (e.RowIndex < 0) {
                return;
            }

            try {
                DataGridViewRow dr = dgvDetail.Rows[e.RowIndex];

                if ("ScrapFlag".Equals(this.dgvDetail.Columns[e.ColumnIndex].Name)) {
                    // Only rows with an empty OBarCode are toggled here; String.Concat turns null
                    // or DBNull into an empty string, so a missing value counts as empty.
                    if (String.IsNullOrWhiteSpace(String.Concat(dr.Cells["colOBarCode"].Value))) {
                        // 原损坯标识为未损坯
                        if (Convert.ToBoolean(dr.Cells["ScrapFlag"].EditedFormattedValue)) {
                            dr.Cells["SReasonID"].ReadOnly = false;

                        } else {
                            // Unchecking also clears the reason, so a row without the scrap flag
                            // never keeps a stale reason.
                            dr.Cells["SReasonID"].ReadOnly = true;
                            dr.Cells["SReasonID"].Value = DBNull.Value;
                        }
                        dgvDetail.IsSetInputColumnsColor = true;
                    }

                }

            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Sorting reorders rows, so the read-only state is worked out again from each row's
        /// ScrapFlag.
        /// </summary>
        private void dgvDetail_Sorted(object sender, EventArgs e) {
            this.SetEditGrid();
        }



        /// <summary>
        /// 自适应列宽单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e) {
            this.dgvDetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Pressing Enter runs the same bulk reason assignment as the button.
        /// </summary>
        private void txtBarCodeStart_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                this.btnBindBarCode_Click(sender, e);
            }
        }

        private void btnBindBarCode_Click(object sender, EventArgs e) {
            try {
                // Nothing happens without a selected reason. Otherwise every row whose ScrapFlag
                // is checked gets the reason ID; for example with reason ID 5 and rows checked,
                // unchecked, checked, the first and third rows get 5 and the second keeps its
                // value.
                if (!String.IsNullOrWhiteSpace(String.Concat(this.cboSReason.SelectedValue))) {
                    int scrapReasonId = Convert.ToInt32(this.cboSReason.SelectedValue);

                    for (int i = 0; i < this.dgvDetail.Rows.Count; i++) {
                        if (Convert.ToBoolean(this.dgvDetail.Rows[i].Cells["ScrapFlag"].EditedFormattedValue)) {
                            this.dgvDetail.Rows[i].Cells["SReasonID"].Value = scrapReasonId;
                        }
                    }
                }

            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Clears the reason on every row whatever its ScrapFlag; the flags themselves are left
        /// unchanged.
        /// </summary>
        private void btnClearBarCode_Click(object sender, EventArgs e) {
            try {
                foreach (DataGridViewRow dr in this.dgvDetail.Rows) {
                    dr.Cells["SReasonID"].Value = DBNull.Value;
                }

            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e) {
            // Guards against saving when no record is loaded, including after a failed load, which
            // leaves DataSource null.
            if (this.DataSource == null || _dailyId <= 0) {
                return;
            }

            try {
                // IsValidData stops at the first checked row that has no reason and marks it, so
                // nothing is sent until every checked row has one.
                if (this.IsValidData()) {
                    ClientRequestEntity cre = new ClientRequestEntity();
                    cre.NameSpace = "GroutingScrapProduct";
                    cre.Name = "SaveScrapKm";
                    // The request carries the whole loaded DataSet, header and reason tables
                    // included, not only the grid rows.
                    cre.Data = this.DataSource;
                    ServiceResultEntity ser = this.DoAsync<ServiceResultEntity>(() => {
                        return PMModuleProxyNew.Service.HandleRequest(cre);
                    });

                    if (ser.Status == Constant.ServiceResultStatus.Success) {
                        // A success with a non-empty Message is shown as a partial success that
                        // lists the message text.
                        if (String.IsNullOrWhiteSpace(ser.Message)) {
                            MessageBox.Show(String.Format(Messages.MSG_CMN_I001, "开模报损", "保存"), this.Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                        } else {
                            MessageBox.Show(string.Format("开模报损保存成功，但有部分商品未成功；具体信息如下【{0}】。", ser.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // The list is created lazily, so it stays null until the first successful
                        // save; IDs are appended with no duplicate check, so saving the same
                        // record again adds it again.
                        if (this.GroutingDailyIDs == null) {
                            this.GroutingDailyIDs = new List<int>();
                        }
                        this.GroutingDailyIDs.Add(_dailyId);

                        // Returns the form to its empty state and disables Save until another
                        // record is loaded; the early return skips SetEditGrid because the grid is
                        // now unbound.
                        _dailyId = 0;
                        this.lblGroutingDateValue.Text = String.Empty;
                        this.txtGrouting.Clear();
                        this.dgvDetail.DataSource = null;
                        this.btnSave.Enabled = false;
                        return;

                    } else if (ser.Status == Constant.ServiceResultStatus.Failure) {
                        // Result is cast to int on failure; -99 gets the fixed product-not-found
                        // warning, and any other value shows the server's message.
                        int result = (int)ser.Result;

                        if (result == -99) {
                            MessageBox.Show(string.Format(Messages.W_CMN_C_006, "未查询到该产品信息，请确认该产品是否已经进行注浆"),
                                            this.Text,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);

                        } else {
                            DKMessageBox.ShowDialog(this, DKMessageCode.DMC_E_CUSTOM, ser.Message);
                        }

                    }

                    // Reapplies the locked reason cells after a failed save, and in the catch
                    // block below after an exception.
                    this.SetEditGrid();
                }

            } catch (Exception ex) {
                this.SetEditGrid();
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region MethodCollection
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControls() {
            this.Text = FormTitles.F_PM_2901;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            // Only the designer's columns are shown; each binds to the table through its
            // DataPropertyName.
            this.dgvDetail.AutoGenerateColumns = false;
            this.lblGroutingDateValue.Text = String.Empty;
            this.btnBindBarCode.Text = ButtonText.BTN_BINDSCRAPREASON;
            this.btnClearBarCode.Text = ButtonText.BTN_CLEARSCRAPREASON;
            // Reason buttons stay disabled until InitializeData loads a record.
            this.btnBindBarCode.Enabled = false;
            this.btnClearBarCode.Enabled = false;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitializeData() {
            try {
                // With no valid ID the method leaves the current form contents untouched.
                if (_dailyId > 0) {
                    // Clearing before the call means a failed load leaves the form empty rather
                    // than showing the previous record.
                    this.DataSource = null;
                    this.dgvDetail.DataSource = null;
                    this.txtGrouting.Clear();

                    ServiceResultEntity ser = this.DoAsync<ServiceResultEntity>(() => {
                        return PMModuleProxyNew.Service.GetFPM0103Data(_dailyId);
                    });

                    if (ser.Status == Constant.ServiceResultStatus.Failure) {
                        DKMessageBox.ShowDialog(this, DKMessageCode.DMC_E_CUSTOM, ser.Message);

                    } else if (ser.Status == Constant.ServiceResultStatus.Success) {
                        this.DataSource = (DataSet)ser.Data;

                        // Reads the header from the first row of table 0; an empty table 0 throws
                        // here, and the exception propagates to the calling handler's catch.
                        DataRow dr = ((DataSet)ser.Data).Tables[0].Rows[0];
                        _groutingDate = Convert.ToDateTime(dr["GroutingDate"]);
                        this.lblGroutingDateValue.Text = _groutingDate.ToString("yyyy-MM-dd");
                        // Shows the line code followed by the mould quantity in brackets, for
                        // example line code L01 with quantity 40 gives "L01(40)".
                        this.txtGrouting.Text = String.Format("{0}({1})", dr["GroutingLineCode"], dr["MouldQuantity"]);
                        this.dgvDetail.DataSource = ((DataSet)ser.Data).Tables[1];

                        // The reason table is optional; when present the grid column and the
                        // toolbar combo share it with the same display and value members, so IDs
                        // assigned in bulk match the column's values.
                        if (((DataSet)ser.Data).Tables.Count > 2) {
                            this.SReasonID.DisplayMember = "ScrapReason";
                            this.SReasonID.ValueMember = "ScrapReasonID";
                            this.SReasonID.DataSource = ((DataSet)ser.Data).Tables[2];

                            this.cboSReason.DisplayMember = "ScrapReason";
                            this.cboSReason.ValueMember = "ScrapReasonID";
                            this.cboSReason.DataSource = ((DataSet)ser.Data).Tables[2];
                        }

                        // Locks reason cells on unchecked rows before the buttons are enabled.
                        this.SetEditGrid();
                        this.btnBindBarCode.Enabled = true;
                        this.btnClearBarCode.Enabled = true;
                        this.btnSave.Enabled = true;
                    }
                }


            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Only locks reason cells on unchecked rows and never unlocks checked ones; unlocking is
        /// done per row in dgvDetail_CellValueChanged, and reason values are not cleared here.
        /// </summary>
        private void SetEditGrid() {
            foreach (DataGridViewRow dr in this.dgvDetail.Rows) {
                // 原损坯标识为未损坯
                if (!Convert.ToBoolean(dr.Cells["ScrapFlag"].EditedFormattedValue)) {
                    dr.Cells["SReasonID"].ReadOnly = true;
                }
            }

            this.dgvDetail.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// EditedFormattedValue of the reason combo is its display text, so a row with no chosen
        /// reason reads as empty. On failure the current cell moves to that row's ScrapFlag and the
        /// row's ErrorText is set.
        /// </summary>
        private bool IsValidData() {
            try {
                for (int i = 0; i < this.dgvDetail.Rows.Count; i++) {
                    if (Convert.ToBoolean(this.dgvDetail.Rows[i].Cells["ScrapFlag"].EditedFormattedValue)) {
                        if (String.IsNullOrWhiteSpace(String.Concat(this.dgvDetail.Rows[i].Cells["SReasonID"].EditedFormattedValue))) {
                            this.dgvDetail.CurrentCell = this.dgvDetail.Rows[i].Cells["ScrapFlag"];
                            this.dgvDetail.Rows[i].ErrorText = String.Format(Messages.W_CMN_S_004, "报损原因为空");
                            return false;
                        }
                    }
                }

                return true;

            } catch (Exception) {
                throw;
            }

        }

        #endregion

        #region Designer
        private IContainer components = null;
        private C_Label lblGroutingDate;
        private C_DataGridView dgvDetail;
        private C_Button btnSave;
        private C_Button btnClose;
        private C_ToolStrip tsrOperate;
        private ToolStripButton tsbtnAdaptive;
        private ToolStripButton tsbtnClose;
        private ToolStripSeparator toolStripSeparator1;
        private GroupBox gbxInfo;
        private TextBox txtGrouting;
        private C_Label lblGroutingDateValue;
        private C_Label lblGrouting;
        private ToolStripButton tsbtnGrouting;
        private C_Button btnClearBarCode;
        private C_Button btnBindBarCode;
        private DataGridViewTextBoxColumn GroutingDailyID;
        private DataGridViewTextBoxColumn GroutingDailyDetailID;
        private DataGridViewTextBoxColumn GroutingLineId;
        private DataGridViewTextBoxColumn GroutingLineDetailID;
        private DataGridViewTextBoxColumn GroutingLineCode;
        private DataGridViewTextBoxColumn GroutingLineName;
        private DataGridViewTextBoxColumn UserID;
        private DataGridViewTextBoxColumn GroutingUserCode;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodsName;
        private DataGridViewTextBoxColumn GroutingMouldCode;
        private DataGridViewTextBoxColumn GMouldStatus;
        private DataGridViewCheckBoxColumn GroutingFlag;
        private DataGridViewTextBoxColumn GroutingBatchNo;
        private DataGridViewTextBoxColumn NoGroutingRreason;
        private DataGridViewTextBoxColumn BarCode;
        /// <summary>
        /// The scrap checkbox maps checked to "1" and unchecked or indeterminate to "0", so the
        /// bound table stores these strings.
        /// </summary>
        private DataGridViewCheckBoxColumn ScrapFlag;
        /// <summary>
        /// The reason combo column gets its items from table 2 in InitializeData.
        /// </summary>
        private DataGridViewComboBoxColumn SReasonID;
        private DataGridViewTextBoxColumn Remarks;
        /// <summary>
        /// A hidden column bound to OBarCode; a non-empty value makes dgvDetail_CellValueChanged
        /// leave that row's reason cell state alone.
        /// </summary>
        private DataGridViewTextBoxColumn colOBarCode;
        private DataGridViewCheckBoxColumn colOScrapFlag;
        private DataGridViewTextBoxColumn DeliverFlag;
        private C_ComboBox cboSReason;
        private C_Label lblSReason;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing the controls, it wires the grid's CellValueChanged,
        /// CurrentCellDirtyStateChanged and Sorted handlers and the button clicks. It starts Save
        /// and both reason buttons disabled and makes btnClose the CancelButton, so Escape closes
        /// the form with a Cancel result.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PM_2901));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.btnClose = new C_Button();
            this.btnSave = new C_Button();
            this.dgvDetail = new C_DataGridView();
            this.GroutingDailyID = new DataGridViewTextBoxColumn();
            this.GroutingDailyDetailID = new DataGridViewTextBoxColumn();
            this.GroutingLineId = new DataGridViewTextBoxColumn();
            this.GroutingLineDetailID = new DataGridViewTextBoxColumn();
            this.GroutingLineCode = new DataGridViewTextBoxColumn();
            this.GroutingLineName = new DataGridViewTextBoxColumn();
            this.UserID = new DataGridViewTextBoxColumn();
            this.GroutingUserCode = new DataGridViewTextBoxColumn();
            this.GoodsCode = new DataGridViewTextBoxColumn();
            this.GoodsName = new DataGridViewTextBoxColumn();
            this.GroutingMouldCode = new DataGridViewTextBoxColumn();
            this.GMouldStatus = new DataGridViewTextBoxColumn();
            this.GroutingFlag = new DataGridViewCheckBoxColumn();
            this.GroutingBatchNo = new DataGridViewTextBoxColumn();
            this.NoGroutingRreason = new DataGridViewTextBoxColumn();
            this.BarCode = new DataGridViewTextBoxColumn();
            this.ScrapFlag = new DataGridViewCheckBoxColumn();
            this.SReasonID = new DataGridViewComboBoxColumn();
            this.Remarks = new DataGridViewTextBoxColumn();
            this.colOBarCode = new DataGridViewTextBoxColumn();
            this.colOScrapFlag = new DataGridViewCheckBoxColumn();
            this.DeliverFlag = new DataGridViewTextBoxColumn();
            this.lblGroutingDate = new C_Label();
            this.tsrOperate = new C_ToolStrip();
            this.tsbtnGrouting = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnAdaptive = new ToolStripButton();
            this.tsbtnClose = new ToolStripButton();
            this.gbxInfo = new GroupBox();
            this.cboSReason = new C_ComboBox();
            this.lblSReason = new C_Label();
            this.btnClearBarCode = new C_Button();
            this.btnBindBarCode = new C_Button();
            this.txtGrouting = new TextBox();
            this.lblGroutingDateValue = new C_Label();
            this.lblGrouting = new C_Label();
            ((ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.tsrOperate.SuspendLayout();
            this.gbxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(789, 446);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Enabled = false;
            this.btnSave.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(698, 446);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvDetail.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDetail.CellBackColorReadOnly = SystemColors.Control;
            this.dgvDetail.CellHeight = 23;
            this.dgvDetail.ChildNodeColumnName = null;
            this.dgvDetail.ChildNodeColumnText = null;
            this.dgvDetail.ColumnDeep = 1;
            this.dgvDetail.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetail.Columns.AddRange(new DataGridViewColumn[] {
            this.GroutingDailyID,
            this.GroutingDailyDetailID,
            this.GroutingLineId,
            this.GroutingLineDetailID,
            this.GroutingLineCode,
            this.GroutingLineName,
            this.UserID,
            this.GroutingUserCode,
            this.GoodsCode,
            this.GoodsName,
            this.GroutingMouldCode,
            this.GMouldStatus,
            this.GroutingFlag,
            this.GroutingBatchNo,
            this.NoGroutingRreason,
            this.BarCode,
            this.ScrapFlag,
            this.SReasonID,
            this.Remarks,
            this.colOBarCode,
            this.colOScrapFlag,
            this.DeliverFlag});
            this.dgvDetail.ColumnTreeView = null;
            this.dgvDetail.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetail.DynamicColumnName = "";
            this.dgvDetail.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvDetail.EnableHeadersVisualStyles = false;
            this.dgvDetail.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvDetail.FormatQuantityColumns = null;
            this.dgvDetail.HorizontalMergeColumn = null;
            this.dgvDetail.IsAutoCountSum = true;
            this.dgvDetail.IsAutoResizeColumns = false;
            this.dgvDetail.IsClickF12 = false;
            this.dgvDetail.IsOpenMergeCellFlag = false;
            this.dgvDetail.IsSubTotalFlag = false;
            this.dgvDetail.IsTopDeep = false;
            this.dgvDetail.Location = new Point(15, 96);
            this.dgvDetail.MergeColumnNames = null;
            this.dgvDetail.MergeDetailColumnNames = null;
            this.dgvDetail.MergeDetailOnlyColumn = null;
            this.dgvDetail.MergeOnlyColumn = null;
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RefreshAtHscroll = false;
            this.dgvDetail.RowHeadersWidth = 50;
            this.dgvDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDetail.RowTemplate.Height = 21;
            this.dgvDetail.Size = new Size(862, 344);
            this.dgvDetail.SortOrderColumnName = null;
            this.dgvDetail.TabIndex = 2;
            this.dgvDetail.Tag = true;
            this.dgvDetail.TotalSumColumns = null;
            this.dgvDetail.ViewRowFilter = "";
            this.dgvDetail.VirtualMode = true;
            this.dgvDetail.CellValueChanged += new DataGridViewCellEventHandler(this.dgvDetail_CellValueChanged);
            this.dgvDetail.CurrentCellDirtyStateChanged += new EventHandler(this.dgvDetail_CurrentCellDirtyStateChanged);
            this.dgvDetail.Sorted += new EventHandler(this.dgvDetail_Sorted);
            // 
            // GroutingDailyID
            // 
            this.GroutingDailyID.DataPropertyName = "GroutingDailyID";
            this.GroutingDailyID.HeaderText = "注浆日报ID";
            this.GroutingDailyID.Name = "GroutingDailyID";
            this.GroutingDailyID.Visible = false;
            // 
            // GroutingDailyDetailID
            // 
            this.GroutingDailyDetailID.HeaderText = "注浆日报明细ID";
            this.GroutingDailyDetailID.Name = "GroutingDailyDetailID";
            this.GroutingDailyDetailID.Visible = false;
            // 
            // GroutingLineId
            // 
            this.GroutingLineId.DataPropertyName = "GroutingLineId";
            this.GroutingLineId.HeaderText = "成型线ID";
            this.GroutingLineId.Name = "GroutingLineId";
            this.GroutingLineId.Visible = false;
            // 
            // GroutingLineDetailID
            // 
            this.GroutingLineDetailID.DataPropertyName = "GroutingLineDetailID";
            this.GroutingLineDetailID.HeaderText = "成型线明细ID";
            this.GroutingLineDetailID.Name = "GroutingLineDetailID";
            this.GroutingLineDetailID.Visible = false;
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
            // UserID
            // 
            this.UserID.DataPropertyName = "UserID";
            this.UserID.HeaderText = "成型工号ID";
            this.UserID.Name = "UserID";
            this.UserID.Visible = false;
            // 
            // GroutingUserCode
            // 
            this.GroutingUserCode.DataPropertyName = "UserCode";
            this.GroutingUserCode.HeaderText = "成型工号";
            this.GroutingUserCode.Name = "GroutingUserCode";
            this.GroutingUserCode.ReadOnly = true;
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
            // GroutingMouldCode
            // 
            this.GroutingMouldCode.DataPropertyName = "GroutingMouldCode";
            this.GroutingMouldCode.HeaderText = "模具编号";
            this.GroutingMouldCode.Name = "GroutingMouldCode";
            this.GroutingMouldCode.ReadOnly = true;
            this.GroutingMouldCode.Width = 120;
            // 
            // GMouldStatus
            // 
            this.GMouldStatus.DataPropertyName = "GMouldStatusName";
            this.GMouldStatus.HeaderText = "模具状态";
            this.GMouldStatus.Name = "GMouldStatus";
            this.GMouldStatus.ReadOnly = true;
            this.GMouldStatus.Width = 60;
            // 
            // GroutingFlag
            // 
            this.GroutingFlag.DataPropertyName = "GroutingFlag";
            this.GroutingFlag.FalseValue = "0";
            this.GroutingFlag.HeaderText = "注浆标识";
            this.GroutingFlag.IndeterminateValue = "0";
            this.GroutingFlag.Name = "GroutingFlag";
            this.GroutingFlag.ReadOnly = true;
            this.GroutingFlag.Resizable = DataGridViewTriState.True;
            this.GroutingFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.GroutingFlag.TrueValue = "1";
            this.GroutingFlag.Width = 80;
            // 
            // GroutingBatchNo
            // 
            this.GroutingBatchNo.DataPropertyName = "GroutingBatchNo";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.GroutingBatchNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.GroutingBatchNo.HeaderText = "注浆批次";
            this.GroutingBatchNo.Name = "GroutingBatchNo";
            this.GroutingBatchNo.ReadOnly = true;
            // 
            // NoGroutingRreason
            // 
            this.NoGroutingRreason.DataPropertyName = "NoGroutingRreason";
            this.NoGroutingRreason.HeaderText = "未注浆原因";
            this.NoGroutingRreason.Name = "NoGroutingRreason";
            this.NoGroutingRreason.ReadOnly = true;
            this.NoGroutingRreason.Resizable = DataGridViewTriState.True;
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "BarCode";
            this.BarCode.HeaderText = "产品条码";
            this.BarCode.MaxInputLength = 11;
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // ScrapFlag
            // 
            this.ScrapFlag.DataPropertyName = "ScrapFlag";
            this.ScrapFlag.FalseValue = "0";
            this.ScrapFlag.HeaderText = "损坯标识";
            this.ScrapFlag.IndeterminateValue = "0";
            this.ScrapFlag.Name = "ScrapFlag";
            this.ScrapFlag.Resizable = DataGridViewTriState.True;
            this.ScrapFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ScrapFlag.TrueValue = "1";
            // 
            // SReasonID
            // 
            this.SReasonID.DataPropertyName = "SReasonID";
            this.SReasonID.HeaderText = "损坯原因";
            this.SReasonID.Name = "SReasonID";
            this.SReasonID.Resizable = DataGridViewTriState.True;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            // 
            // colOBarCode
            // 
            this.colOBarCode.DataPropertyName = "OBarCode";
            this.colOBarCode.HeaderText = "原条码";
            this.colOBarCode.Name = "colOBarCode";
            this.colOBarCode.ReadOnly = true;
            this.colOBarCode.Visible = false;
            // 
            // colOScrapFlag
            // 
            this.colOScrapFlag.DataPropertyName = "OScrapFlag";
            this.colOScrapFlag.HeaderText = "原损坯标识";
            this.colOScrapFlag.Name = "colOScrapFlag";
            this.colOScrapFlag.ReadOnly = true;
            this.colOScrapFlag.Visible = false;
            // 
            // DeliverFlag
            // 
            this.DeliverFlag.DataPropertyName = "DeliverFlag";
            this.DeliverFlag.HeaderText = "DeliverFlag";
            this.DeliverFlag.Name = "DeliverFlag";
            this.DeliverFlag.ReadOnly = true;
            this.DeliverFlag.Visible = false;
            // 
            // lblGroutingDate
            // 
            this.lblGroutingDate.AutoSize = true;
            this.lblGroutingDate.BackColor = Color.Transparent;
            this.lblGroutingDate.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingDate.ForeColor = SystemColors.ControlText;
            this.lblGroutingDate.Location = new Point(6, 23);
            this.lblGroutingDate.Name = "lblGroutingDate";
            this.lblGroutingDate.Size = new Size(53, 12);
            this.lblGroutingDate.TabIndex = 0;
            this.lblGroutingDate.Text = "注浆日期";
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = SystemColors.Control;
            this.tsrOperate.BackgroundImage = Properties.Resources.functionbackground;
            this.tsrOperate.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new ToolStripItem[] {
            this.tsbtnGrouting,
            this.toolStripSeparator1,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new Size(886, 35);
            this.tsrOperate.TabIndex = 0;
            // 
            // tsbtnGrouting
            // 
            this.tsbtnGrouting.AutoSize = false;
            this.tsbtnGrouting.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnGrouting.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnGrouting.ImageTransparentColor = Color.Magenta;
            this.tsbtnGrouting.Name = "tsbtnGrouting";
            this.tsbtnGrouting.Size = new Size(80, 25);
            this.tsbtnGrouting.Text = "注浆登记(&D)";
            this.tsbtnGrouting.Click += new EventHandler(this.tsbtnGrouting_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new EventHandler(this.tsbtnClose_Click);
            // 
            // gbxInfo
            // 
            this.gbxInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gbxInfo.BackgroundImage = Properties.Resources.bg;
            this.gbxInfo.Controls.Add(this.cboSReason);
            this.gbxInfo.Controls.Add(this.lblSReason);
            this.gbxInfo.Controls.Add(this.btnClearBarCode);
            this.gbxInfo.Controls.Add(this.btnBindBarCode);
            this.gbxInfo.Controls.Add(this.txtGrouting);
            this.gbxInfo.Controls.Add(this.lblGroutingDateValue);
            this.gbxInfo.Controls.Add(this.lblGrouting);
            this.gbxInfo.Controls.Add(this.lblGroutingDate);
            this.gbxInfo.Location = new Point(12, 38);
            this.gbxInfo.Name = "gbxInfo";
            this.gbxInfo.Size = new Size(862, 52);
            this.gbxInfo.TabIndex = 1;
            this.gbxInfo.TabStop = false;
            this.gbxInfo.Text = "注浆信息";
            // 
            // cboSReason
            // 
            this.cboSReason.BackColor = SystemColors.Window;
            this.cboSReason.BackgroundColor = SystemColors.Window;
            this.cboSReason.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSReason.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cboSReason.FormattingEnabled = true;
            this.cboSReason.Location = new Point(502, 19);
            this.cboSReason.Name = "cboSReason";
            this.cboSReason.Size = new Size(145, 20);
            this.cboSReason.TabIndex = 9;
            // 
            // lblSReason
            // 
            this.lblSReason.AutoSize = true;
            this.lblSReason.BackColor = Color.Transparent;
            this.lblSReason.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblSReason.ForeColor = SystemColors.ControlText;
            this.lblSReason.Location = new Point(443, 23);
            this.lblSReason.Name = "lblSReason";
            this.lblSReason.Size = new Size(53, 12);
            this.lblSReason.TabIndex = 8;
            this.lblSReason.Text = "报损原因";
            // 
            // btnClearBarCode
            // 
            this.btnClearBarCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClearBarCode.BackColor = Color.Transparent;
            this.btnClearBarCode.BackgroundImage = ((Image)(resources.GetObject("btnClearBarCode.BackgroundImage")));
            this.btnClearBarCode.Enabled = false;
            this.btnClearBarCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClearBarCode.ForeColor = Color.White;
            this.btnClearBarCode.Location = new Point(771, 14);
            this.btnClearBarCode.Name = "btnClearBarCode";
            this.btnClearBarCode.Size = new Size(85, 30);
            this.btnClearBarCode.TabIndex = 7;
            this.btnClearBarCode.Text = "清空原因(&C)";
            this.btnClearBarCode.UseVisualStyleBackColor = false;
            this.btnClearBarCode.Click += new EventHandler(this.btnClearBarCode_Click);
            // 
            // btnBindBarCode
            // 
            this.btnBindBarCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBindBarCode.BackColor = Color.Transparent;
            this.btnBindBarCode.BackgroundImage = ((Image)(resources.GetObject("btnBindBarCode.BackgroundImage")));
            this.btnBindBarCode.Enabled = false;
            this.btnBindBarCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnBindBarCode.ForeColor = Color.White;
            this.btnBindBarCode.Location = new Point(680, 14);
            this.btnBindBarCode.Name = "btnBindBarCode";
            this.btnBindBarCode.Size = new Size(85, 30);
            this.btnBindBarCode.TabIndex = 6;
            this.btnBindBarCode.Text = "报损原因(&B)";
            this.btnBindBarCode.UseVisualStyleBackColor = false;
            this.btnBindBarCode.Click += new EventHandler(this.btnBindBarCode_Click);
            // 
            // txtGrouting
            // 
            this.txtGrouting.Location = new Point(220, 19);
            this.txtGrouting.Name = "txtGrouting";
            this.txtGrouting.ReadOnly = true;
            this.txtGrouting.ScrollBars = ScrollBars.Vertical;
            this.txtGrouting.Size = new Size(217, 21);
            this.txtGrouting.TabIndex = 3;
            // 
            // lblGroutingDateValue
            // 
            this.lblGroutingDateValue.AutoSize = true;
            this.lblGroutingDateValue.BackColor = Color.Transparent;
            this.lblGroutingDateValue.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingDateValue.ForeColor = SystemColors.ControlText;
            this.lblGroutingDateValue.Location = new Point(65, 23);
            this.lblGroutingDateValue.Name = "lblGroutingDateValue";
            this.lblGroutingDateValue.Size = new Size(65, 12);
            this.lblGroutingDateValue.TabIndex = 1;
            this.lblGroutingDateValue.Text = "YYYY-MM-DD";
            // 
            // lblGrouting
            // 
            this.lblGrouting.AutoSize = true;
            this.lblGrouting.BackColor = Color.Transparent;
            this.lblGrouting.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGrouting.ForeColor = SystemColors.ControlText;
            this.lblGrouting.Location = new Point(149, 23);
            this.lblGrouting.Name = "lblGrouting";
            this.lblGrouting.Size = new Size(65, 12);
            this.lblGrouting.TabIndex = 2;
            this.lblGrouting.Text = "成型线信息";
            // 
            // F_PM_2901
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(886, 501);
            this.Controls.Add(this.gbxInfo);
            this.Controls.Add(this.tsrOperate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvDetail);
            this.IsSaveFormSize = false;
            this.Name = "F_PM_2901";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "开模报损";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.F_PM_2901_Load);
            this.Controls.SetChildIndex(this.dgvDetail, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.tsrOperate, 0);
            this.Controls.SetChildIndex(this.gbxInfo, 0);
            ((ISupportInitialize)(this.dgvDetail)).EndInit();
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            this.gbxInfo.ResumeLayout(false);
            this.gbxInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
