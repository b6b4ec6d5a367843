/*
 * Records piece work for one procedure: the operator's code is checked with the service first,
 * then product barcodes are scanned one at a time into an in-memory table shown in the grid, and
 * Save sends the checked user ID and every listed barcode in one call. _userID is the shared gate
 * between these steps. It is set only by a successful check on Enter and cleared whenever the code
 * text changes, so Save works only for the code currently on screen. _dtBarCode is both the grid's
 * data source and the list Save reads, so rows deleted in the grid are not saved. Every service
 * call goes through DoAsync, and handler exceptions go to ExceptionManager.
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
    /// 计件（一个工序：工号、扫描的条码）
    /// </summary>
    public partial class F_PM_2002 : DKFormBase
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
        public F_PM_2002(int procedureID, string fromTitle)
        {
            // InitializeComponent must run first, because the lines below set properties on the
            // controls it creates.
            InitializeComponent();
            _procedureID = procedureID;
            Text = fromTitle;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnClose.Text = ButtonText.BTN_CLOSE;
            lblUserName.Text = string.Empty;
            // These column names match the DataPropertyName values of the designer columns; with
            // AutoGenerateColumns off, the grid shows only those three columns, bound by these
            // names.
            _dtBarCode.Columns.Add("BarCode", typeof(string));
            _dtBarCode.Columns.Add("GoodsCode", typeof(string));
            _dtBarCode.Columns.Add("GoodsName", typeof(string));
            dgvBarCode.AutoGenerateColumns = false;
            dgvBarCode.DataSource = _dtBarCode;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// 工号变更：取消已验证的工号
        /// </summary>
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit, even retyping the same code, drops the checked user, so Save warns until
            // Enter is pressed again.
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
                // Only Enter with non-blank trimmed text starts the check; other keys pass through
                // to the text box unchanged.
                if (e.KeyChar != '\r' || userCode == string.Empty)
                {
                    return;
                }
                CheckProcedureUserResult userResult = DoAsync(() => PMModuleProxy.Service.CheckProcedureUser(_procedureID, userCode));
                // A non-null ErrMsg means the code was refused; _userID stays null because
                // TextChanged already cleared it.
                if (userResult.ErrMsg != null)
                {
                    ShowWarning(userResult.ErrMsg, txtUserCode);
                    return;
                }
                _userID = userResult.UserID;
                lblUserName.Text = userResult.UserName;
                // Focus moves to the barcode field so scanning can start right away.
                txtBarCode.Focus();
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
                // Only the first row of the first returned table is read; if it has no row,
                // Rows[0] throws and the catch below reports the error.
                DataRow result = DoAsync(() => PMModuleProxy.Service.CheckBarcode(_procedureID, barCode)).Tables[0].Rows[0];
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
                    // The Select filter above doubles single quotes, so barcode A'1 is matched as
                    // BarCode='A''1'.
                    _dtBarCode.Rows.Add(barCode, result[Constant.BarCodeResultTableColumns.GoodsCode.ToString()],
                        result[Constant.BarCodeResultTableColumns.GoodsName.ToString()]);
                }
                // The box is cleared after an add and after a duplicate, so the next scan starts
                // empty; a refused barcode is left in the box for correction.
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
                // CurrentRow is null when the grid is empty; otherwise its bound item is a view
                // over a row of _dtBarCode.
                DataRowView rowView = dgvBarCode.CurrentRow == null ? null : dgvBarCode.CurrentRow.DataBoundItem as DataRowView;
                if (rowView != null)
                {
                    // Removing the row from the table also removes it from the grid and from the
                    // next save.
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
                // The user is checked before the barcodes, so with both missing the warning asks
                // for the user code first.
                if (_userID == null)
                {
                    ShowWarning("请输入工号。", txtUserCode);
                    return;
                }
                if (_dtBarCode.Rows.Count == 0)
                {
                    ShowWarning("请扫描产品条码。", txtBarCode);
                    return;
                }
                int userID = _userID.Value;
                // Barcodes are collected in table row order, which is scan order minus any
                // deletions.
                string[] barCodes = new string[_dtBarCode.Rows.Count];
                for (int i = 0; i < barCodes.Length; i++)
                {
                    barCodes[i] = _dtBarCode.Rows[i]["BarCode"].ToString();
                }
                ServiceResultEntity result = DoAsync(() => PMModuleProxy.Service.AddProductionData(_procedureID, userID, barCodes));
                if (result.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show("保存成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes the modal form with OK; on failure the form
                    // stays open and the list is kept for another try.
                    DialogResult = DialogResult.OK;
                    return;
                }
                MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 显示警告消息，焦点移到对应的控件
        /// </summary>
        private void ShowWarning(string message, Control control)
        {
            // The message box blocks until it is closed, so focus moves only after the user
            // dismisses it.
            MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            control.Focus();
        }

        #endregion
    }
}
