/*
 * Lets a user search semi-test detail records by goods, test user, grouting user, type, remarks
 * and a date range, and see the defect breakdown of the selected row. On load it applies form
 * permissions and caches the user's purview codes in _userPurviews. It also builds one defect-grid
 * column per dictionary entry and fills the type dropdown. Search builds a fresh
 * SemiTestDetailEntity from the filter controls and binds the first returned table to the detail
 * grid; moving the current row fetches that detail's defects into the lower grid. Add and Edit
 * open F_PM_1602 modally and rerun the search when it returns OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_1601 : Basics.DockPanel.DockPanelBase
    {
        /// <summary>
        /// Shared form handed out by Instance; FormClosed sets it back to null so the next access
        /// builds a new form.
        /// </summary>
        static F_PM_1601 _instance;
        /// <summary>
        /// Query filter, replaced on every search so values from an earlier search, such as
        /// SemiTestType (set only when a type is chosen), do not carry over.
        /// </summary>
        SemiTestDetailEntity semiTestDetailEntity = new SemiTestDetailEntity();
        /// <summary>
        /// Comma-joined purview codes filled by getPurview and sent with each search; stays empty
        /// when the service returns no rows.
        /// </summary>
        string _userPurviews = string.Empty;

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public F_PM_1601()
        {
            InitializeComponent();

            // Texts from the resource classes replace the designer texts; the group box caption is
            // set without its arrow marker.
            this.Text = FormTitles.F_PM_1601;
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// 只生成一个窗体实例，使每次操作的都是同一个窗体实例
        /// </summary>
        public static F_PM_1601 Instance
        {
            get
            {
                // The IsDisposed check also replaces a form that was disposed while the field
                // still pointed to it.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_1601();
                }
                return _instance;
            }
        }
        private void F_PM_1601_Load(object sender, EventArgs e)
        {
            try
            {
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // With auto-generation off, binding a DataTable fills only the designed columns
                // and the ones added below, matched by DataPropertyName.
                dgvSemiTestDetail.AutoGenerateColumns = false;
                dgvSemiTestDefect.AutoGenerateColumns = false;
                // Both pickers default to today at midnight; CreatesearchReportEntity later widens
                // them to whole days.
                dtpSemiTestDateStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                dtpSemiTestDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                // Runs before any search so _userPurviews is filled; if it throws, the catch below
                // reports it and the defect columns and type list are not built.
                getPurview();
                //半检缺陷DataGridView
                DataSet dataSet = (DataSet)DoAsync(() => SystemModuleProxy.Service.GetDictionaryData(0, "TPC006"));
                string i = string.Empty;
                string k = string.Empty;
                // Each dictionary row adds a column whose name and DataPropertyName are "Col" plus
                // its DICTIONARYID, headed by DICTIONARYVALUE; for example ID 12 gives column
                // Col12. Data shows there only if the defect query returns a field with that name.
                // The designer column dictionaryvalue stays alongside these.
                for (int J = 0; J < dataSet.Tables[0].Rows.Count; J++)
                {
                    i = "Col" + dataSet.Tables[0].Rows[J]["DICTIONARYID"].ToString();
                    k = dataSet.Tables[0].Rows[J]["DICTIONARYVALUE"].ToString();
                    dgvSemiTestDefect.Columns.Add(i, k);
                    dgvSemiTestDefect.Columns[i].DataPropertyName = i;
                }

                DataSet da = (DataSet)DoAsync(() => SystemModuleProxy.Service.GetDictionaryData(0, "TPC007"));
                // The dropdown is bound only when rows come back; otherwise SelectedValue stays
                // null and searches leave SemiTestType unset.
                if (da != null && da.Tables[0].Rows.Count > 0)
                {
                    dropSemiTestType.DisplayMember = "DictionaryValue";
                    dropSemiTestType.ValueMember = "DictionaryID";
                    dropSemiTestType.DataSource = da.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through ExceptionManager and the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
      
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_PM_1601_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // One-off fit to content, since both grids have IsAutoResizeColumns off.
            dgvSemiTestDetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvSemiTestDefect.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                CreatesearchReportEntity();
                DataSet dt = (DataSet)DoAsync(() => PMModuleProxy.Service.GetSearchSemiTestListModule(semiTestDetailEntity));

                // Both grids are cleared and Edit disabled first, so an empty result leaves no
                // stale rows to edit.
                dgvSemiTestDetail.DataSource = null;
                dgvSemiTestDefect.DataSource = null;
                this.tsbtnEdit.Enabled = false;
                if (dt != null && dt.Tables.Count > 0)
                {
                    if (dt.Tables[0].Rows.Count <= 0)
                    {
                        // Zero rows only shows a message; Edit stays disabled.
                        MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Binding can raise SelectionChanged, which then loads the defects of the
                        // new current row.
                        dgvSemiTestDetail.DataSource = dt.Tables[0];
                        this.tsbtnEdit.Enabled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Re-enables search after a failure.
                btnSearch.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the filters to their load-time defaults; the grids keep their data.
            this.scbGoods.ClearValue();
            this.scbCheckUser.ClearValue();
            this.scbUser.ClearValue();
            // A null value makes CreatesearchReportEntity skip SemiTestType.
            dropSemiTestType.SelectedValue = null;
            txtRemarks.Text = string.Empty;
            dtpSemiTestDateStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dtpSemiTestDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The parameterless F_PM_1602 is used for a new record; on OK the same search
                // reruns with the current filters.
                F_PM_1602 f = new F_PM_1602();
                DialogResult result = f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {

            try
            {
                if (this.dgvSemiTestDetail.CurrentRow != null)
                {
                    // The id comes from the hidden SemiTestID column of the current cell's row; a
                    // null cell throws and is reported by the catch below.
                    int i = Convert.ToInt32(dgvSemiTestDetail.Rows[dgvSemiTestDetail.CurrentCell.RowIndex].Cells["SemiTestID"].Value.ToString());
                    F_PM_1602 f = new F_PM_1602(i);

                    DialogResult result = f.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvSemiTestDetail_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSemiTestDetail.CurrentRow == null)
                {
                    return;
                }
                // The defect lookup runs only while txtRemarks is editable.
                if (txtRemarks.ReadOnly)
                {
                    return;
                }
                DataGridViewRow dgvr = this.dgvSemiTestDetail.CurrentRow;
                // The key comes from the hidden Semitestdetailid column; each selection change
                // makes one service call.
                int semiTestDetailId = Convert.ToInt32(dgvr.Cells["Semitestdetailid"].Value.ToString());
                DataSet dt = (DataSet)DoAsync(() => PMModuleProxy.Service.SearchSemiTestDetailInfo(semiTestDetailId));
                dgvSemiTestDefect.DataSource = null;
                if (dt != null && dt.Tables.Count > 0)
                {
                    if (dt.Tables[0].Rows.Count <= 0)
                    {
                        // An empty result shows this warning every time such a row is selected.
                        MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        dgvSemiTestDefect.DataSource = dt.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-enables both filter buttons after a failure.
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 创建查询对象
        /// </summary>
        private void CreatesearchReportEntity()
        {
            semiTestDetailEntity = new SemiTestDetailEntity();
            // CheckedPKMember of each search box supplies the chosen keys for goods, test user and
            // grouting user.
            semiTestDetailEntity.GoodsIDS = scbGoods.CheckedPKMember;
            semiTestDetailEntity.TestUserIDS = scbCheckUser.CheckedPKMember;
            semiTestDetailEntity.Remarks = txtRemarks.Text.Trim();
            semiTestDetailEntity.GroutingUserIDS = scbUser.CheckedPKMember;
            semiTestDetailEntity.UserPurviews = this._userPurviews;
            if (dropSemiTestType.SelectedValue != null)
            {
                semiTestDetailEntity.SemiTestType = Convert.ToInt32(dropSemiTestType.SelectedValue);
            }
            // Start becomes 00:00:00 and end 23:59:59 of the picked dates, so start and end on the
            // same day cover that whole day.
            string from = dtpSemiTestDateStart.Value.ToString("yyyy-MM-dd") + " 0:0:0";
            semiTestDetailEntity.SemiTestDateStart = Convert.ToDateTime(from);
            string end = dtpSemiTestDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";
            semiTestDetailEntity.SemiTestDateEnd = Convert.ToDateTime(end);
        }

        /// <summary>
        /// 用户权限代码
        /// </summary>
        protected void getPurview()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Called with the fixed argument 4 and the current user id; the first column of
                // each returned row is collected.
                DataSet dataSet = (DataSet)DoAsync(() => SystemModuleProxy.Service.GetUserPurview(4, LogInUserInfo.CurrentUser.UserID));
                if (dataSet != null)
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        // Each value gets a trailing comma; for rows A and B the builder holds
                        // "A,B," and the Substring below yields "A,B".
                        sb.Append(row[0].ToString() + ",");
                    }
                    // With no rows the builder is empty and _userPurviews keeps its previous
                    // value.
                    if (sb.Length!=0)
                    {
                        _userPurviews = sb.ToString().Substring(0, sb.Length - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures go to the caller; from load, that is its catch block.
                throw ex;
            }
        }

    }
}
