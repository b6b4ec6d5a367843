/*
 * Creates or edits one staff progress reward-or-penalty record in a dialog. The constructor fixes
 * the mode and record ID, Load fills the type list and, in edit mode, fetches the record from the
 * service and copies it into the controls, keeping its timestamp. Save validates the inputs,
 * builds an entity from the controls plus the stored ID and timestamp, sends it to the service and
 * branches on the returned status. On success the staff ID is added to StaffIDList and the dialog
 * closes with OK for the caller to read.
 */
using System;
using System.Collections.Generic;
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
    /// 进度考核奖惩（新建、编辑）
    /// </summary>
    public partial class F_PM_1105 : DKFormBase
    {
        #region Define

        /// <summary>
        /// 画面模式
        /// </summary>
        private readonly Constant.FormMode _formMode;

        /// <summary>
        /// 编辑的奖惩ID（新建时为-1）
        /// </summary>
        private readonly int _rapID;

        /// <summary>
        /// 编辑的奖惩读取时的时间戳
        /// </summary>
        private DateTime _opTimeStamp;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="formMode">画面模式</param>
        /// <param name="rapID">奖惩ID（新建时为-1）</param>
        public F_PM_1105(Constant.FormMode formMode, int rapID)
        {
            InitializeComponent();
            _formMode = formMode;
            _rapID = rapID;
            // Only Add gets the add title; every other mode shows the edit title.
            this.Text = formMode == Constant.FormMode.Add ? FormTitles.F_PM_1105_ADD : FormTitles.F_PM_1105_EDIT;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CANCEL;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 保存的奖惩的员工ID
        /// </summary>
        public List<int> StaffIDList { get; } = new List<int>();

        #endregion

        #region EventHandlers

        /// <summary>
        /// 窗体加载：编辑时显示该奖惩
        /// </summary>
        private void F_PM_1105_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits which staff the picker offers to rows matching this condition, so an edit
                // record whose staff falls outside it may not resolve.
                dkStaffName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";
                // Built locally: TypeID 1 is shown as reward and -1 as penalty, and the selected
                // TypeID is what Save sends as RAPType.
                DataTable rapType = new DataTable();
                rapType.Columns.Add("TypeID", typeof(int));
                rapType.Columns.Add("TypeName");
                rapType.Rows.Add(1, "奖励");
                rapType.Rows.Add(-1, "惩罚");
                cboRAPType.DataSource = rapType;
                cboRAPType.DisplayMember = "TypeName";
                cboRAPType.ValueMember = "TypeID";

                // In Add mode nothing is fetched, so _opTimeStamp keeps its default DateTime value
                // and is sent that way.
                if (_formMode == Constant.FormMode.Edit)
                {
                    PMProgressRAPEntity entity = DoAsync(() => PMModuleProxy.Service.GetStaffProgressRAPInfo(_rapID));
                    dkStaffName.UserCode = entity.StaffCode;
                    cboRAPType.SelectedValue = entity.RAPType;
                    txtReason.Text = entity.Reason;
                    dtpRAPDate.Value = entity.RAPDate;
                    txtRAPAmount.DataValue = entity.RAPAmount;
                    txtRemarks.Text = entity.Remarks;
                    // Kept so Save can send back, unchanged, the timestamp that was read with the
                    // record.
                    _opTimeStamp = entity.OPTimeStamp;
                }
            }
            catch (Exception ex)
            {
                // Errors from the fetch are reported with this form and method name instead of
                // escaping the event handler.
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
                // Checks run in order staff, reason, amount, and only the first failure is named;
                // e.g. with no staff and a blank reason the warning names only 员工. An amount that
                // is empty, zero or negative fails.
                string missing = dkStaffName.UserID == null ? "员工"
                    : txtReason.Text.Trim().Length == 0 ? "奖惩原因"
                    : txtRAPAmount.DataValue == null || txtRAPAmount.DataValue <= 0 ? "奖惩金额" : null;
                if (missing != null)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, missing), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // RAPID is -1 for a new record; the date loses its time part and text fields are
                // trimmed.
                PMProgressRAPEntity entity = new PMProgressRAPEntity
                {
                    RAPID = _rapID,
                    StaffID = dkStaffName.UserID.Value,
                    RAPType = Convert.ToInt32(cboRAPType.SelectedValue),
                    Reason = txtReason.Text.Trim(),
                    RAPDate = dtpRAPDate.Value.Date,
                    RAPAmount = txtRAPAmount.DataValue.Value,
                    Remarks = txtRemarks.Text.Trim(),
                    OPTimeStamp = _opTimeStamp,
                };
                PMResultEntity result = DoAsync(() => PMModuleProxy.Service.SaveStaffProgressRAPInfo(entity));
                // Any positive status means saved; -1 and -2 get their own warnings, and anything
                // else, including 0, gets the generic save-failed message.
                if (result.OperateStatus > 0)
                {
                    // The saved staff ID is recorded before closing with OK, so the caller can see
                    // who changed.
                    StaffIDList.Add(entity.StaffID);
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "进度考核奖惩", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (result.OperateStatus == -1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_HR_W003, "进度考核奖惩"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (result.OperateStatus == -2)
                {
                    MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "进度考核奖惩", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Validation, service and status failures that throw are reported here and leave
                // the dialog open.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion
    }
}
