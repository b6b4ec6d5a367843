/*
 * Records the loading of products onto a kiln car. The load handler fills the kiln and position
 * drop-downs from the services. The worker's code is checked on Enter and kept in _userID, and
 * each barcode scanned on Enter is checked by the service and added once to _dtBarCode, which the
 * grid displays. Any edit to the worker code drops that check, so the code must be confirmed again
 * before saving. Save checks the user, kiln car code, position and at least one barcode, sends
 * them with the procedure ID in a single call, and closes with OK only when the service reports
 * success.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 装窑车
    /// </summary>
    public partial class F_PM_0502 : DKFormBase
    {
        #region Private variables

        /// <summary>
        /// 工序ID
        /// </summary>
        private readonly int _procedureID;

        /// <summary>
        /// 已验证的工号的用户ID（未验证时为null）
        /// </summary>
        private int? _userID = null;

        /// <summary>
        /// 扫描的产品条码（BarCode、GoodsCode、GoodsName）
        /// </summary>
        private readonly DataTable _dtBarCode = new DataTable();

        #endregion

        #region Constructor

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="procedureID">工序ID</param>
        /// <param name="fromTitle">画面标题</param>
        public F_PM_0502(int procedureID, string fromTitle)
        {
            // InitializeComponent creates the controls, so it must run before InitializeControls,
            // which sets their text and binds the grid to _dtBarCode.
            InitializeComponent();
            _procedureID = procedureID;
            // The caption comes from the caller rather than being fixed in this form.
            Text = fromTitle;
            InitializeControls();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// 画面加载：窑炉和窑车位置的下拉框
        /// </summary>
        private void F_PM_0502_Load(object sender, EventArgs e)
        {
            try
            {
                // The kiln query receives Constant.ValueFlag.True converted to a byte. Only the
                // first table is bound, and a missing or empty data set binds null, which leaves
                // the drop-down without items.
                DataSet dsKiln = DoAsync(() => SystemModuleProxy.Service.GetKilnData(Convert.ToByte(Constant.ValueFlag.True)));
                BindComboBox(cboKiln, dsKiln != null && dsKiln.Tables.Count > 0 ? dsKiln.Tables[0] : null, "KilnName", "KilnCode");
                // Positions come from the data dictionary for type TPC_TPC003. DictionaryID
                // becomes the value, which Save later converts to an int.
                DataTable dtPosition = DoAsync(() => CommonModuleProxy.Service.GetDataDictionaryByType(Constant.TPC_TPC003));
                BindComboBox(cboKilnCarPosition, dtPosition, "DictionaryValue", "DictionaryID");
            }
            catch (Exception ex)
            {
                // Failures go to ExceptionManager with the form and handler name instead of
                // escaping the event.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 工号变更：取消已验证的工号
        /// </summary>
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit, even one typed right after a successful check, drops the verified user, so
            // Save never proceeds with a code other than the one last checked.
            _userID = null;
            lblUserName.Text = string.Empty;
        }

        /// <summary>
        /// 工号验证（回车）
        /// </summary>
        private void txtUserCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string userCode = txtUserCode.Text.Trim();
                // Only Enter on non-blank text starts the check; other keys fall through to normal
                // typing.
                if (e.KeyChar != '\r' || userCode == string.Empty)
                {
                    return;
                }
                // The service checks the code against this procedure. A null result ends quietly,
                // and a non-null ErrMsg is shown with focus back on the code box; in both cases
                // _userID stays null.
                CheckProcedureUserResult userResult = DoAsync(() => PMModuleProxy.Service.CheckProcedureUser(_procedureID, userCode));
                if (userResult == null)
                {
                    return;
                }
                if (userResult.ErrMsg != null)
                {
                    ShowWarning(userResult.ErrMsg, txtUserCode);
                    return;
                }
                _userID = userResult.UserID;
                lblUserName.Text = userResult.UserName;
                // On success focus moves to the kiln drop-down so the worker continues down the
                // form.
                cboKiln.Focus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 产品条码验证（回车）
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string barCode = txtBarCode.Text.Trim();
                if (e.KeyChar != '\r' || barCode == string.Empty)
                {
                    return;
                }
                // The first row of the result carries WarningMSG, GoodsCode and GoodsName. A
                // missing table or no rows leaves the box unchanged with no message.
                DataSet ds = DoAsync(() => PMModuleProxy.Service.CheckBarcode(_procedureID, barCode));
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                DataRow result = ds.Tables[0].Rows[0];
                // A non-empty WarningMSG refuses the barcode; {0} is the barcode, {1} the field label.
                string warning = result[Constant.BarCodeResultTableColumns.WarningMSG.ToString()].ToString();
                if (warning != string.Empty)
                {
                    ShowWarning(string.Format(warning, barCode, "产品条码"), txtBarCode);
                    return;
                }

                // A barcode already listed is not added twice.
                if (_dtBarCode.Select("BarCode='" + barCode.Replace("'", "''") + "'").Length == 0)
                {
                    // This is reached only when Select found no match. The filter doubles single
                    // quotes, so a barcode A'1 is matched as BarCode='A''1' instead of breaking
                    // the expression.
                    DataRow row = _dtBarCode.NewRow();
                    row["BarCode"] = barCode;
                    row["GoodsCode"] = result[Constant.BarCodeResultTableColumns.GoodsCode.ToString()];
                    row["GoodsName"] = result[Constant.BarCodeResultTableColumns.GoodsName.ToString()];
                    _dtBarCode.Rows.Add(row);
                }
                // The box is cleared and refocused for the next scan whether the barcode was new
                // or already listed.
                txtBarCode.Clear();
                txtBarCode.Focus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 删除当前的条码
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty. Because the grid is bound to
                // _dtBarCode, its row is a DataRowView, and removing the underlying row also
                // removes it from the grid.
                DataRowView rowView = dgvBarCode.CurrentRow == null ? null : dgvBarCode.CurrentRow.DataBoundItem as DataRowView;
                if (rowView != null)
                {
                    _dtBarCode.Rows.Remove(rowView.Row);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string kilnCarCode = txtKilnCarCode.Text.Trim();
                // Each check shows its message and stops at the first that fails.
                if (!CheckInput(_userID != null, "请输入工号。", txtUserCode)
                    || !CheckInput(kilnCarCode != string.Empty, "请输入窑车。", txtKilnCarCode)
                    || !CheckInput(cboKilnCarPosition.SelectedValue != null, "请选择窑车位置。", cboKilnCarPosition)
                    || !CheckInput(_dtBarCode.Rows.Count > 0, "请扫描产品条码。", txtBarCode))
                {
                    return;
                }
                // The first check above ensures _userID has a value here.
                int userID = _userID.Value;
                // The kiln is not among the checks, so an unselected kiln is sent as null.
                string kilnCode = cboKiln.SelectedValue == null ? null : cboKiln.SelectedValue.ToString();
                // SelectedValue is the DictionaryID bound in the load handler.
                int position = Convert.ToInt32(cboKilnCarPosition.SelectedValue);
                // Barcodes are copied in table order, so three scanned rows become a three-element
                // array.
                string[] barCodes = new string[_dtBarCode.Rows.Count];
                for (int i = 0; i < barCodes.Length; i++)
                {
                    barCodes[i] = _dtBarCode.Rows[i]["BarCode"].ToString();
                }
                ServiceResultEntity result = DoAsync(() => PMModuleProxy.Service.AddLoadingKilnCar(
                    _procedureID, userID, kilnCode, kilnCarCode, position, barCodes));
                // On success the form closes with OK. Otherwise the service's message, or a
                // generic one for a null result, is shown and the form stays open with its input
                // so the worker can retry.
                if (result != null && result.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show("保存成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                MessageBox.Show(result == null ? "保存失败。" : result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControls()
        {
            btnSave.Text = ButtonText.BTN_SAVE;
            btnClose.Text = ButtonText.BTN_CLOSE;
            lblUserName.Text = string.Empty;

            // These column names must match the strings used in the barcode handler and in Save.
            // With AutoGenerateColumns off, the grid adds no columns of its own for these fields.
            _dtBarCode.Columns.Add("BarCode", typeof(string));
            _dtBarCode.Columns.Add("GoodsCode", typeof(string));
            _dtBarCode.Columns.Add("GoodsName", typeof(string));
            dgvBarCode.AutoGenerateColumns = false;
            dgvBarCode.ReadOnly = true;
            dgvBarCode.DataSource = _dtBarCode;
        }

        /// <summary>
        /// 绑定下拉框（初始为未选择）
        /// </summary>
        private static void BindComboBox(ComboBox comboBox, DataTable data, string displayMember, string valueMember)
        {
            // DisplayMember and ValueMember are set before DataSource so the binding uses them as
            // soon as the data is attached.
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = data;
            // Nothing is chosen at first: the worker picks the kiln and the position.
            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// 显示警告消息，焦点移到对应的控件
        /// </summary>
        private void ShowWarning(string message, Control control)
        {
            // Both service warnings and failed input checks come through here, so every warning
            // returns focus to the control it concerns.
            MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            control.Focus();
        }

        /// <summary>
        /// 输入检查：不满足时显示警告消息
        /// </summary>
        private bool CheckInput(bool isValid, string message, Control control)
        {
            // isValid is returned unchanged so Save can chain the checks with ||.
            if (!isValid)
            {
                ShowWarning(message, control);
            }
            return isValid;
        }

        #endregion
    }
}
