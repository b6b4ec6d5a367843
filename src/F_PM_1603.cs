/*
 * Lets a user search semi-test records, review each record's detail rows and approve or reject the
 * selected record. Load applies permissions, sets both date pickers to today, adds one detail
 * column per row of the TPC006 dictionary and fills the type dropdown from TPC007. A search
 * rebuilds _semiTestEntity from the condition controls and binds the result to the upper grid.
 * Changing the selection there loads that record's details into the lower grid. Approval checks
 * the row's timestamp, updates the record and then re-runs the search.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_1603 : DockPanelBase
    {
        /// <summary>
        /// Holds the form that Instance returns, so repeated access reuses one window; FormClosed
        /// clears it.
        /// </summary>
        private static F_PM_1603 _instance;
        public static F_PM_1603 Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a disposed instance is replaced just
                // like a missing one.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_1603();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Rebuilt by CreatesearchSemiTestEntity before every search and read inside the DoAsync
        /// delegate passed to SearchSemiTestList.
        /// </summary>
        private SemiTestEntity _semiTestEntity;

        public F_PM_1603()
        {
            // Must run first, because the lines after it set text on controls that it creates.
            InitializeComponent();
            //初始化标题栏
            Text = FormTitles.F_RM_1603;
            //初始化按钮名称
            tsbtnApprover.Text = ButtonText.TSBTN_AUDIT;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;

        }

        private void F_PM_1603_Load(object sender, EventArgs e)
        {
            try
            {

                //设置权限
                FormPermissionManager.FormPermissionControl(Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // Both pickers start at today's date at midnight; the search then adds one day to
                // the end date.
                dtpSemiTestDateStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                dtpSemiTestDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                DataSet DsDicType = (DataSet)DoAsync(delegate
                {
                    return SystemModuleProxy.Service.GetDictionaryData(0, "TPC006");
                });

                if (DsDicType != null && DsDicType.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < DsDicType.Tables[0].Rows.Count; i++)
                    {
                        // Each dictionary row becomes a detail column headed by its
                        // DictionaryValue and bound to "Col" plus its DictionaryID, so
                        // DictionaryID 5 binds to a data column named Col5.
                        DataGridViewTextBoxColumn dcol = new DataGridViewTextBoxColumn();
                        dcol.HeaderText = DsDicType.Tables[0].Rows[i]["DictionaryValue"].ToString();
                        dcol.DataPropertyName = "Col" + DsDicType.Tables[0].Rows[i]["DictionaryID"].ToString();
                        dgvSemiTestDetail.Columns.Add(dcol);
                    }
                }

                DataSet ds = (DataSet)DoAsync(delegate
                {
                    return SystemModuleProxy.Service.GetDictionaryData(0, "TPC007");
                });

                // With no rows the dropdown keeps a null DataSource, SelectedValue stays null and
                // searches omit the type filter.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    dropSemiTestType.DisplayMember = "DictionaryValue";
                    dropSemiTestType.ValueMember = "DictionaryID";
                    dropSemiTestType.DataSource = ds.Tables[0];
                }


            }
            catch (Exception ex)
            {
                // Errors are passed to ExceptionManager rather than rethrown, so the form still
                // opens with whatever setup completed.
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_PM_1603_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to its widest cell, header included, but only once per
            // click; later data does not resize the columns.
            dgvSemiTest.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvSemiTestDetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The criteria must be in the field before the delegate runs, since the delegate
                // reads _semiTestEntity rather than a local copy.
                CreatesearchSemiTestEntity();
                DataSet ds = (DataSet)DoAsync(delegate
                {
                    return PMModuleProxy.Service.SearchSemiTestList(_semiTestEntity);
                });
                if (ds != null)
                {
                    // On an empty result both grids are cleared, so details from an earlier
                    // selection do not remain; a null DataSet leaves both grids as they were.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvSemiTest.DataSource = null;
                        dgvSemiTestDetail.DataSource = null;
                        return;
                    }
                    else
                    {
                        // Binding new rows can raise SelectionChanged, which then loads the
                        // details of the new current row.
                        dgvSemiTest.DataSource = ds.Tables[0];
                    }
                }

            }
            catch (Exception ex)
            {
                btnSearch.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            dtpSemiTestDateStart.Value = DateTime.Today;
            dtpSemiTestDateEnd.Value = DateTime.Today;
            scbUser.ClearValue();
            // A null value makes CreatesearchSemiTestEntity skip the type filter.
            dropSemiTestType.SelectedValue = null;
            txtRemarks.Text = "";
        }

        private void dgvSemiTest_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSemiTest.CurrentCell != null)
                {
                    // Detail loading is skipped entirely while txtRemarks is read-only.
                    if (txtRemarks.ReadOnly) return;
                    // Cleared before the lookup, so an empty or failed result leaves no details
                    // from the previously selected record.
                    dgvSemiTestDetail.DataSource = null;
                    // The ID comes from the hidden SemiTestID column of the current row.
                    int SemiTestID = Convert.ToInt32(dgvSemiTest.Rows[dgvSemiTest.CurrentCell.RowIndex].Cells["SemiTestID"].Value.ToString());
                    DataSet ds = (DataSet)DoAsync(delegate
                    {
                        return PMModuleProxy.Service.SearchSemiTestInfo(SemiTestID);

                    });
                    if (ds != null)
                    {
                        // The grid is bound only when the first table has rows; otherwise it stays
                        // empty from the earlier clear.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            dgvSemiTestDetail.DataSource = ds.Tables[0];

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSemiTest.CurrentCell != null)
                {
                    int SemiTestID = Convert.ToInt32(dgvSemiTest.Rows[dgvSemiTest.CurrentCell.RowIndex].Cells["SemiTestID"].Value.ToString());

                    // The timestamp from the last search is sent with the ID; a result of -1 stops
                    // the approval with a message, and any other value lets it continue.
                    DateTime OPTimeStamp = Convert.ToDateTime(dgvSemiTest.Rows[dgvSemiTest.CurrentCell.RowIndex].Cells["OPTimeStamp"].Value);

                    int count = (int)DoAsync(delegate
                    {
                        return PMModuleProxy.Service.ValidateOPTimeStamp(SemiTestID, OPTimeStamp);
                    });

                    if (count == -1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W012, "半检数据", "审核"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Yes sends state 1, No sends state 2, and Cancel or closing the box changes
                    // nothing.
                    DialogResult result = MessageBox.Show(Messages.MSG_PM_Q002, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {

                        int state = (int)DoAsync(delegate
                        {
                            return PMModuleProxy.Service.UpdateSemiTestByID(SemiTestID, 1);

                        });

                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "半检数据", "审核"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Re-running the search reloads the grid, so each row carries fresh
                        // OPTimeStamp values for the next approval check.
                        btnSearch_Click(sender, e);

                    }
                    else if (result == DialogResult.No)
                    {
                        int state = (int)DoAsync(delegate
                        {
                            return PMModuleProxy.Service.UpdateSemiTestByID(SemiTestID, 2);

                        });
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "半检数据", "审核"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnSearch_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void CreatesearchReportEntity()
        {
            string beginDate = dtpSemiTestDateStart.Value.ToString("yyyy-MM-dd") + " 0:0:0";
            string endDate = dtpSemiTestDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";
        }

        /// <summary>
        /// Starts empty and is sent as TestUserIDS with every search.
        /// </summary>
        string purviews = string.Empty;
        /// <summary>
        /// 读取用户权限
        /// </summary>
        protected void getPurview()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CreatesearchSemiTestEntity()
        {
            // A new entity on each search keeps filters cleared since the previous search from
            // carrying over.
            _semiTestEntity = new SemiTestEntity();
            _semiTestEntity.TestUserIDS = purviews;
            _semiTestEntity.beginDate = Convert.ToDateTime(dtpSemiTestDateStart.Value);
            // One day is added so the whole end day counts: start and end both set to day D give
            // the range D 00:00 up to D+1 00:00.
            _semiTestEntity.endDate = Convert.ToDateTime(dtpSemiTestDateEnd.Value).AddDays(1);
            _semiTestEntity.Remarks = txtRemarks.Text.Trim();
            // A value of 0 means no user was chosen, so TestUserID is left unset and the search is
            // not limited to one user.
            if (scbUser.SearchedPKMember != 0)
            {
                _semiTestEntity.TestUserID = scbUser.SearchedPKMember;
            }
            if (dropSemiTestType.SelectedValue != null)
            {
                // SelectedValue holds the DictionaryID because ValueMember was set to that column
                // in Load.
                _semiTestEntity.SemiTestType = Convert.ToInt32(dropSemiTestType.SelectedValue);
            }
        }
    }
}
