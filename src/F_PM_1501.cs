/*
 * Queries finished-product records and shows them in a read-only grid. Load sets all four date
 * pickers to today. The search button builds a request from the on-screen filters, laid over the
 * conditions entity kept from the F_PM_1502 dialog, and sends it to the PM service through
 * DoAsync. The first returned table is then bound to the grid. A static singleton is handed out by
 * Instance and dropped on FormClosed. getPurview turns the user's production-line permissions into
 * a comma-separated string for the production-line search box.
 */
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 产成品管理
    /// </summary>
    public partial class F_PM_1501 : DockPanelBase
    {

        #region 初始化参数

        /// <summary>
        /// 设置窗体单例
        /// </summary>
        private static F_PM_1501 _instance;

        /// <summary>
        /// Builds a new form when none exists or the previous one has been disposed, so callers get
        /// a usable form even after it was closed.
        /// </summary>
        public static F_PM_1501 Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_1501();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Carries the extra conditions chosen in F_PM_1502 between searches; each search writes
        /// the on-screen filters onto it before sending.
        /// </summary>
        SearchFinishedProductEntity _finishedProductionEntity = new SearchFinishedProductEntity();

        /// <summary>
        /// Empty until getPurview finds at least one permitted production line; it then holds their
        /// IDs joined by commas.
        /// </summary>
        private string _productionLinePurviews = string.Empty;
        private string _groutingLinePurviews = string.Empty;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PM_1501()
        {
            // Must run first, since the lines below set text on controls it creates; the group box
            // text replaces the designer's "查询条件 ▼".
            InitializeComponent();
            //按钮文本
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
            //窗体标题
            this.Text = FormTitles.F_PM_1501;
        }
        #endregion

        #region 页面Load事件
        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_1501_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the grid to the designer columns, which bind by DataPropertyName, so extra
                // columns in the returned table are not shown.
                dgvFinishedProduction.AutoGenerateColumns = false;

                //控制界面按钮权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                //设置查询条件初始值
                //创建时间
                dtpCreateTimeStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // The pickers hold a date at midnight;
                // CreatesearchFinishedProductionDataRequestEntity widens each pair to whole days.
                dtpCreateTimeEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                //账务日期
                dtpAccountDateStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                dtpAccountDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            }
            catch (Exception ex)
            {
                // Exceptions are handed to ExceptionManager rather than escaping the Load event.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        #endregion

        #region 查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads every on-screen filter at click time, so edits made after the last search
                // take effect.
                SearchFinishedProductEntity requestFinishedEntity = CreatesearchFinishedProductionDataRequestEntity();

                // The service call runs through the base DoAsync helper, and its object result is
                // cast to DataSet.
                DataSet ds = (DataSet)base.DoAsync(() =>
                {
                    return PMModuleProxy.Service.GetFinishedProductionData(requestFinishedEntity);
                });

                // A null result leaves the grid as it was, with no message.
                if (ds != null)
                {
                    // Only Tables[0] is read. An empty table shows the no-data message and clears
                    // the grid so rows from an earlier search do not linger.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show(Basics.BaseResources.Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.dgvFinishedProduction.DataSource = null;
                        return;
                    }

                    dgvFinishedProduction.DataSource = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                // Both buttons are set enabled on failure so the user can retry or clear the
                // conditions.
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 点击小叉关闭，必须要做如下处理：
        /// <summary>
        /// 页面关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_1501_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static field makes the next Instance call create a fresh form.
            _instance = null;
        }
        #endregion

        #region    关闭页面

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region  弹出窗体

        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current conditions; its result replaces them only when it
            // closes with OK, and a cancel keeps the earlier ones.
            F_PM_1502 searchCondition = new F_PM_1502();
            searchCondition.searchFinishedProductionEntity = _finishedProductionEntity;
            if (searchCondition.ShowDialog() == DialogResult.OK)
            {
                _finishedProductionEntity = searchCondition.searchFinishedProductionEntity;
            }
        }
        #endregion

        #region 清空条件

        /// <summary>
        /// Resets every on-screen filter, and sets the date pickers back to today as Load does. The
        /// conditions held from F_PM_1502 are not reset here.
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            //产品条码
            txtBarCode.Text = string.Empty;
            //成型线类型
            scbGMouldType.ClearValue();
            //产品名称
            scbGoods.ClearValue();
            //成型线
            scbGroutingLine.ClearValue();
            //生产线
            dkproductionLineSearchBox.ClearControl();
            //创建时间
            dtpCreateTimeStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dtpCreateTimeEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            //账务日期
            dtpAccountDateStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dtpAccountDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
        #endregion

        #region 自适应列宽

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes every column to fit all its cells, including rows scrolled out of view.
            dgvFinishedProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        #endregion

        #region 生成数据请求实体

        /// <summary>
        /// 生成数据请求实体
        /// </summary>
        /// <returns></returns>
        private SearchFinishedProductEntity CreatesearchFinishedProductionDataRequestEntity()
        {
            // Starts from the more-conditions kept from F_PM_1502; the on-screen ones are set on it.
            SearchFinishedProductEntity requestFinishedEntity = _finishedProductionEntity;
            //产品条码
            requestFinishedEntity.BarCode = txtBarCode.Text.Trim();
            //生产线
            requestFinishedEntity.ProductionLineIDS = dkproductionLineSearchBox.ProductionLineIDS;
            //成型线类型
            requestFinishedEntity.GMouldTypeIDS = scbGMouldType.CheckedPKMember;
            //产品名称
            requestFinishedEntity.GoodsIDS = scbGoods.CheckedPKMember;
            //成型线
            requestFinishedEntity.GroutingLineIDS = scbGroutingLine.CheckedPKMember;
            //创建时间
            string createTimeStart = dtpCreateTimeStart.Value.ToString("yyyy-MM-dd") + " " + "0" + ":" + "0" + ":" + "0";
            // For a chosen day, the string is that day's "yyyy-MM-dd" text plus " 0:0:0", which
            // Convert.ToDateTime parses as midnight under the current culture.
            requestFinishedEntity.CreateTimeStart = Convert.ToDateTime(createTimeStart);

            string createTimeEnd = dtpCreateTimeEnd.Value.ToString("yyyy-MM-dd") + " " + "23" + ":" + "59" + ":" + "59";
            // The end picker's day gets 23:59:59, so a range whose start and end are the same day
            // covers that whole day up to its last full second.
            requestFinishedEntity.CreateTimeEnd = Convert.ToDateTime(createTimeEnd);

            //账务日期
            string accountDateStart = dtpAccountDateStart.Value.ToString("yyyy-MM-dd") + " " + "0" + ":" + "0" + ":" + "0";
            requestFinishedEntity.AccountDateStart = Convert.ToDateTime(accountDateStart);

            string accountDateEnd = dtpAccountDateEnd.Value.ToString("yyyy-MM-dd") + " " + "23" + ":" + "59" + ":" + "59";
            // The same start-of-day and end-of-day widening as for creation time is applied to the
            // account-date range.
            requestFinishedEntity.AccountDateEnd = Convert.ToDateTime(accountDateEnd);

            return requestFinishedEntity;
        }
        #endregion

        #region 获取当前用户生产线的权限
        /// <summary>
        /// 获取当前用户生产线的权限
        /// </summary>
        protected void getPurview()
        {
            try
            {
                StringBuilder strGroup = new StringBuilder();
                //获取生产线的权限
                DataSet dsGroup = (DataSet)base.DoAsync(() =>
                {
                    // Asks the system service for the current user's permission rows, passing 7 as
                    // the first argument.
                    return SystemModuleProxy.Service.GetUserPurview(7, LogInUserInfo.CurrentUser.UserID);
                });

                //检测数据合法性
                if (dsGroup != null)
                {
                    foreach (DataRow data in dsGroup.Tables[0].Rows)
                    {
                        // Appends the first column of each row followed by a comma. For example,
                        // rows 3 and 5 give "3,5,".
                        strGroup.Append(data[0].ToString() + ",");
                    }

                    if (strGroup.Length > 0)
                    {
                        // Drops the trailing comma, so "3,5," becomes "3,5". With no rows the
                        // length check skips this, and the field and the search box Purview keep
                        // their earlier values.
                        _productionLinePurviews = strGroup.ToString().Substring(0, strGroup.Length - 1);
                        dkproductionLineSearchBox.Purview = _productionLinePurviews;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion




    }
}
