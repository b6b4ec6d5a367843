/*
 * A docked form for reviewing progress reward/penalty records: the user filters by staff,
 * reward/penalty type and settlement flag, and the search binds the first table returned by the
 * service to the grid. Approving works on the grid's current row. It opens the S_CMN_012 dialog,
 * sends the row's id and timestamp with the chosen state to the service, and on success runs the
 * search again. Two fields hold the form's state. _instance backs a single shared form and is
 * reset on close. _selectedRowIndex is written by CellEnter and read by the search to restore the
 * row position after a reload. Load must bind the combo boxes before the clear button can set
 * their SelectedIndex to 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.Controls;
using System.Reflection;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 进度奖惩审核
    /// </summary>
    public partial class F_PM_1106 : DockPanelBase
    {
        #region 定义类私有变量

        /// <summary>
        /// 获取窗体实例引用变量
        /// </summary>
        private static F_PM_1106 _instance;

        /// <summary>
        /// 选中行的索引
        /// </summary>
        private int _selectedRowIndex = 0;

        #endregion

        #region 构造函数

        /// <summary>
        /// 窗体的构造函数
        /// </summary>
        public F_PM_1106()
        {
            // SetFromTitleInfo writes Text on controls that InitializeComponent creates, so this
            // order is required or those fields are still null.
            InitializeComponent();
            SetFromTitleInfo();
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        /// 返回窗体的实例变量
        /// </summary>
        public static F_PM_1106 Instance
        {
            get
            {
                // Creates the form lazily. The same object is returned until FormClosed clears the
                // field, and the next access then builds a fresh form.
                if (_instance == null)
                {
                    _instance = new F_PM_1106();
                }
                return _instance;
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_1106_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer's filter (status 2 only) so the staff picker also offers
                // staff whose status is 1.
                this.dkStaffName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";

                // The table's first row is the "全部" entry with id -99, which becomes the initial
                // selection and means no type filter when the query is built.
                this.comRAPType.DataSource = this.GetRAPTypeInfo();
                this.comRAPType.DisplayMember = "TypeName";
                this.comRAPType.ValueMember = "TypeID";

                this.comSettlementFlag.DataSource = this.GetSettlementFlagInfo();
                this.comSettlementFlag.DisplayMember = "SettlementFlagName";
                this.comSettlementFlag.ValueMember = "SettlementFlagID";

                //检查用户权限
                FormPermissionManager.FormPermissionControl(this.Name, this,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                // Exceptions are handed to ExceptionManager with the class, method name and form
                // title instead of propagating out of the event.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体的Closed事件
        /// </summary>        
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_1106_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this reset, Instance would keep returning the closed form.
            _instance = null;
        }

        /// <summary>
        /// 选择单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvStaff.CurrentCell != null)
                {
                    // Remembered so btnSearch_Click can put the selection back on the same row
                    // index after the grid is rebound.
                    this._selectedRowIndex = this.dgvStaff.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 鼠标双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1 and are ignored. Requiring the approve button to be
            // enabled and visible means whatever disables or hides that button also blocks this
            // double-click shortcut.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && this.tsbtnApprover.Enabled && this.tsbtnApprover.Visible)
            {
                this.tsbtnApprover_Click(sender, e);
            }
        }

        #region 菜单操作按钮事件

        /// <summary>
        /// 员工审批按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row the click does nothing.
                if (this.dgvStaff.CurrentRow != null)
                {
                    #region 待审批项的信息
                    // RAPID and OPTIMESTAMP come from hidden grid columns. They are the only
                    // record fields placed in the entity sent to the service.
                    int rapIDValue = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["RAPID"].Value);
                    DateTime opTimestampValue = Convert.ToDateTime(this.dgvStaff.CurrentRow.Cells["OPTIMESTAMP"].Value);
                    PMProgressRAPEntity staffRAPEntity = new PMProgressRAPEntity();
                    staffRAPEntity.RAPID = rapIDValue;
                    staffRAPEntity.OPTimeStamp = opTimestampValue;
                    #endregion

                    S_CMN_012 sCMN012 = new S_CMN_012();

                    // Any result other than OK abandons the approval. HRApprovalState is read only
                    // after the dialog has closed.
                    if (sCMN012.ShowDialog() == DialogResult.OK)
                    {
                        bool approvalState = sCMN012.HRApprovalState;
                        // DoAsync returns object, so the service result is cast back to
                        // PMResultEntity.
                        PMResultEntity returnEntity = (PMResultEntity)this.DoAsync(() =>
                        {
                            return PMModuleProxy.Service.SaveStaffProgressRAPApprovalInfo(staffRAPEntity, approvalState);
                        });

                        // Status mapping: any positive value is success. -1 and -2 each have their
                        // own warning, and every other value (0, or below -2) shows the generic
                        // save-failed warning.
                        if (returnEntity.OperateStatus > 0)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, " 进度考核奖惩", "审核"),
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Re-running the search refreshes the grid, and its row-restore step
                            // keeps the selection near the approved record.
                            this.btnSearch_Click(sender, e);
                        }
                        else if (returnEntity.OperateStatus == -1)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_HR_W003, "进度考核奖惩"),
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (returnEntity.OperateStatus == -2)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012,
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "进度考核奖惩", "保存"),
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// “自适应列宽”菜单操作事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes every column to its widest cell, header included, across all rows.
            this.dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 菜单栏中关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion 菜单操作按钮事件

        #region 查询条件操作按钮事件

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                #region 查询之前记住行的位置
                // The index is copied before rebinding because assigning a new DataSource can move
                // the current cell and fire CellEnter, which would overwrite _selectedRowIndex.
                int selectedRowIndex = this._selectedRowIndex;
                #endregion
                SearchProgressRAPEntity searchProgressRAPEntity = this.SetSearchProgressRAPEntity();
                DataSet resultDataSet =
                    (DataSet)this.DoAsync(() => { return PMModuleProxy.Service.SearcStaffAdminRAPInfo(searchProgressRAPEntity); });

                if (resultDataSet != null)
                {
                    // A null result leaves both this property and the grid holding the previous
                    // data.
                    this.DataSource = resultDataSet;
                    if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                    {
                        // Only the first table of the returned set is shown.
                        this.dgvStaff.DataSource = this.DataSource.Tables[0];
                        if (this.DataSource.Tables[0].Rows.Count > 0)
                        {
                            #region 当查询之后恢复选中行的索引信息
                            if (selectedRowIndex >= 0)
                            {
                                // When the old position is past the end of the new result, the
                                // last row is chosen instead. For example, if row 7 was selected
                                // and 5 rows come back, row 4 is chosen. Rows.Count matches the
                                // table because AllowUserToAddRows is false.
                                if (selectedRowIndex >= resultDataSet.Tables[0].Rows.Count)
                                {
                                    this.dgvStaff.Rows[this.dgvStaff.Rows.Count - 1].Selected = true;
                                    // StaffName is used because it is a visible column, and
                                    // DataGridView refuses to make a cell in a hidden column
                                    // current.
                                    this.dgvStaff.CurrentCell = this.dgvStaff.Rows[this.dgvStaff.Rows.Count - 1].Cells["StaffName"];
                                }
                                else
                                {
                                    this.dgvStaff.Rows[selectedRowIndex].Selected = true;
                                    this.dgvStaff.CurrentCell = this.dgvStaff.Rows[selectedRowIndex].Cells["StaffName"];
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // The grid is already bound to the empty table at this point, so old
                            // rows are cleared before the no-data message appears.
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 清空条件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the staff picker completely: id, name, code and entity.
            this.dkStaffName.UserID = null;
            this.dkStaffName.UserName = string.Empty;
            this.dkStaffName.UserCode = string.Empty;
            this.dkStaffName.StaffEntity = null;
            // Index 0 is the "全部" row added in Load, so this relies on Load having bound both
            // tables first.
            this.comRAPType.SelectedIndex = 0;
            this.comSettlementFlag.SelectedIndex = 0;
        }

        #endregion 查询条件操作按钮事件
        #endregion 事件

        #region 控件文本设置

        /// <summary>
        /// 设置窗体Text属性，控件的Text属性
        /// </summary>
        private void SetFromTitleInfo()
        {
            // Replaces the designer's texts with shared resource strings. The group box caption
            // also loses its ▼ marker.
            this.tsbtnApprover.Text = ButtonText.TSBTN_APPROVER;

            this.Text = FormTitles.F_PM_1106;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
        }
        #endregion 控件文本设置

        #region 自定义方法

        /// <summary>
        /// 奖惩类型数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetRAPTypeInfo()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("TypeID");
            dataTable.Columns.Add("TypeName");
            DataRow newRow = dataTable.NewRow();
            // The column is created without a type and so holds strings. The int -99 is stored as
            // "-99", which matches the string comparison in SetSearchProgressRAPEntity.
            newRow["TypeID"] = -99;
            newRow["TypeName"] = "全部";
            dataTable.Rows.Add(newRow);

            newRow = dataTable.NewRow();
            // "1" is reward and "-1" is penalty. The selected value is later converted to double
            // for RAPType.
            newRow["TypeID"] = "1";
            newRow["TypeName"] = "奖励";
            dataTable.Rows.Add(newRow);

            newRow = dataTable.NewRow();
            newRow["TypeID"] = "-1";
            newRow["TypeName"] = "惩罚";
            dataTable.Rows.Add(newRow);

            return dataTable;
        }

        /// <summary>
        /// 结算标识
        /// </summary>
        /// <returns></returns>
        private DataTable GetSettlementFlagInfo()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("SettlementFlagID");
            dataTable.Columns.Add("SettlementFlagName");
            DataRow newRow = dataTable.NewRow();
            // The same -99 sentinel as the type list, meaning no settlement filter.
            newRow["SettlementFlagID"] = -99;
            newRow["SettlementFlagName"] = "全部";
            dataTable.Rows.Add(newRow);

            newRow = dataTable.NewRow();
            newRow["SettlementFlagID"] = "0";
            newRow["SettlementFlagName"] = "未结算";
            dataTable.Rows.Add(newRow);

            newRow = dataTable.NewRow();
            newRow["SettlementFlagID"] = "1";
            newRow["SettlementFlagName"] = "已经结算";
            dataTable.Rows.Add(newRow);

            return dataTable;
        }

        /// <summary>
        /// 设置查询数据对象
        /// </summary>
        public SearchProgressRAPEntity SetSearchProgressRAPEntity()
        {
            SearchProgressRAPEntity searchProgressRAPEntity = new SearchProgressRAPEntity();
            // An int's hash code is the int itself, so this yields the decimal string of the Valid
            // value.
            searchProgressRAPEntity.ValueFlag = Convert.ToInt32(Constant.ValueFlag.Valid).GetHashCode().ToString();

            // The audit status filter is always fixed to Accepted and is not exposed in the UI.
            searchProgressRAPEntity.AuditStatus = Convert.ToInt32(Constant.ApprovalStatus.Accepted);

            // An empty staff picker has no UserID, so StaffID stays unset and all staff are
            // searched.
            if (this.dkStaffName.UserID.HasValue)
            {
                searchProgressRAPEntity.StaffID = this.dkStaffName.UserID;
            }

            // A null selection or the -99 "全部" sentinel leaves RAPType unset.
            if (this.comRAPType.SelectedValue != null && (!"-99".Equals(this.comRAPType.SelectedValue.ToString())))
            {
                searchProgressRAPEntity.RAPType = Convert.ToDouble(this.comRAPType.SelectedValue);
            }

            if (this.comSettlementFlag.SelectedValue != null && (!"-99".Equals(this.comSettlementFlag.SelectedValue.ToString())))
            {
                // The settlement flag is passed as the string "0" or "1", not converted to a
                // number.
                searchProgressRAPEntity.SettlementFlag = this.comSettlementFlag.SelectedValue.ToString();
            }            
            return searchProgressRAPEntity;
        }
        #endregion 自定义方法

    }
}
