/*
 * Records a kiln car passing a production step for a worker whose code has been verified, and adds
 * kiln selection when the step is the into-kiln step. On load, the form fetches the procedure and
 * shows and fills the kiln list only when its model type matches MODEL_TYPE_INTO_KILN. Pressing
 * Enter in the worker code box verifies the code against the procedure and stores the user ID in
 * _userID. Any later edit of the code clears that ID. Saving checks the worker, the kiln car code
 * and the kiln (for into-kiln only) in that order, then calls AddKilnCarProcedure and closes with
 * OK only on success.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 入窑、出窑、卸车
    /// </summary>
    public partial class F_PM_0602 : DKFormBase
    {
        #region Private variables

        /// <summary>
        /// 工序类型：入窑
        /// </summary>
        private const int MODEL_TYPE_INTO_KILN = 2;

        /// <summary>
        /// 工序ID
        /// </summary>
        private readonly int _procedureID;

        /// <summary>
        /// 已验证的工号的用户ID（未验证时为null）
        /// </summary>
        private int? _userID = null;

        /// <summary>
        /// 是否入窑工序（入窑时选择窑炉）
        /// </summary>
        private bool _isIntoKiln = false;

        #endregion

        #region Constructor

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="procedureID">工序ID</param>
        /// <param name="fromTitle">画面标题</param>
        public F_PM_0602(int procedureID, string fromTitle)
        {
            // InitializeComponent must run first because InitializeControls sets text on the
            // buttons and label it creates.
            InitializeComponent();
            _procedureID = procedureID;
            // The caller supplies the title, so one form can serve several procedures.
            Text = fromTitle;
            InitializeControls();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// 画面加载：入窑工序时显示窑炉
        /// </summary>
        private void F_PM_0602_Load(object sender, EventArgs e)
        {
            try
            {
                ProcedureEntity procedure = DoAsync(() => PMModuleProxy.Service.GetProcedureDataEntityByID(_procedureID));
                // A null procedure counts as a step that is not into-kiln, so the kiln stays
                // hidden and saving sends a null kiln code.
                _isIntoKiln = procedure != null && procedure.ModelType == MODEL_TYPE_INTO_KILN;
                lblKiln.Visible = _isIntoKiln;
                cboKiln.Visible = _isIntoKiln;
                if (!_isIntoKiln)
                {
                    // When the step is not into-kiln, cboKiln is left unbound, and btnSave_Click
                    // never reads it while _isIntoKiln is false.
                    return;
                }

                DataSet dsKiln = DoAsync(() => SystemModuleProxy.Service.GetKilnData(Convert.ToByte(Constant.ValueFlag.True)));
                cboKiln.DisplayMember = "KilnName";
                cboKiln.ValueMember = "KilnCode";
                // A null result or a result with no tables binds null and leaves the list empty,
                // so saving then stops at the kiln warning.
                cboKiln.DataSource = dsKiln != null && dsKiln.Tables.Count > 0 ? dsKiln.Tables[0] : null;
                // The worker picks the kiln; none is chosen at first.
                cboKiln.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// 工号变更：取消已验证的工号
        /// </summary>
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            // Editing the code cancels the earlier verification, so a changed code can never be
            // saved under the previous worker's ID.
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
                // Only Enter with a non-blank code starts verification; other keys pass through
                // unchanged because e.Handled is never set.
                if (e.KeyChar != '\r' || userCode == string.Empty)
                {
                    return;
                }
                CheckProcedureUserResult userResult = DoAsync(() => PMModuleProxy.Service.CheckProcedureUser(_procedureID, userCode));
                if (userResult == null)
                {
                    // A null result leaves _userID null without a message, and saving will then
                    // ask for the worker code.
                    return;
                }
                // A non-null ErrMsg means the code was rejected, so the earlier ID stays cleared
                // and focus returns for a retry.
                if (userResult.ErrMsg != null)
                {
                    MessageBox.Show(userResult.ErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUserCode.Focus();
                    return;
                }
                _userID = userResult.UserID;
                lblUserName.Text = userResult.UserName;
                // Focus moves to the next required field, which is the kiln for into-kiln steps
                // and the kiln car otherwise.
                if (_isIntoKiln)
                {
                    cboKiln.Focus();
                }
                else
                {
                    txtKilnCarCode.Focus();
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
                // The checks follow the order of the fields on screen, and each failure warns,
                // focuses that field and stops the save.
                if (_userID == null)
                {
                    ShowWarning("请输入工号。", txtUserCode);
                    return;
                }
                string kilnCarCode = txtKilnCarCode.Text.Trim();
                if (kilnCarCode == string.Empty)
                {
                    ShowWarning("请输入窑车。", txtKilnCarCode);
                    return;
                }
                string kilnCode = null;
                if (_isIntoKiln)
                {
                    // SelectedValue stays null while nothing is picked, because load sets
                    // SelectedIndex to -1.
                    if (cboKiln.SelectedValue == null)
                    {
                        ShowWarning("请选择窑炉。", cboKiln);
                        return;
                    }
                    kilnCode = cboKiln.SelectedValue.ToString();
                }

                // The checked ID is read once into a plain int so the service lambda does not
                // depend on the nullable field.
                int userID = _userID.Value;
                ServiceResultEntity result = DoAsync(() => PMModuleProxy.Service.AddKilnCarProcedure(
                    _procedureID, userID, kilnCode, kilnCarCode));
                // Only a Success status closes the form with OK. Any other status keeps it open so
                // the entries can be corrected.
                if (result != null && result.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show("保存成功。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                // A null result has no message of its own, so a generic failure text is shown.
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
        }

        /// <summary>
        /// 显示警告消息，焦点移到对应的控件
        /// </summary>
        private void ShowWarning(string message, Control control)
        {
            MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Focus goes to the control that failed, so the user can correct it at once.
            control.Focus();
        }

        #endregion
    }
}
