/*
 * Drives a grouting registration form that works in two modes, chosen by the daily ID passed to
 * the constructor. In add mode the user loads mould detail rows for all lines or for lines picked
 * in a dialog, marks each row grouted or gives a no-grouting reason, and saves. In edit mode an
 * existing record is loaded. Each load fills base.DataSource with a two-table DataSet: line rows
 * in Tables[0] and mould detail rows in Tables[1], which is bound to the grid; save sends that
 * same DataSet to the service. _groutingDate is refreshed by every fetch, _canEdit gates all grid
 * edits in edit mode, and toolbar states switch between "nothing loaded" and "loaded" so only one
 * load can happen before a clear or a save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Utilities.Utility;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 注浆登记
    /// </summary>
    public partial class F_PM_0102 : DKFormBase
    {
        #region Public property

        /// <summary>
        /// 注浆日报IDs
        /// </summary>
        public string GroutingDailyIDs { get; private set; }

        #endregion

        #region Private variables

        /// <summary>
        /// 窗体操作类型，修改时为修改，否则新建
        /// </summary>
        private Constant.FormMode _formMode = Constant.FormMode.Add;

        /// <summary>
        /// 显示日期
        /// </summary>
        private DateTime _groutingDate = DateTime.Now.Date;

        /// <summary>
        /// 临时存储未注浆原因数据
        /// </summary>
        private DataTable _dtNotGroutingRreason = null;

        /// <summary>
        /// 注浆日报ID
        /// </summary>
        private int _dailyId = 0;

        /// <summary>
        /// 是否可编辑
        /// </summary>
        private bool _canEdit = true;

        /// <summary>
        /// 会计月日期
        /// </summary>
        private DateTime _accountDate = DateTime.Now.Date;
        #endregion

        #region Constructor

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_PM_0102()
            : this(0)
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="dailyID">注浆日报ID</param>
        public F_PM_0102(int dailyID)
        {
            InitializeComponent();
            // _dailyId must be set before InitializeControls runs, because that method selects
            // Edit when the ID is greater than 0 and Add otherwise.
            _dailyId = dailyID;
            this.InitializeControls();
        }
        #endregion

        #region Form Events

        private void F_PM_0102_Load(object sender, EventArgs e)
        {
            try
            {
                // Clears the designer placeholder; InitializeData later writes the real date here.
                lblGroutingDateValue.Text = string.Empty;

                // A single logo table feeds both the header combo box and the grid's logo column;
                // if no table comes back, neither is bound.
                DataSet ds = SystemModuleProxy.Service.GetLogoInfo();

                if (ds != null && ds.Tables.Count > 0)
                {
                    cmbLogo.DataSource = ds.Tables[0];
                    cmbLogo.DisplayMember = "LogoNameCode";
                    cmbLogo.ValueMember = "LogoID";

                    // The grid column is bound to a Copy of the table, so it uses a separate
                    // DataTable from cmbLogo. Both display LogoNameCode and store LogoID.
                    colLogo.DataSource = ds.Tables[0].Copy();
                    colLogo.DisplayMember = "LogoNameCode";
                    colLogo.ValueMember = "LogoID";
                }

                // Runs after the logo bindings are in place; any exception that InitializeData
                // rethrows is reported by the catch below.
                this.InitializeData();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 全部注浆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAllGrouting_Click(object sender, EventArgs e)
        {
            try
            {
                // The old summary, grid and DataSet are cleared first, so a failed fetch leaves
                // the screen empty rather than showing stale rows.
                txtGrouting.Clear();
                dgvDetail.DataSource = null;
                base.DataSource = null;

                // Null date and null line IDs request every line. GetGroutingDailyInfo also
                // updates _groutingDate and the date label, and it returns null when the service
                // does not report success.
                base.DataSource = this.GetGroutingDailyInfo(null, null);

                // Only a two-table result is used: Tables[0] holds the line rows read for the
                // summary, and Tables[1] holds the mould rows shown in the grid.
                if (base.DataSource != null && base.DataSource.Tables.Count == 2)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow row in base.DataSource.Tables[0].Rows)
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append(", ");
                        }
                        // For example, lines A1 with 12 moulds and B2 with 8 produce "A1(12),
                        // B2(8)".
                        sb.Append(string.Format("{0}({1})", row["GroutingLineCode"], row["MouldQuantity"]));
                    }
                    // Adds the reason and remarks columns that the grid binds to, with DBNull in
                    // every row; Columns.Add throws if a column with either name already exists.
                    base.DataSource.Tables[1].Columns.Add("NoGroutingRreason", typeof(decimal));
                    base.DataSource.Tables[1].Columns.Add("Remarks", typeof(string));
                    txtGrouting.Text = sb.ToString();
                    dgvDetail.DataSource = base.DataSource.Tables[1];
                    dgvDetail.IsSetInputColumnsColor = true;
                    // Both load buttons stay disabled until the detail is cleared or the form
                    // closes after saving, so a second load cannot overwrite unsaved rows.
                    tsbtnAllGrouting.Enabled = false;
                    tsbtnGrouting.Enabled = false;
                    tsbtnClearDetail.Enabled = true;
                    tsbtnChangeGroutingUser.Enabled = true;
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 部分注浆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnGrouting_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is given the reason table and returns the chosen lines in
                // GroutingInfo, each carrying a user, a grouting count and an optional reason,
                // together with a date.
                F_PM_0104_1 frm = new F_PM_0104_1();
                frm.NotGroutingRreason = _dtNotGroutingRreason;
                DialogResult result = frm.ShowDialog();
                if (DialogResult.OK == result && frm.GroutingInfo.Length > 0)
                {
                    string strGroutingLineIDs = string.Empty;
                    foreach (DataRow row in frm.GroutingInfo)
                    {
                        if (strGroutingLineIDs.Length > 0)
                        {
                            strGroutingLineIDs += ",";
                        }
                        strGroutingLineIDs += row["GroutingLineID"].ToString();
                    }

                    txtGrouting.Clear();
                    dgvDetail.DataSource = null;
                    base.DataSource = null;

                    base.DataSource = this.GetGroutingDailyInfo(frm.GroutingDate, strGroutingLineIDs);

                    if (base.DataSource != null && base.DataSource.Tables.Count == 2)
                    {
                        StringBuilder sb = new StringBuilder();
                        // The columns are added before the loop because the loop writes
                        // NoGroutingRreason into detail rows.
                        base.DataSource.Tables[1].Columns.Add("NoGroutingRreason", typeof(decimal));
                        base.DataSource.Tables[1].Columns.Add("Remarks", typeof(string));

                        #region 增加批次号(注浆线)

                        foreach (DataRow row in frm.GroutingInfo)
                        {
                            // The line ID is concatenated directly into the filter expression.
                            string strFilter = "GroutingLineID = " + row["GroutingLineID"].ToString();
                            DataRow[] rows = base.DataSource.Tables[0].Select(strFilter);

                            if (rows == null || rows.Length == 0)
                            {
                                continue;
                            }

                            DataRow[] subRows = base.DataSource.Tables[1].Select("GroutingLineID = " + row["GroutingLineID"].ToString());

                            // A chosen line that has no detail rows loses its line row. After
                            // AcceptChanges below, that row is gone from the summary and from the
                            // data sent on save.
                            if (subRows == null || subRows.Length == 0)
                            {
                                rows[0].Delete();
                            }
                            else
                            {
                                if (sb.Length > 0)
                                {
                                    sb.Append(", ");
                                }

                                // This summary also shows the monitor code, for example
                                // "A1(12)[M01]".
                                sb.Append(string.Format("{0}({1})[{2}]", rows[0]["GroutingLineCode"], rows[0]["MouldQuantity"], rows[0]["monitorcode"]));

                                // The user chosen in the dialog is written to the line row before
                                // any copies are made, so every extra batch row carries it as
                                // well.
                                rows[0]["UserID"] = row["GroutingUserID"];
                                rows[0]["UserCode"] = row["GroutingUserCode"];
                                string flag = rows[0]["CanManyTimes"].ToString();
                                int num = Convert.ToInt32(row["GroutingNum"]);
                                int bno = Convert.ToInt32(rows[0]["GroutingBatchNo"]);
                                // Extra batches are created only when the count is above 1 and the
                                // line's CanManyTimes is "1". For example, num 3 with batch 5 adds
                                // copies numbered 6 and 7, for the line row and for each of its
                                // detail rows.
                                if (num > 1 && "1" == flag)
                                {
                                    for (int ii = 1; ii < num; ii++)
                                    {
                                        // Rows.Add(ItemArray) copies the current values into a new
                                        // row; only GroutingBatchNo is then changed.
                                        var r = base.DataSource.Tables[0].Rows.Add(rows[0].ItemArray);
                                        r["GroutingBatchNo"] = bno + ii;
                                    }
                                }

                                // subRows is a fixed array, so detail copies added inside this
                                // loop are not visited again. Each copy is made after the user and
                                // reason are written, so it inherits both.
                                foreach (DataRow subRow in subRows)
                                {
                                    subRow["GroutingUserID"] = row["GroutingUserID"];
                                    subRow["GroutingUserCode"] = row["GroutingUserCode"];

                                    //有未注浆原因时，注浆标识为否
                                    object mouldStatus = row["NoGroutingRreason"];
                                    // A reason from the dialog forces the flag to 0 and copies the
                                    // reason. Rows without a reason keep the flag value that the
                                    // service returned.
                                    if (mouldStatus != null && mouldStatus != DBNull.Value)
                                    {
                                        subRow["GroutingFlag"] = 0;
                                        subRow["NoGroutingRreason"] = row["NoGroutingRreason"];
                                    }

                                    if (num > 1 && "1" == flag)
                                    {
                                        for (int ii = 1; ii < num; ii++)
                                        {
                                            var r = base.DataSource.Tables[1].Rows.Add(subRow.ItemArray);
                                            r["GroutingBatchNo"] = bno + ii;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        // AcceptChanges removes the rows that were deleted above and marks every
                        // remaining row as Unchanged before the table is bound.
                        base.DataSource.AcceptChanges();
                        // Sorts by line, then batch, then mould, so each extra batch's copies
                        // appear together.
                        base.DataSource.Tables[1].DefaultView.Sort = "GroutingLineCode, GroutingBatchNo, GroutingMouldCode";
                        txtGrouting.Text = sb.ToString();
                        dgvDetail.DataSource = base.DataSource.Tables[1];
                        dgvDetail.IsSetInputColumnsColor = true;
                        tsbtnAllGrouting.Enabled = false;
                        tsbtnGrouting.Enabled = false;
                        tsbtnClearDetail.Enabled = true;
                        tsbtnChangeGroutingUser.Enabled = true;
                        btnSave.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnChangeGroutingUser_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnClearDetail_Click(object sender, EventArgs e)
        {
            // Returns the form to the empty state. The label goes back to _accountDate from
            // InitializeData, not to the date of the last fetch.
            txtGrouting.Clear();
            dgvDetail.DataSource = null;
            base.DataSource = null;
            lblGroutingDateValue.Text = _accountDate.Date.ToString("yyyy-MM-dd");
            tsbtnAllGrouting.Enabled = true;
            tsbtnGrouting.Enabled = true;
            tsbtnClearDetail.Enabled = false;
            tsbtnChangeGroutingUser.Enabled = false;
            btnSave.Enabled = false;
        }

        private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // A checkbox edit stays pending until the cell loses focus. Committing on the
                // dirty change makes CellValueChanged fire on the click itself, so the reason cell
                // locks or unlocks immediately.
                if (dgvDetail.CurrentRow != null && dgvDetail.IsCurrentCellDirty)
                {
                    if ("GroutingFlag".Equals(dgvDetail.Columns[dgvDetail.CurrentCell.ColumnIndex].Name))
                    {
                        dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header-row events are skipped, and nothing changes once _canEdit is false.
                if (e.RowIndex != -1 && _canEdit)
                {
                    DataGridViewRow row = dgvDetail.Rows[e.RowIndex];
                    if ("GroutingFlag".Equals(dgvDetail.Columns[e.ColumnIndex].Name))
                    {
                        // Any value other than "1", such as the column's "0" false value, unlocks
                        // the reason cell. "1" locks the cell and clears it, so a grouted row
                        // never keeps a reason.
                        if ("1" != row.Cells["GroutingFlag"].Value.ToString())
                        {
                            row.Cells["NoGroutingRreason"].ReadOnly = false;
                        }
                        else
                        {
                            row.Cells["NoGroutingRreason"].ReadOnly = true;
                            dgvDetail.Rows[e.RowIndex].Cells["NoGroutingRreason"].Value = DBNull.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDetail_Sorted(object sender, EventArgs e)
        {
            // After every sort, reapplies the per-row read-only rules (which act only in edit
            // mode) and the input-column colouring.
            SetEditGrid();
            dgvDetail.IsSetInputColumnsColor = true;
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            dgvDetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 全部保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing can be saved until a load has produced the two-table DataSet.
            if (base.DataSource == null || base.DataSource.Tables.Count != 2)
            {
                return;
            }

            try
            {
                // Rows that are neither grouted nor given a reason block the save. Their mould
                // codes are listed in the message, for example "M01,M02".
                DataRow[] rows = base.DataSource.Tables[1].Select("GroutingFlag = 0 AND NoGroutingRreason IS NULL");
                if (rows != null && rows.Length > 0)
                {
                    string mouldCodes = null;
                    foreach (DataRow row in rows)
                    {
                        if (mouldCodes != null)
                        {
                            mouldCodes += ",";
                        }
                        mouldCodes += row["GroutingMouldCode"];
                    }
                    DKMessageBox.ShowDialog(this, DKMessageCode.E_PM_0102_004, new string[] { "以下模具编号既没有注浆也没有未注浆原因" + Environment.NewLine + mouldCodes });
                    return;
                }

                // A date is sent only in add mode; in edit mode null is passed.
                DateTime? gDate = null;
                if (_formMode == Constant.FormMode.Add)
                {
                    gDate = _groutingDate;
                }

                ServiceResultEntity result = this.DoAsync(() =>
                {
                    // Both tables are sent together, including the extra batch rows and the user
                    // values written during the partial load.
                    return PMModuleProxyNew.Service.SetFPM0102Data(gDate, base.DataSource);
                });

                if (result.Status == Constant.ServiceResultStatus.Success)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.I_PUB_0001, new string[] { });
                    if (result.Result != null)
                    {
                        // The service result is exposed to the caller through GroutingDailyIDs
                        // after DialogResult is set to OK.
                        GroutingDailyIDs = result.Result.ToString();
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                else if (result.Status == Constant.ServiceResultStatus.Fail)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.E_PUB_0005, new string[] { result.Message });
                }

                // On failure or on any other status the form stays open, and the row locks are
                // reapplied.
                this.SetEditGrid();
            }
            catch (Exception ex)
            {
                this.SetEditGrid();
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region Event Handler
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNGRSetting_Click(object sender, EventArgs e)
        {
            // Does nothing when no reason is selected or when editing is locked.
            if (cboNoGroutingRreason.SelectedIndex < 0 || _canEdit == false)
            {
                return;
            }

            try
            {
                object ngrValue = null;
                // -99 is the "全部注浆" entry that InitializeData inserts at the top of this combo
                // box. Choosing it clears the reason and ticks every open row; any other entry
                // sets that reason and unticks the rows.
                if ((-99).ToString() != cboNoGroutingRreason.SelectedValue.ToString())
                {
                    ngrValue = cboNoGroutingRreason.SelectedValue;
                }

                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    // Only rows whose flag cell is editable are changed. SetEditGrid locks
                    // delivered, bar-coded or scrapped rows in edit mode; in add mode every row is
                    // changed.
                    if (!row.Cells["GroutingFlag"].ReadOnly)
                    {
                        if (ngrValue == null)
                        {
                            row.Cells["NoGroutingRreason"].Value = DBNull.Value;
                            row.Cells["GroutingFlag"].Value = 1;
                        }
                        else
                        {
                            row.Cells["NoGroutingRreason"].Value = ngrValue;
                            row.Cells["GroutingFlag"].Value = 0;
                        }

                        // EndEdit commits the pending change to the underlying DataRow, so it
                        // reaches the DataSet that save sends.
                        DataRowView rowview = row.DataBoundItem as DataRowView;
                        if (rowview != null)
                        {
                            rowview.EndEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControls()
        {
            // A positive ID opens an existing record. The load buttons are then disabled, and the
            // bar code and scrap columns are shown.
            if (_dailyId > 0)
            {
                _formMode = Constant.FormMode.Edit;
                this.Text = FormTitles.F_PM_0102_EDIT;
                tsbtnAllGrouting.Enabled = false;
                tsbtnGrouting.Enabled = false;

                BarCode.Visible = true;
                ScrapFlag.Visible = true;
            }
            else
            {
                _formMode = Constant.FormMode.Add;
                this.Text = FormTitles.F_PM_0102_ADD;

                BarCode.Visible = false;
                ScrapFlag.Visible = false;
            }

            tsbtnAllGrouting.Text = ButtonText.TSBTN_ALLGROUTING;
            tsbtnGrouting.Text = ButtonText.TSBTN_GROUTING;
            tsbtnClearDetail.Text = ButtonText.TSBTN_CLEARDETAIL;
            tsbtnChangeGroutingUser.Text = ButtonText.TSBTN_CHANGEGROUTINGUSER;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnClose.Text = ButtonText.BTN_CLOSE;
            // Only the designer columns, matched by DataPropertyName, are shown. Without this
            // setting, other table columns would be added to the grid automatically.
            dgvDetail.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitializeData()
        {
            try
            {
                ServiceResultEntity result = this.DoAsync(() =>
                {
                    // Tables[0] is always the reason dictionary; in edit mode the record's two
                    // tables follow. Result carries the edit flag in edit mode and the account
                    // date in add mode.
                    return PMModuleProxyNew.Service.GetFPM0102IData(_dailyId);
                });
                // A Fail status closes the form. Any other status that is not Success returns and
                // leaves the form open with no data.
                if (result.Status == Constant.ServiceResultStatus.Fail)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.E_PUB_0005, new string[] { result.Message });
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();

                    return;
                }
                else if (result.Status != Constant.ServiceResultStatus.Success)
                {
                    return;
                }

                if (result.Data != null && result.Data.Tables.Count > 0)
                {
                    #region 未注浆原因控制
                    // The combo box gets its own copy, with a -99 "全部注浆" row placed first. The
                    // grid column's table instead gets a DBNull entry with a blank label, so rows
                    // without a reason show blank.
                    DataTable copyData = result.Data.Tables[0].Copy();
                    DataRow newNgrValue = copyData.NewRow();
                    newNgrValue["DictionaryID"] = -99;
                    newNgrValue["DictionaryValue"] = "全部注浆";
                    newNgrValue["DisplayNo"] = 0;
                    copyData.Rows.InsertAt(newNgrValue, 0);
                    cboNoGroutingRreason.ValueMember = "DictionaryID";
                    cboNoGroutingRreason.DisplayMember = "DictionaryValue";
                    cboNoGroutingRreason.DataSource = copyData;

                    // This table is also handed to the partial-grouting dialog, so the dialog sees
                    // the blank entry as well.
                    _dtNotGroutingRreason = result.Data.Tables[0];
                    DataRow newValue = _dtNotGroutingRreason.NewRow();
                    newValue["DictionaryID"] = DBNull.Value;
                    newValue["DictionaryValue"] = " ";
                    newValue["DisplayNo"] = 0;
                    _dtNotGroutingRreason.Rows.InsertAt(newValue, 0);
                }
                // If the result had no tables, _dtNotGroutingRreason stays null and the column is
                // bound to null.
                NoGroutingRreason.ValueMember = "DictionaryID";
                NoGroutingRreason.DisplayMember = "DictionaryValue";
                NoGroutingRreason.DataSource = _dtNotGroutingRreason;
                #endregion
                #region 编辑，则绑定表格数据
                if (_formMode == Constant.FormMode.Edit)
                {
                    // In edit mode Result must unbox to int; 1 allows editing, and any other value
                    // locks the grid.
                    _canEdit = (int)result.Result == 1;
                    if (_canEdit)
                    {
                        lblNoGroutingRreason.Visible = true;
                        cboNoGroutingRreason.Visible = true;
                        btnNGRSetting.Visible = true;
                    }
                    else
                    {
                        // When editing is locked, the label replaces the text box, the group box
                        // shrinks by 30 pixels, and the grid moves up and grows by the same 30
                        // pixels.
                        txtGrouting1.Visible = true;
                        txtGrouting.Visible = false;
                        this.gbxInfo.Height = this.gbxInfo.Height - 30;
                        this.dgvDetail.Top = this.dgvDetail.Top - 30;
                        this.dgvDetail.Height = this.dgvDetail.Height + 30;
                    }

                    // Removing the dictionary table leaves the line and detail tables at indexes 0
                    // and 1, the layout that save and SetEditGrid expect.
                    result.Data.Tables.RemoveAt(0);

                    base.DataSource = result.Data;

                    if (base.DataSource != null && base.DataSource.Tables.Count == 2)
                    {
                        // Only the first line row is read; the summary and the grouting date both
                        // come from it.
                        DataRow row = base.DataSource.Tables[0].Rows[0];
                        txtGrouting.Text = string.Format("{0}({1})", row["GroutingLineCode"], row["MouldQuantity"]);
                        txtGrouting1.Text = txtGrouting.Text;
                        _groutingDate = Convert.ToDateTime(row["GroutingDate"]);

                        dgvDetail.DataSource = base.DataSource.Tables[1];
                        this.SetEditGrid();
                        dgvDetail.IsSetInputColumnsColor = true;
                        btnSave.Enabled = true;
                    }

                    if (!_canEdit)
                    {
                        // Appends the service message in red below the summary.
                        txtGrouting1.Text = txtGrouting1.Text + Environment.NewLine + Environment.NewLine + result.Message;
                        txtGrouting1.ForeColor = Color.Red;
                    }

                    dgvDetail.Focus();
                }
                #endregion
                #region 新增，绑定日期
                else
                {
                    // In add mode Result is the account date. It is also kept in _accountDate so
                    // that a clear can restore the label.
                    if (result.Result != null)
                    {
                        _accountDate = Convert.ToDateTime(result.Result);
                        _groutingDate = _accountDate;
                    }
                }
                #endregion
                this.lblGroutingDateValue.Text = _groutingDate.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取生产注浆明细
        /// </summary>
        /// <param name="groutingDate">注浆日期</param>
        /// <param name="groutingLineIDs">成型线IDs</param>
        /// <returns>生产注浆明细数据集</returns>
        private DataSet GetGroutingDailyInfo(DateTime? groutingDate, string groutingLineIDs)
        {
            try
            {
                ServiceResultEntity result = this.DoAsync(() =>
                {
                    return PMModuleProxyNew.Service.GetFPM0102_GroutingLine(groutingDate, groutingLineIDs);
                });

                // The date is chosen in this order: the service Result, then the requested date's
                // Date part, then today. The label is updated even if the call fails.
                if (result.Result != null)
                {
                    _groutingDate = Convert.ToDateTime(result.Result);
                }
                else if (groutingDate != null)
                {
                    _groutingDate = ((DateTime)groutingDate).Date;
                }
                else
                {
                    _groutingDate = DateTime.Now.Date;
                }

                this.lblGroutingDateValue.Text = _groutingDate.ToString("yyyy-MM-dd");

                // Any non-success status shows the message and returns null; callers check for
                // null before they bind.
                if (result.Status != Constant.ServiceResultStatus.Success)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.E_PUB_0005, new string[] { result.Message });
                    return null;
                }

                return result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置可编辑Grid
        /// </summary>
        private void SetEditGrid()
        {
            // Row locks apply only in edit mode; in add mode every editable column stays open.
            if (_formMode == Constant.FormMode.Edit)
            {
                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    // Rows with DeliverFlag "1" get their logo, flag and reason cells locked.
                    object deliverFlag = ((System.Data.DataRowView)(row.DataBoundItem))["DeliverFlag"];
                    if (deliverFlag != null && "1" == deliverFlag.ToString())
                    {
                        row.Cells["colLogo"].ReadOnly = true;
                        row.Cells["GroutingFlag"].ReadOnly = true;
                        row.Cells["NoGroutingRreason"].ReadOnly = true;
                    }

                    object barCode = row.Cells["BarCode"].Value;
                    object scrapFlag = row.Cells["ScrapFlag"].Value;
                    // A non-blank bar code or a scrap flag of "1" locks the flag and reason cells
                    // and clears the reason.
                    if ((barCode != null && !string.IsNullOrWhiteSpace(barCode.ToString()))
                       || (scrapFlag != null && "1".Equals(scrapFlag.ToString())))
                    {
                        row.Cells["GroutingFlag"].ReadOnly = true;
                        row.Cells["NoGroutingRreason"].ReadOnly = true;
                        row.Cells["NoGroutingRreason"].Value = DBNull.Value;
                    }
                    else
                    {
                        // This follows the same rule as CellValueChanged: "0" opens the reason
                        // cell, and anything else clears and locks it.
                        if ("0" == row.Cells["GroutingFlag"].Value.ToString())
                        {
                            row.Cells["NoGroutingRreason"].ReadOnly = false;
                        }
                        else
                        {
                            row.Cells["NoGroutingRreason"].Value = DBNull.Value;
                            row.Cells["NoGroutingRreason"].ReadOnly = true;
                        }
                    }
                }

                // When editing is not allowed, the whole flag and reason columns are locked, on
                // top of the per-cell settings above.
                if (_canEdit == false)
                {
                    dgvDetail.Columns["GroutingFlag"].ReadOnly = true;
                    dgvDetail.Columns["NoGroutingRreason"].ReadOnly = true;
                }
            }
        }

        #endregion

        private void c_Button1_Click(object sender, EventArgs e)
        {
            // Applies the selected logo to every row whose logo cell is editable; in edit mode,
            // delivered rows are skipped.
            if (cmbLogo.SelectedIndex < 0)
            {
                return;
            }

            try
            {
                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    if (!row.Cells["colLogo"].ReadOnly)
                    {
                        row.Cells["colLogo"].Value = cmbLogo.SelectedValue;

                        DataRowView rowview = row.DataBoundItem as DataRowView;
                        if (rowview != null)
                        {
                            rowview.EndEdit();
                        }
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
