/*
 * Shows one procedure's records in a read-only grid, filtered by the criteria in the condition
 * box. Instance hands out one cached form per procedure ID and stores that ID and the caller's
 * title on it. Load applies permissions and sets both date pickers to today. Search builds a
 * request from the filters, sends it through the service proxy and binds the first returned table
 * to the grid. Add opens F_PM_2002 and searches again when that dialog returns OK. Closing any
 * instance drops the whole static cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.DockPanel.Enum;
using Brisalin.LANLEVO.PRD.Basics.Utilities;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 描述:施釉注浆查询画面
    /// </summary>
    public partial class F_PM_2001 : DockPanelBase
    {
        #region 字段
        //当前窗体实例
        private static Dictionary<int, F_PM_2001> _dicInstance;
        //选择行
        private int _selecedRow;
        //工序ID
        private int _currentProcedureID = 0;
        /// <summary>
        /// 来源画面的标题
        /// </summary>
        string _fromTitle;
        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public F_PM_2001()
        {
            // Must run first, because every control assigned below is created here.
            InitializeComponent();
            //设置按钮上显示的文本
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            // The shared ButtonText constants replace the captions typed in the designer, so the
            // toolbar matches other screens.
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION ;
            // The designer's caption for this box has a trailing marker, and this line sets the
            // caption without it.
            this.gbxCondition.Text = "查询条件" ;
        }
        #endregion

        #region 重载
        /// <summary>
        /// 单例模式，然后传参数
        /// </summary>
        /// <param name="procedureID"></param>
        /// <param name="fromTitle"></param>
        /// <returns></returns>
        public static F_PM_2001 Instance(int procedureID, string fromTitle)
        {
            // A form is looked up or created per procedure ID, so two callers with different IDs
            // get two separate windows.
            F_PM_2001 fPM2001 = null;

            //生成单例字典
            if (_dicInstance == null)
            {
                // The first call ever, or the first call after a close has nulled the cache,
                // starts a new dictionary with this ID's form in it.
                _dicInstance = new Dictionary<int, F_PM_2001>();
                fPM2001 = new F_PM_2001();
                _dicInstance.Add(procedureID, fPM2001);
            }
            else if (_dicInstance.ContainsKey(procedureID))       //判断是否存在此工序ID下显示哪个画面
            {
                fPM2001 = _dicInstance[procedureID];
            }
            else
            {
                fPM2001 = new F_PM_2001();
                _dicInstance.Add(procedureID, fPM2001);
            }

            //给工序ID赋值
            fPM2001._currentProcedureID = procedureID;
            // Every call overwrites the ID, title and caption, so a cached form shows whatever
            // title its latest caller passed.
            fPM2001._fromTitle = fromTitle;
            fPM2001.Text = fromTitle;

            // Returns the form without showing it; the caller shows it.
            return fPM2001;
        }

        #endregion

        #region 画面事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_2001_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the logged-in user's rights and function data to this form, looked up by
                // the form's Name.
                FormPermissionManager.FormPermissionControl(this.Name, this,
                                                              LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                                              LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // Turning off auto-generation means only the designer columns appear, each bound
                // by its DataPropertyName.
                dgvProduction.AutoGenerateColumns = false;
                //初始化时间
                dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Both pickers are reset to today's midnight, replacing the fixed dates from the
                // designer.
                dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                //按钮状态
                SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                // Failures are passed to the shared handler along with the method name and window
                // title, so loading does not throw.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_2001_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nulls the whole per-procedure cache, not only this form's entry, so the next
            // Instance call builds new forms for every ID.
            _dicInstance = null;
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {

            // Sizes every column to fit both its header and all of its cell contents.
            dgvProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 清空条件界面默认时间为当前时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtBarCode.Text = "";
            txtGoodsCode.Text = "";
            txtGoodsName.Text = "";
            txtUserCode.Text = "";
            // The two search boxes are reset through their own ClearValue instead of a Text
            // assignment.
            scbOrganization.ClearValue();
            scbGoodsType.ClearValue();

            //默认时间当前时间
            dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // The range goes back to today to today, the same default that Load sets.
            dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); 
        }
        /// <summary>
        /// 查询条件查询条码记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the row index before the grid is rebound, so the selection can be restored
                // afterwards.
                int selectedRow = _selecedRow;
                // Both buttons stay disabled for the length of the service call, which blocks a
                // second search from starting.
                btnSearch.Enabled = false;
                btnClearCondition.Enabled = false;

                ClientRequestEntity cre = CreatesearchProductionDataRequestEntity();
                // DoAsync runs the proxy call and returns an object, which is cast to the service
                // result.
                ServiceResultEntity serviceResultEntity = (ServiceResultEntity)DoAsync(new AsyncMethod(() => { return PMModuleProxyNew.Service.HandleRequest(cre); }));
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                // The buttons are re-enabled just above, so returning on a null result does not
                // leave them disabled.
                if (serviceResultEntity == null) return;

                DataSet ds = serviceResultEntity.Data;
                if (ds != null)
                {
                    DataSource = ds;

                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        // Only the first table is bound, and the designer columns pick out their
                        // fields by name.
                        this.dgvProduction.DataSource = DataSource.Tables[0];
                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            // An empty result shows an information message and leaves the grid
                            // bound to the empty table.
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        ////判断是否有选中行
                        if (selectedRow >= 0)
                        {
                            ////判断是否搜索行没有选中行
                            if (selectedRow >= ds.Tables[0].Rows.Count)
                            {
                                ////选中最后一行
                                dgvProduction.Rows[dgvProduction.Rows.Count - 1].Selected = true;
                                // Example: with 5 rows and a saved index of 7, the index is past
                                // the end, so row 4 (the last) is selected and becomes current at
                                // its goods-code cell.
                                dgvProduction.CurrentCell = dgvProduction.Rows[dgvProduction.Rows.Count - 1].Cells[GoodsCode.Name];
                            }
                            else
                            {
                                //选中当前行
                                dgvProduction.Rows[selectedRow].Selected = true;
                                // When the saved index is still in range, the same row is selected
                                // again after the reload.
                                dgvProduction.CurrentCell = dgvProduction.Rows[selectedRow].Cells[GoodsCode.Name];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { 
                // The buttons are re-enabled here as well, so an exception does not leave
                // searching blocked.
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 菜单栏
        /// <summary>
        /// 关闭画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the same procedure ID and title, so a new record belongs to this
                // procedure.
                F_PM_2002 fPM2002 = new F_PM_2002(_currentProcedureID, _fromTitle);
                DialogResult dr = fPM2002.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Re-runs the search with null sender and args to show the new record; the
                    // search handler never reads either one.
                    btnSearch_Click(null, null); 
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 设置MenuStrip和ContextMenuStrip的按钮可用性
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // The Edit button's enabled state follows whether the grid has a current cell; at load
            // nothing is bound yet.
            if (dgvProduction.CurrentCell != null)
            {
                this.tsbtnEdit.Enabled = true;
            }
            else
            {
                this.tsbtnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// 创建搜索业务请求
        /// </summary>
        /// <returns></returns>
        private ClientRequestEntity CreatesearchProductionDataRequestEntity()
        {
            ClientRequestEntity cre = new ClientRequestEntity();
            // NameSpace and Name together pick the server-side handler for this query.
            cre.NameSpace = "ProductionData";
            cre.Name = "GetProductionData_8";//查询条码详细
            cre.Properties["BarCode"] = txtBarCode.Text.Trim();   //条码
            cre.Properties["GoodsCode"] = txtGoodsCode.Text.Trim(); //产品编码
            cre.Properties["GoodsName"] = txtGoodsName.Text.Trim(); //产品名称
            cre.Properties["UserCode"] = txtUserCode.Text.Trim();   //操作人
            // Organization is sent as the search box's key member, while goods type below is sent
            // as its searched value.
            cre.Properties["OrganizationID"] = scbOrganization.SearchedPKMember;
            cre.Properties["BeginDate"] = dtpStartTime.Value;  //工序时间-起始
            // The pickers hold midnight dates, so the end bound is moved to the next midnight;
            // this way records from the whole chosen end day fall before it.
            cre.Properties["EndDate"] = dtpEndTime.Value.AddDays(1);  //工序时间-终止
            // Filters the query by the procedure ID that Instance stored on this form.
            cre.Properties["ProcedureID"] = this._currentProcedureID; //工序ID
            cre.Properties["GoodsTypeCode"] = scbGoodsType.SearchedValue;

            return cre;
        }
        #endregion



    }
}
