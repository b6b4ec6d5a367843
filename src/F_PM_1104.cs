/*
 * Shows a filterable list of staff reward and punishment records and is the entry point for
 * creating, editing and disabling them. Load fills three filter combo boxes, each with a -99 "全部"
 * row meaning no filter, then applies permissions. Search turns the filters into a
 * SearchProgressRAPEntity through SetSearchProgressRAPEntity, queries PMModuleProxy through
 * DoAsync and binds the first returned table to dgvStaff. Add and edit open the F_PM_1105 dialog
 * and then list only the records whose IDs it returns, kept in _staffIDList until the next search
 * clears them. _selectedRowIndex, tracked by CellEnter, lets a search restore the selected row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.PMModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 进度考核奖惩
    /// </summary>
    public partial class F_PM_1104 : DockPanelBase
    {
        #region Define
        /// <summary>
        /// Backing field for Instance; FormClosed sets it back to null.
        /// </summary>
        private static F_PM_1104 _instance = null;
        /// <summary>
        /// DataGridView选中行索引
        /// </summary>
        private int _selectedRowIndex;
        /// <summary>
        /// 待进行操作的ID列表
        /// </summary>
        private int[] _staffIDList = null;

        #endregion


        #region Instance

        /// <summary>
        /// 单例
        /// </summary>
        public static F_PM_1104 Instance
        {
            // Lazily creates the form on first access; after the form closes, the next access
            // builds a new one because FormClosed cleared the field.
            get 
            {
                if (_instance == null)
                {
                    _instance = new F_PM_1104();
                }
                return _instance; 
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// InitializeComponent must run first because both following calls touch its controls; the
        /// grid has no rows yet, so edit starts disabled.
        /// </summary>
        public F_PM_1104()
        {
            InitializeComponent();
            SetFromTitleInfo();
            SetToolStripButtonEnable();
        }
        #endregion

        #region EventHandlers
      
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void F_PM_1104_Load(object sender, EventArgs e)
        {
            // The staff box filter set here replaces the designer's "StaffStatus = 2" condition,
            // so staff with status 1 or 2 can be chosen, both restricted to ValueFlag = 1.
            try
            {
                //DKStaffSearchBox
                dkStaffName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";
                //奖惩类型
                comRAPType.DataSource = GetRAPTypeInfo();
                // These member names must match the columns created in GetRAPTypeInfo, or the
                // combo cannot show text or yield values.
                comRAPType.DisplayMember = "TypeName";
                comRAPType.ValueMember = "TypeID";

                comSettlementFlag.DataSource = GetSettlementFlagInfo();
                comSettlementFlag.DisplayMember = "SettlementFlagName";
                comSettlementFlag.ValueMember = "SettlementFlagID";
                // 审核状态
                comAuditStatus.DataSource = GetAuditStatusInfo();
                // Member names use the "Auditstatus" spelling that GetAuditStatusInfo also writes
                // into the inserted "全部" row.
                comAuditStatus.DisplayMember = "AuditstatusName";
                comAuditStatus.ValueMember = "AuditstatusID";              

                // Permissions are applied last, keyed by the form's Name, using the current user's
                // right and function data.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                // Failures while loading are passed to ExceptionManager with the class name,
                // handler name and form title.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text,ex);
            }
        }

        /// <summary>
        /// 页面关闭
        /// </summary>
        private void F_PM_1104_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets Instance create a fresh form next time instead of returning the closed one.
            _instance = null;
        }



        /// <summary>
        /// 鼠标单击单元格
        /// </summary>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When the grid has no current cell the last index is kept; btnSearch_Click reads
                // it to reselect a row after reloading.
                if (dgvStaff.CurrentCell != null)//否则(0,0)
                {
                    _selectedRowIndex = dgvStaff.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Header cells (index -1) are ignored, and the edit button must be enabled and visible, so
        /// a double-click goes through the same status checks as clicking edit.
        /// </summary>
        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && tsbtnEdit.Enabled && tsbtnEdit.Visible == true)
            {
                tsbtnEdit_Click(sender, e);
            }
        }
        /// <summary>
        /// 新建
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode passes -1 as the record ID because no record exists yet.
                F_PM_1105 fPM = new F_PM_1105(FormMode.Add, -1);
                if (fPM.ShowDialog() == DialogResult.OK)
                {
                    // The IDs returned by the dialog narrow the next query to those records,
                    // combined with the current filter values.
                    _staffIDList=(fPM.StaffIDList).ToArray();
                    SearchProgressRAPEntity staffProgressRAPEntity = SetSearchProgressRAPEntity();
                    staffProgressRAPEntity.IDList = _staffIDList;
                    staffProgressRAPEntity.ValueFlag = ValueFlag.Valid.GetHashCode().ToString();
                    DataSet empowermentDataSet = (DataSet)DoAsync(delegate()
                    {
                        return PMModuleProxy.Service.SearcStaffAdminRAPInfo(staffProgressRAPEntity);
                    });
                    // The grid is replaced only when the first table has rows; an empty result
                    // leaves the previous rows on screen.
                    if (empowermentDataSet != null && empowermentDataSet.Tables.Count > 0)
                    {
                       
                        if (empowermentDataSet.Tables[0].Rows.Count > 0)
                        {
                            // Clears the old binding before the new table is assigned; unlike a
                            // search, base.DataSource is not updated here.
                            dgvStaff.DataSource = null;
                            dgvStaff.DataSource = empowermentDataSet.Tables[0];
                          
                            SetToolStripButtonEnable();
                            dgvStaff.ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 编辑
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvStaff.CurrentRow != null)
                {
                    // A row without an AUDITSTATUS value cannot be edited; the user gets a warning
                    // and no dialog opens.
                    if (dgvStaff.CurrentRow.Cells["AUDITSTATUS"].Value == null)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, " 审批状态错误"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    string status = dgvStaff.CurrentRow.Cells["AUDITSTATUS"].Value.ToString();
                    // Only unapproved records open for editing; the cell text must equal the
                    // enum's integer value written in decimal, since the comparison is made on
                    // strings.
                    if (((int)ApprovalStatus.Unapproved).ToString().Equals(status))
                    {
                        // The hidden RAPID column supplies the record key that edit mode loads.
                        int iD = Convert.ToInt32(dgvStaff.CurrentRow.Cells["RAPID"].Value);
                        F_PM_1105 fPM = new F_PM_1105(FormMode.Edit, iD);
                        if (fPM.ShowDialog() == DialogResult.OK)
                        {
                            // After a successful edit the list is narrowed to the IDs the dialog
                            // returns, the same way as after an add.
                            _staffIDList = (fPM.StaffIDList).ToArray();
                            SearchProgressRAPEntity staffProgressRAPEntity = SetSearchProgressRAPEntity();
                            staffProgressRAPEntity.IDList = _staffIDList;
                            staffProgressRAPEntity.ValueFlag = ValueFlag.Valid.GetHashCode().ToString();
                            DataSet empowermentDataSet = (DataSet)DoAsync(delegate()
                            {
                                return PMModuleProxy.Service.SearcStaffAdminRAPInfo(staffProgressRAPEntity);
                            });
                            if (empowermentDataSet != null && empowermentDataSet.Tables.Count > 0)
                            {

                                if (empowermentDataSet.Tables[0].Rows.Count > 0)
                                {
                                    dgvStaff.DataSource = null;
                                    dgvStaff.DataSource = empowermentDataSet.Tables[0];

                                    SetToolStripButtonEnable();
                                    dgvStaff.ReadOnly = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, " 审批状态错误"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 停用
        /// </summary>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the user answers Yes.
                DialogResult result = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该信息", "停用"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {

                    // The hidden RAPID of the current row identifies the record whose value flag
                    // the service changes.
                    int intRAPID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["RAPID"].Value);
                    PMResultEntity entity = (PMResultEntity)DoAsync(delegate()
                    {
                        return PMModuleProxy.Service.SetStaffProgressRAPValueFlag(intRAPID);
                    });
                    dgvStaff.ReadOnly = true;
                    // A positive OperateStatus means success and triggers a full search, which
                    // restores the selection by index; -1 and -3 get their own messages, and any
                    // other value, such as 0 or -2, gets the generic failure warning.
                    if (entity.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "进度考核奖惩", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        //查询数据
                        btnSearch_Click(sender, e);
                    }
                    else if (entity.OperateStatus == -1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W003, "进度考核奖惩"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (entity.OperateStatus == -3)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W004, "进度考核奖惩"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "进度考核奖惩", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to its widest cell, header included.
            dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 按条件检索按钮点击事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the add/edit ID list so this query uses only the filter values.
                _staffIDList = null;
                // Copies the index before rebinding, because rebinding can move the current cell
                // and fire CellEnter, which overwrites _selectedRowIndex.
                int selIndex = _selectedRowIndex;
                SearchProgressRAPEntity staffProgressRAPEntity  = SetSearchProgressRAPEntity();
                DataSet empowermentDataSet = (DataSet)DoAsync(delegate()
                {
                    return PMModuleProxy.Service.SearcStaffAdminRAPInfo(staffProgressRAPEntity);
                });
                if (empowermentDataSet != null)
                {
                    // The data set is also stored on the base panel, and the grid binds only table
                    // 0.
                    base.DataSource = empowermentDataSet;
                    if (base.DataSource != null && base.DataSource.Tables.Count > 0)
                    {
                        dgvStaff.DataSource = base.DataSource.Tables[0];
                        if (base.DataSource.Tables[0].Rows.Count <= 0)
                        {
                            // An empty result still rebinds the grid, so the old rows disappear,
                            // and the user is told nothing was found.
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (selIndex >= 0)//有选中行
                            {
                                // If rows were removed, the old index may be past the end; for
                                // example, index 5 with 4 rows selects the last row, index 3.
                                // AllowUserToAddRows is false, so Rows.Count equals the number of
                                // data rows.
                                if (selIndex >= empowermentDataSet.Tables[0].Rows.Count)
                                {
                                    //删除之后，会有2种情况：1.删除的是最后一行，需选中前面1行，2.不是最后一行，选中删除行上面的1行。
                                    dgvStaff.Rows[dgvStaff.Rows.Count - 1].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[dgvStaff.Rows.Count - 1].Cells["StaffName"];
                                }
                                else
                                {
                                    dgvStaff.Rows[selIndex].Selected = true;//设置选中行
                                    dgvStaff.CurrentCell = dgvStaff.Rows[selIndex].Cells["StaffName"];//设置焦点
                                }
                            }
                        }
                    }
                }
                // Runs whether or not data came back, so the edit button follows the grid's
                // current cell.
                SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 清空条件按钮点击事件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Empties the staff box, so SetSearchProgressRAPEntity adds no staff filter.
            dkStaffName.UserID = null;
            dkStaffName.UserCode = System.String.Empty;
            dkStaffName.UserName = System.String.Empty;
            dkStaffName.StaffEntity = null;
            // Index 0 is the -99 "全部" row in each combo's table, so these settings remove all
            // three filters.
            comRAPType.SelectedIndex = 0;
            comAuditStatus.SelectedIndex = 0;
            comSettlementFlag.SelectedIndex = 0;
        }

        #endregion


        #region Functions

        #region SetFromTitleInfo
        /// <summary>
        /// 设置窗口标题等
        /// </summary>
        private void SetFromTitleInfo()
        {
            //窗口标题
            this.Text = FormTitles.F_PM_1104;
            //操作按钮
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            // Texts from the shared ButtonText resources replace the designer texts.
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;

            //查询条件按钮
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // The group box title drops the "▼" suffix that the designer text carries.
            gbxCondition.Text = "查询条件";
         
        }

        #endregion

        /// <summary>
        /// 按钮使能
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // Only the presence of a current cell is checked here; the record's approval status is
            // checked when edit is clicked.
            if (dgvStaff.CurrentCell != null)
            {
                tsbtnEdit.Enabled = true;
            }
            else
            {
                tsbtnEdit.Enabled = false;
            }
        }


        #region GetRAPTypeInfo
        /// <summary>
        /// 获取奖惩类型信息
        /// </summary>
        private DataTable GetRAPTypeInfo()
        {
            // The columns are added without a type, so values are stored as strings, and -99
            // becomes "-99". SetSearchProgressRAPEntity converts them back: 1 is reward, -1 is
            // punishment.
            DataTable myTable = new DataTable();
            myTable.Columns.Add("TypeID");
            myTable.Columns.Add("TypeName");
            DataRow dr = myTable.NewRow();
            dr["TypeID"] = -99;
            dr["TypeName"] = "全部";
            myTable.Rows.Add(dr);
            dr = myTable.NewRow();
            dr["TypeID"] = "1";
            dr["TypeName"] = "奖励";
            myTable.Rows.Add(dr);
            dr = myTable.NewRow();
            dr["TypeID"] = "-1";
            dr["TypeName"] = "惩罚";
            myTable.Rows.Add(dr);
          
            return myTable;
        }
        #endregion

        #region GetAuditStatusInfo
        /// <summary>
        /// 获取审核状态信息
        /// </summary>
        public DataTable GetAuditStatusInfo()
        {
            // The audit status rows come from the user's cached system parameters; the "全部" row is
            // inserted at position 0, so it is the default selection and the one btnClearCondition
            // selects.
            DataTable dtblTemp = LogInUserInfo.CurrentUser.GetSystemParameterByName(SysCacheTable.AuditStatus);
            DataRow dr = dtblTemp.NewRow();
            dr["AuditstatusID"] = -99;
            dr["AuditstatusName"] = "全部";
            dtblTemp.Rows.InsertAt(dr, 0);
            return dtblTemp;
        }
        #endregion

        #region GetSettlementFlagInfo
        /// <summary>
        /// 获取结算标识
        /// </summary>
        private DataTable GetSettlementFlagInfo()
        {
            // Like the reward type table, values are strings: "0" is not settled, "1" is settled,
            // and "-99" means no filter.
            DataTable myTable = new DataTable();
            myTable.Columns.Add("SettlementFlagID");
            myTable.Columns.Add("SettlementFlagName");
            DataRow dr = myTable.NewRow();
            dr["SettlementFlagID"] = -99;
            dr["SettlementFlagName"] = "全部";
            myTable.Rows.Add(dr);
            dr = myTable.NewRow();
            dr["SettlementFlagID"] = "0";
            dr["SettlementFlagName"] = "未结算";
            myTable.Rows.Add(dr);
            dr = myTable.NewRow();
            dr["SettlementFlagID"] = "1";
            dr["SettlementFlagName"] = "已经结算";
            myTable.Rows.Add(dr);

            return myTable;
        }
        #endregion


        #region SetSearchProgressRAPEntity
        /// <summary>
        /// 获取检索条件值
        /// </summary>
        public SearchProgressRAPEntity SetSearchProgressRAPEntity()
        {
            // Every query asks for valid records only; each filter is added only when its control
            // holds a real value.
            SearchProgressRAPEntity staffProgressRAPEntity = new SearchProgressRAPEntity();
            staffProgressRAPEntity.ValueFlag = ValueFlag.Valid.GetHashCode().ToString();
            // A null UserID means no staff was picked, so every staff member matches.
            if (dkStaffName.UserID !=null)
            {
                staffProgressRAPEntity.StaffID = dkStaffName.UserID;
            }
            // The string "-99" converts to -99 and adds no filter; for example "-1" is sent as
            // RAPType -1.0.
            if (Convert.ToInt32(comRAPType.SelectedValue) != -99)
            {
                staffProgressRAPEntity.RAPType = Convert.ToDouble(comRAPType.SelectedValue);
            }
            // Settlement is compared and sent as text, so "0" or "1" passes through unchanged, and
            // a null selection adds no filter.
            if (comSettlementFlag.SelectedValue !=null && !(-99).ToString().Equals(comSettlementFlag.SelectedValue.ToString()))
            {
                staffProgressRAPEntity.SettlementFlag = comSettlementFlag.SelectedValue.ToString();
            }
            // Audit status is sent as an integer parsed from the combo's value column.
            if (Convert.ToInt32(comAuditStatus.SelectedValue) != -99)
            {
                staffProgressRAPEntity.AuditStatus = Convert.ToInt32(comAuditStatus.SelectedValue);

            }
            // An empty or null list adds no ID filter, so after a search, which clears the list,
            // the filters alone decide the result.
            if (_staffIDList != null && _staffIDList.Length != 0)
            {
                staffProgressRAPEntity.IDList = _staffIDList;  
            }
            return staffProgressRAPEntity;
        }
        #endregion

        #endregion

    }
}
