/*
 * Runs a docked query screen for products in production. The constructor and Load set up texts,
 * permissions and today's dates. A search turns the filter controls into a
 * SearchInProductionEntity, runs GetInProductionData through DoAsync and binds the first returned
 * table to the grid. Extra conditions picked in F_PM_1402 live in _inProductionEntity, and every
 * search writes the on-screen filters onto that same object. getPurview loads the user's
 * comma-joined purview IDs into fields and into two of the search boxes. One form instance is
 * shared through Instance and forgotten again on close.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Utilities;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.PMModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_1401 : DockPanelBase
    {
        #region 变量定义
        /// <summary>
        /// Shared instance handed out by Instance; set back to null in F_PM_1401_FormClosed so the
        /// next access builds a fresh form.
        /// </summary>
        private static F_PM_1401 _instance;
        /// <summary>
        /// Holds the more-conditions from F_PM_1402; CreatesearchProductionDataRequestEntity writes
        /// the screen filters into this same object, so they persist and are passed back into the
        /// dialog next time.
        /// </summary>
        private SearchInProductionEntity _inProductionEntity = new SearchInProductionEntity();
        /// <summary>
        /// These four strings stay empty until getPurview fills them with comma-separated IDs.
        /// </summary>
        string _productionLinePurviews = string.Empty;//生产线权限
        string _groutingLinePurviews = string.Empty;//成型生产线权限
        string _procedurePurviews = string.Empty;//工序权限
        string _userPurviews = string.Empty;//工号权限

        #endregion
        #region 初始化
        public F_PM_1401()
        {
            // Must run first so the controls exist before their designer texts are replaced below,
            // e.g. the group box loses the "▼" suffix.
            InitializeComponent();

            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            gbxCondition.Text = "查询条件";
            Text = FormTitles.F_PM_1401;
            tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;

        }

        /// <summary>
        /// 窗体实例
        /// </summary>
        public static F_PM_1401 Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a disposed instance is replaced just
                // like a missing one.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_1401();
                }

                return _instance;
            }
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        private void F_PM_1401_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies button and function rights for this form's Name from the logged-in
                // user's data; any failure here is reported through ExceptionManager instead of
                // stopping the load.
                FormPermissionManager.FormPermissionControl(
                    Name,
                    this,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // Only the designer columns, matched by DataPropertyName, are shown; extra columns
                // in the result table are ignored.
                dgvInProduction.AutoGenerateColumns = false;
                // Both pickers start at today's midnight; the request later widens the end to
                // 23:59:59, so the default search covers today.
                dtpCreateTimeStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                dtpCreateTimeEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month,DateTime.Now.Day);
            }

            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void F_PM_1401_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference makes Instance create a new form instead of returning this
            // closed one.
            _instance = null;
        }
        #endregion

        #region 工具栏操作
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //组合查询条件
                SearchInProductionEntity requestEntity = CreatesearchProductionDataRequestEntity();

                //调用异步方法查询数据
                DataSet dsSkuCheckData = (DataSet)DoAsync(delegate
                {
                    // Runs the service call through DoAsync; a null result leaves the grid as it
                    // was.
                    return PMModuleProxy.Service.GetInProductionData(requestEntity);
                });
                if (dsSkuCheckData != null)
                {
                    // An empty first table shows an info message and clears the grid rather than
                    // binding zero rows.
                    if(dsSkuCheckData.Tables[0].Rows.Count<=0)
                    {
                       MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                       dgvInProduction.DataSource = null;
                    }
                    else
                        dgvInProduction.DataSource = dsSkuCheckData.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Turns both buttons back on before the error is reported.
                btnSearch.Enabled = true;
                btnClearCondition.Enabled =true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //自适应列宽
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column by its header and every row, and only runs when this
            // button is pressed.
            dgvInProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        //清空条件
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the search boxes and dates, but leaves _inProductionEntity, and with it the
            // more-conditions, unchanged.
            scbGoods.ClearValue();
            scbGMouldType.ClearValue();
            scbGroutingLine.ClearValue();
            dkProcedureSearchBox.ClearControl();
            dkproductionLineSearchBox.ClearControl();
            scbUser.ClearValue();
            dtpCreateTimeStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            dtpCreateTimeEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        /// <summary>
        /// 点击更多按钮
        /// </summary>

        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            // The dialog gets the current entity; only an OK result adopts what it returns, so
            // Cancel keeps the earlier conditions.
            F_PM_1402 mse = new F_PM_1402();
            mse.searchInProductionEntity = _inProductionEntity;
            DialogResult dr = mse.ShowDialog();
            if (dr == DialogResult.OK)
            {
                _inProductionEntity = mse.searchInProductionEntity;
            }
        }
        #endregion
        #region "方法"
        //获取查询条件
        private SearchInProductionEntity CreatesearchProductionDataRequestEntity()
        {
            // Starts from the more-conditions kept from F_PM_1402; the screen's own are set on it.
            SearchInProductionEntity entity = _inProductionEntity;

            //产品条码
            entity.BarCode = txtBarCode.Text.Trim();

            //产品
            entity.GoodsIDS = scbGoods.CheckedPKMember;

            //生产线
            entity.ProductionLineIDS = dkproductionLineSearchBox.ProductionLineIDS;

            //工序
            entity.ProcedureIDS = dkProcedureSearchBox.ProcedureIDS;

            //成型线类型
            entity.GMouldTypeIDS = scbGMouldType.CheckedPKMember;

            //生产工号
            entity.UserIDS = scbUser.CheckedPKMember;

            //成型线
            entity.GroutingLineIDS = scbGroutingLine.CheckedPKMember;
  
            //注浆开始日期
            string createTimeStart = dtpCreateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0";
            // The start date becomes that day's 0:0:0 and the end date, below, becomes 23:59:59,
            // so two identical picker dates still cover one whole day; Convert.ToDateTime parses
            // using the current culture.
            entity.CreateTimeStart = Convert.ToDateTime(createTimeStart);

            //注浆结束日期
            string createTimeEnd = dtpCreateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";
            entity.CreateTimeEnd = Convert.ToDateTime(createTimeEnd);


            // Returns the same object as _inProductionEntity, not a copy.
            return entity;
        }

        /// <summary>
        /// Makes three GetUserPurview calls with codes 7, 9 and 3. Each joins the first column of
        /// every returned row with commas and drops the trailing comma, e.g. rows 5 and 8 give
        /// "5,8," and then "5,8".
        /// </summary>
        protected void getPurview()
        {
            try
            {
                DataSet purviewData;
                StringBuilder purviewsb = new System.Text.StringBuilder();
                //获取生产线权限

                purviewData = (DataSet)DoAsync(delegate
                                {
                                    return SystemModuleProxy.Service.GetUserPurview(7, LogInUserInfo.CurrentUser.UserID);
                                });

                if (purviewData != null)
                {
                    foreach (DataRow row in purviewData.Tables[0].Rows)
                    {
                        purviewsb.Append(row[0].ToString() + ",");
                    }

                    // When no rows come back, the field stays empty and the control's Purview is
                    // left untouched.
                    if (purviewsb.Length != 0)
                    {
                        _productionLinePurviews = purviewsb.ToString().Substring(0, purviewsb.Length - 1);
                        dkproductionLineSearchBox.Purview = _productionLinePurviews;
                    }

                }

                StringBuilder purviewsbPD = new StringBuilder();
                //获取工序权限

                DataSet purviewDataPD = (DataSet)DoAsync(delegate
                {
                    return SystemModuleProxy.Service.GetUserPurview(9, LogInUserInfo.CurrentUser.UserID);
                });

                if (purviewDataPD != null)
                {
                    foreach (DataRow row in purviewDataPD.Tables[0].Rows)
                    {
                        purviewsbPD.Append(row[0].ToString() + ",");
                    }

                    if (purviewsbPD.Length != 0)
                    {
                        _procedurePurviews = purviewsbPD.ToString().Substring(0, purviewsbPD.Length - 1);
                        dkProcedureSearchBox.Purview= _procedurePurviews;
                    }

                }



                StringBuilder purviewsbUser = new StringBuilder();
                //获取工号权限

                DataSet purviewDataUser = (DataSet)DoAsync(delegate
                {
                    return SystemModuleProxy.Service.GetUserPurview(3, LogInUserInfo.CurrentUser.UserID);
                });

                if (purviewDataUser != null)
                {
                    foreach (DataRow row in purviewDataUser.Tables[0].Rows)
                    {
                        purviewsbUser.Append(row[0].ToString() + ",");
                    }

                    if (purviewsbUser.Length != 0)
                    {
                        // The user purview is only stored in the field; scbUser is not given it.
                        _userPurviews = purviewsbUser.ToString().Substring(0, purviewsbUser.Length - 1);
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller instead of being reported here.
                throw ex;
            }
        }     

        #endregion
       
    }

}
