/*
 * Loads one grouting daily report by its ID and lets the user assign barcodes, scrap flags and
 * trademarks to its detail rows before saving the whole data set back through the PM service. The
 * ID comes from the constructor or from the F_PM_0105 dialog; InitializeData then fetches the
 * data, fills the header labels, binds Tables[1] to the grid and sets _canEdit from the service
 * result. SetEditGrid and the grid events keep each row's barcode, scrap and logo cells read-only
 * or editable from the grouting, delivery, original-barcode and scrap flags. After a successful
 * save the form clears itself and adds the ID to GroutingDailyIDs, so more reports can be handled
 * before it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.Controls;
using System.Text.RegularExpressions;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 绑定条码。
    /// </summary>
    public partial class F_PM_0103 : DKFormBase
    {
        /// <summary>
        /// 注浆日报ID。
        /// </summary>
        private int _dailyId;
        /// <summary>
        /// Grouting date read from the first header row in InitializeData; it is used only to fill
        /// the date label.
        /// </summary>
        private DateTime _groutingDate = DateTime.Now.Date;
        /// <summary>
        /// 能否编辑。
        /// </summary>
        private bool _canEdit = true;

        #region - 构造函数 -

        /// <summary>
        /// 初始化类<see cref="F_PM_0103"/>的新实例。
        /// </summary>
        public F_PM_0103()
            : this(0)
        { }

        /// <summary>
        /// 初始化类<see cref="F_PM_0103"/>的新实例。
        /// </summary>
        /// <param name="dailyID">日报ID。</param>
        public F_PM_0103(int dailyID)
        {
            // Controls must exist before InitializeControls sets their text and state; the data
            // itself is loaded later, in the Load event.
            InitializeComponent();
            this._dailyId = dailyID;

            this.InitializeControls();
        }

        #endregion - 构造函数 -

        #region - 属性 -

        /// <summary>
        /// 获得当前修改的注浆日报ID列表。
        /// </summary>
        public List<int> GroutingDailyIDs { get; private set; }

        #endregion - 属性 -

        #region - 事件 -
        #region - 窗体事件 -

        /// <summary>
        /// Binds the trademark lists first, so the grid's logo column can show names when
        /// InitializeData binds the detail rows.
        /// </summary>
        private void F_PM_0103_Load(object sender, EventArgs e)
        {
            try
            {
                this.lblGroutingDateValue.Text = String.Empty;
                /*绑定商标信息*/
                DataSet ds = (DataSet)SystemModuleProxy.Service.GetLogoInfo();
                if (ds != null && ds.Tables.Count > 0)
                {
                    this.cmbLogo.DataSource = ds.Tables[0];
                    this.cmbLogo.DisplayMember = "LogoNameCode";
                    this.cmbLogo.ValueMember = "LogoID";
                    // The grid column gets its own copy of the logo table, so it and the combo box
                    // are not bound to the same DataTable object.
                    this.collogo.DataSource = ds.Tables[0].Copy();
                    this.collogo.DisplayMember = "LogoNameCode";
                    this.collogo.ValueMember = "LogoID";
                }
                // With the parameterless constructor _dailyId is 0, and this call returns at once,
                // leaving an empty form until a report is picked from the toolbar.
                this.InitializeData();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion - 窗体事件 -

        #region - 指令事件 -

        private void tsbtnGrouting_Click(object sender, EventArgs e)
        {
            try
            {
                F_PM_0105 form = new F_PM_0105();

                // Cancelling the selection dialog leaves the current report and its unsaved edits
                // as they are.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Replaces the current report; InitializeData discards the old data set, so
                // unsaved changes to it are lost.
                this._dailyId = form.GroutingDailyID;
                this.InitializeData();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion - 指令事件 -

        #region - 表格事件 -

        private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // A checkbox change stays dirty until the cell is left; committing here makes
                // CellValueChanged run as soon as a scrap flag is clicked.
                if (this.dgvDetail.CurrentRow != null && this.dgvDetail.IsCurrentCellDirty)   //必须在DataGridView中的编辑完成后才能触发。
                {
                    if ("ScrapFlag".Equals(this.dgvDetail.Columns[this.dgvDetail.CurrentCell.ColumnIndex].Name))
                    {
                        this.dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Header-row notifications have RowIndex -1 and are ignored before any cell lookup.
        /// </summary>
        private void dgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            try
            {
                DataGridViewRow row = this.dgvDetail.Rows[e.RowIndex];

                if ("ScrapFlag".Equals(this.dgvDetail.Columns[e.ColumnIndex].Name))
                {
                    // A row that already had a barcode keeps its barcode cell as SetEditGrid left
                    // it, whatever its scrap flag.
                    object value = row.Cells["colOBarCode"].Value;

                    if ((value != null && value != DBNull.Value) && !string.IsNullOrWhiteSpace(value.ToString()))
                    {
                        return;
                    }
                    // The scrap column's TrueValue is "1"; marking a row scrapped erases and locks
                    // its barcode, and unmarking it reopens the cell only when _canEdit is true.
                    if ("1" == row.Cells["ScrapFlag"].Value.ToString())
                    {
                        row.Cells["BarCode"].ReadOnly = true;
                        row.Cells["BarCode"].Value = DBNull.Value;
                    }
                    else
                    {
                        //如果有编辑条码的权限则条码列可编辑。
                        if (this._canEdit)
                        {
                            row.Cells["BarCode"].ReadOnly = false;
                        }
                        else
                        {
                            row.Cells["BarCode"].ReadOnly = true;
                        }
                    }

                    this.dgvDetail.IsSetInputColumnsColor = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Reapplies the per-row read-only rules after a sort so they match the rows in their new
        /// order.
        /// </summary>
        private void dgvDetail_Sorted(object sender, EventArgs e)
        {
            this.SetEditGrid();
        }

        #endregion - 表格事件 -

        #region - 工具栏事件 -

        /// <summary>
        /// Sizes every column to fit all its cells, including hidden ones and those scrolled out of
        /// view.
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvDetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion - 工具栏事件 -

        #region - 控件事件 -

        /// <summary>
        /// Does nothing while the start box is read-only or editing is not allowed, so Enter cannot
        /// bind barcodes then.
        /// </summary>
        private void txtBarCodeStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((this.txtBarCodeStart.ReadOnly) || !this._canEdit)
            {
                return;
            }

            // Enter in the start box runs the same binding as the button.
            if (e.KeyChar == '\r')
            {
                this.btnBindBarCode_Click(sender, e);
            }
        }

        /// <summary>
        /// 绑定条码。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBindBarCode_Click(object sender, EventArgs e)
        {
            // Without edit rights no barcode is generated, even if the method is reached from the
            // keyboard.
            if (!this._canEdit)
            {
                return;
            }

            try
            {
                string strStartBarCode = this.txtBarCodeStart.Text.Trim();

                if (strStartBarCode.Length <= 0)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Exception_Save_FormatError, this.lblBarCodeStart.Text);
                    this.txtBarCodeStart.Focus();
                    return;
                }

                // The code must end in at least ten digits; the prefix is either all letters or
                // any letters and digits ending in a letter, so the numeric part is the final run
                // of digits.
                string pattern = "^([a-zA-Z]*|[a-zA-Z0-9]*[a-zA-Z]+)([0-9]{10,})$";
                Match barCodeMatch = Regex.Match(strStartBarCode, pattern);

                if (!barCodeMatch.Success)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Exception_InputError, strStartBarCode);
                    this.txtBarCodeStart.Focus();
                    return;
                }

                // Worked example: "A0000000123" gives prefix "A", digit text "0000000123", start
                // number 123 and pad width 10.
                string prefix = barCodeMatch.Groups[1].Value;
                string stringBarCode = barCodeMatch.Groups[2].Value;
                // Kept as a decimal so digit strings too long for int or long still count up.
                decimal index = Convert.ToDecimal(stringBarCode);
                int fill = stringBarCode.Length;

                // Rows are numbered in their current grid order, so sorting first changes which
                // row gets which code.
                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    // Rows with a locked barcode cell, no scrap value or a scrap flag of "1" are
                    // skipped and take no number, so the sequence stays unbroken across the rows
                    // that receive codes.
                    object barCodeFlag = row.Cells["ScrapFlag"].Value;

                    // 1 不能输入条码
                    if (row.Cells["BarCode"].ReadOnly || barCodeFlag == null || "1" == barCodeFlag.ToString())
                    {
                        continue;
                    }
                    // Continuing the example, the first eligible row gets "A0000000123" and the
                    // next "A0000000124"; padding never shortens, so 9999999999 + 1 yields an
                    // eleven-digit part.
                    string newBarCode = prefix + (index++).ToString().PadLeft(fill, '0');
                    row.Cells["BarCode"].Value = newBarCode;
                    // Ends the edit on the bound DataRow so the value is in the DataTable that is
                    // saved.
                    DataRowView rowView = row.DataBoundItem as DataRowView;

                    if (rowView != null)
                    {
                        rowView.EndEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 清除条码。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearBarCode_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtBarCodeStart.Clear();

                foreach (DataGridViewRow row in this.dgvDetail.Rows)
                {
                    // Only editable barcode cells are cleared; locked rows, such as those already
                    // bound or delivered, keep their codes.
                    if (row.Cells["BarCode"].ReadOnly)
                    {
                        continue;
                    }

                    row.Cells["BarCode"].Value = DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving needs a loaded report; after a successful save _dailyId is 0, so this
                // returns until another report is loaded.
                if (base.DataSource == null || this._dailyId <= 0)
                {
                    return;
                }

                //强制清空条码中的前后空格。

                DataTable dt = base.DataSource.Tables[1];

                foreach (DataRow row in dt.Rows)
                {
                    // Each barcode is trimmed and written back, and blank values become DBNull, so
                    // empty codes are stored as null.
                    string barCode = row["Barcode"].ToString().Trim();

                    if (string.IsNullOrWhiteSpace(barCode))
                    {
                        row["Barcode"] = DBNull.Value;
                    }
                    else
                    {
                        row["Barcode"] = barCode;

                        // Looks for the same code on another detail row; quotes are doubled for
                        // the filter expression, and the first duplicate found stops the save
                        // without calling the service.
                        DataRow[] findRows = dt.Select("Barcode = '" + barCode.Replace("'", "''") + "' AND GROUTINGDAILYDETAILID <> " + row["GROUTINGDAILYDETAILID"]);

                        if (findRows != null && findRows.Length > 0)
                        {
                            MessageBox.Show("注浆信息中有重复条码【" + barCode + "】", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                // The whole data set, header and detail tables, is sent in one service call.
                ServiceResultEntity result = this.DoAsync<ServiceResultEntity>(() => //异步执行服务。
                {
                    //提交数据
                    return (ServiceResultEntity)PMModuleProxyNew.Service.SetFPM0103Data(base.DataSource);
                });

                if (result.Status == Constant.ServiceResultStatus.Seccess)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Exception_Save_Success);

                    // The list stays null until the first successful save, so callers must check
                    // it for null.
                    if (this.GroutingDailyIDs == null)
                    {
                        this.GroutingDailyIDs = new List<int>();
                    }

                    this.GroutingDailyIDs.Add(this._dailyId);
                    // Resets the form to its empty state and disables Save, so the same report
                    // cannot be sent twice without loading it again.
                    this._dailyId = 0;
                    this.lblGroutingDateValue.Text = string.Empty;
                    this.txtGrouting.Text = null;
                    this.txtBarCodeStart.Clear();
                    this.dgvDetail.DataSource = null;
                    this.btnSave.Enabled = false;
                    return;
                }

                if (result.Status == Constant.ServiceResultStatus.Fail)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Exception_Save_Fail, result.Message);
                }

                // Reached after a failed or other non-success status; the data set is kept and the
                // read-only rules are reapplied.
                this.SetEditGrid();
            }
            catch (Exception ex)
            {
                this.SetEditGrid();
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion - 控件事件 -
        #endregion - 事件 -

        #region - 自定义方法 -

        /// <summary>
        /// 初始化控件。
        /// </summary>
        private void InitializeControls()
        {
            this.Text = FormTitles.F_PM_0103;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            // Only the columns defined in the designer are shown; nothing is added from the data
            // table's extra columns.
            this.dgvDetail.AutoGenerateColumns = false;
            this.lblGroutingDateValue.Text = string.Empty;
            this.btnBindBarCode.Text = ButtonText.BTN_BINDBARCODE;
            this.btnClearBarCode.Text = ButtonText.BTN_CLEARBARCODE;
            this.txtBarCodeStart.ReadOnly = true;
            this.btnBindBarCode.Enabled = false;
            this.btnClearBarCode.Enabled = false;
        }

        /// <summary>
        /// 初始化数据。
        /// </summary>
        private void InitializeData()
        {
            try
            {
                // An ID of zero or less means no report is chosen, and the current form state is
                // left untouched.
                if (this._dailyId <= 0)
                {
                    return;
                }

                this.DataSource = null;
                this.dgvDetail.DataSource = null;
                this.txtBarCodeStart.Clear();
                this.txtGrouting.Text = null;

                ServiceResultEntity result = this.DoAsync<ServiceResultEntity>(() =>
                {
                    return (ServiceResultEntity)PMModuleProxyNew.Service.GetFPM0103Data(this._dailyId);
                });

                if (result.Status == Constant.ServiceResultStatus.Fail)
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Exception_Save_Fail, result.Message);
                    return;
                }

                if (result.Status != Constant.ServiceResultStatus.Seccess)
                {
                    return;
                }

                // The service's Result value 1 grants barcode editing; any other value makes the
                // whole form read-only for barcodes.
                this._canEdit = (int)result.Result == 1;
                this.DataSource = result.Data;

                // Tables[0] holds the report header and must have at least one row; its grouting
                // date, line code and mould quantity fill the labels.
                DataRow row = result.Data.Tables[0].Rows[0];

                this._groutingDate = Convert.ToDateTime(row["GroutingDate"]);
                this.lblGroutingDateValue.Text = this._groutingDate.ToString("yyyy-MM-dd");

                if (this._canEdit)
                {
                    this.txtGrouting.Text = String.Format("{0}({1})", row["GroutingLineCode"], row["MouldQuantity"]);
                    this.txtGrouting.ForeColor = Color.Black;
                }
                else
                {
                    // When editing is refused, the service message follows the line information in
                    // red so the user sees why.
                    this.txtGrouting.Text = String.Format("{0}({1}) {2}", row["GroutingLineCode"], row["MouldQuantity"], result.Message);
                    this.txtGrouting.ForeColor = Color.Red;
                }

                // The grid edits Tables[1] of the same data set that btnSave_Click checks and
                // sends.
                this.dgvDetail.DataSource = result.Data.Tables[1];

                this.SetEditGrid();

                //有编辑条码的权限才可设置条码。
                if (this._canEdit)
                {
                    this.btnBindBarCode.Enabled = true;
                    this.txtBarCodeStart.ReadOnly = false;
                }
                else
                {
                    //控件的默认值设置。
                    this.btnBindBarCode.Enabled = false;
                    this.txtBarCodeStart.ReadOnly = true;
                }

                // Clear and Save are enabled even without edit rights, so scrap flags and logos
                // can still be changed and saved.
                this.btnClearBarCode.Enabled = true;
                this.btnSave.Enabled = true;
                this.txtBarCodeStart.Focus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置可编辑列。
        /// </summary>
        private void SetEditGrid()
        {
            // 注浆成功(注浆标志 = 1)，且送货成功的注浆信息(送货标志 = 1)，条码不能修改。
            //注浆失败(注浆标志 =0)时,条码不能设置。
            foreach (DataGridViewRow row in dgvDetail.Rows)
            {
                // A row whose grouting flag is not "1" gets neither a barcode nor a scrap flag.
                object groutingFlag = row.Cells["GroutingFlag"].Value;

                if (groutingFlag == null || "1" != groutingFlag.ToString())
                {
                    row.Cells["BarCode"].ReadOnly = true;
                    row.Cells["ScrapFlag"].ReadOnly = true;
                    continue;
                }

                object deliverFlag = row.Cells["DeliverFlag"].Value;

                // A delivered row also has its logo locked, which keeps btnNGRSetting_Click and
                // manual edits off it.
                if (deliverFlag != null && "1" == deliverFlag.ToString())
                {
                    row.Cells["BarCode"].ReadOnly = true;
                    row.Cells["ScrapFlag"].ReadOnly = true;
                    row.Cells["colLogo"].ReadOnly = true;
                    continue;
                }

                // A row that already had a barcode keeps it locked, but its scrap flag and logo
                // stay editable.
                object oldValue = row.Cells["colOBarCode"].Value;

                //已绑定过条码的不能修改
                if (oldValue != null && !string.IsNullOrWhiteSpace(oldValue.ToString()))
                {
                    row.Cells["BarCode"].ReadOnly = true;
                    continue;
                }

                // A scrapped row loses any barcode typed into it and stays locked until the scrap
                // flag is cleared.
                if ("1" == row.Cells["ScrapFlag"].Value.ToString())
                {
                    row.Cells["BarCode"].Value = DBNull.Value;
                    row.Cells["BarCode"].ReadOnly = true;
                }
                else if (!this._canEdit)
                {
                    row.Cells["BarCode"].ReadOnly = true;
                }
                else
                {
                    row.Cells["BarCode"].ReadOnly = false;
                }
            }

            this.dgvDetail.IsSetInputColumnsColor = true;
        }
        #endregion - 自定义方法 -

        private void btnNGRSetting_Click(object sender, EventArgs e)
        {
            // Without a selected trademark nothing changes.
            if (this.cmbLogo.SelectedIndex < 0)
                return;
            try
            {

                foreach (DataGridViewRow row in dgvDetail.Rows)
                {
                    // Copies the selected trademark to every row whose logo cell is editable; only
                    // delivered rows are locked by SetEditGrid.
                    if (row.Cells["colLogo"].ReadOnly)
                    {
                        continue;
                    }
                    row.Cells["colLogo"].Value = this.cmbLogo.SelectedValue;
                    DataRowView rowView = row.DataBoundItem as DataRowView;
                    if (rowView != null)
                    {
                        rowView.EndEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
