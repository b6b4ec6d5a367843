/*
 * Shows a read-only grid of production records for one procedure, filtered by the inputs in the
 * condition group box. Instance keeps one form per procedure ID in a static dictionary and stamps
 * that ID and the caller's title on it. Search builds a ClientRequestEntity from the inputs, sends
 * it to the service through DoAsync, and binds the first returned table to the grid. Add opens
 * F_PM_2002 for the same procedure and re-runs the search when that dialog returns OK. Closing any
 * instance drops the whole static dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 回收计件一览
    /// </summary>
    public partial class F_PM_2501 : DockPanelBase
    {
        #region Private
        /// <summary>
        /// 静态实例
        /// </summary>
        private static Dictionary<int, F_PM_2501> _dicInstance;

        /// <summary>
        /// 双击实例的时候记录选择的行
        /// </summary>
        private int _selecedRow;

        /// <summary>
        /// 窗体Title文本
        /// </summary>
        private string _fromTitle;

        /// <summary>
        /// 当前工序ID
        /// </summary>
        private int _currentProcedureID = 0;
        #endregion

        #region Public
        public F_PM_2501()
        {
            // The designer must build the controls first, because the following lines overwrite
            // the captions it set with the shared ButtonText constants.
            InitializeComponent();
            //按钮文字
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            //查询条件
            this.gbxCondition.Text = "查询条件";
        }
        /// <summary>
        /// 静态调用方法
        /// </summary>
        /// <returns></returns>
        public static F_PM_2501 Instance(int procedureID, string fromTitle)
        {
            F_PM_2501 from = null;
            // On the very first call, or after a close has set the dictionary back to null, a
            // fresh dictionary is created holding only this procedure's form.
            if (_dicInstance == null)
            {
                _dicInstance = new Dictionary<int, F_PM_2501>();
                from = new F_PM_2501();
                _dicInstance.Add(procedureID, from);
            }
            else if (_dicInstance.ContainsKey(procedureID))
            {
                // Repeated calls with the same procedure ID return the same form object instead of
                // opening a second window.
                from = _dicInstance[procedureID];
            }
            else
            {
                from = new F_PM_2501();
                _dicInstance.Add(procedureID, from);
            }
            // These assignments run on every path, so a cached form always takes the latest
            // procedure ID and title. For example, calling with ID 7 and then again with ID 7 and
            // a new title renames the existing form.
            from._currentProcedureID = procedureID;
            from._fromTitle = fromTitle;
            from.Text = fromTitle;
            return from;
        }
        #endregion

        #region Event
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void F_PM_2001_Load(object sender, EventArgs e)
        {
            // Permissions are applied per form name using the logged-in user's rights and function
            // data before anything else is set up.
            try
            {
                //权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //表格设置
                this.dgvProduction.AutoGenerateColumns = false;
                //设置默认时间
                this.dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Both pickers start at today's midnight, so the default range is the single
                // current day (the end value is widened by one day in the request builder).
                this.dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                //设置表格按钮
                this.SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                // Load failures are reported through the shared exception handler rather than
                // thrown.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void F_PM_2001_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This clears the entries for every procedure, not just this form. The next Instance
            // call therefore starts over with an empty dictionary.
            _dicInstance = null;
        }
        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to fit its widest cell, header included, for the rows
            // currently loaded.
            this.dgvProduction.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        /// <summary>
        /// 清空条件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.txtBarCode.Text = "";
            this.txtGoodsCode.Text = "";
            this.txtGoodsName.Text = "";
            this.txtUserCode.Text = "";
            //清空组织机构
            this.scbOrganization.ClearValue();
            // The date range is reset to today, matching the defaults set on load.
            this.scbGoodsType.ClearValue();
            this.dtpStartTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            this.dtpEndTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //记录当前选择行数
                int rowIndex = this._selecedRow; 
                //查询的过程中按钮不可用 
                this.btnSearch.Enabled = false;
                // Both buttons stay disabled while the request is outstanding, so a second search
                // or a reset cannot start mid-query.
                this.btnClearCondition.Enabled = false;
                //新建请求实体。
                ClientRequestEntity crEntity = this.CreatesearchProductionDataRequestEntity();
                // The "as" cast yields null if DoAsync returns nothing or something other than a
                // ServiceResultEntity. In that case the method returns after the buttons have been
                // re-enabled.
                ServiceResultEntity resultEntity = this.DoAsync(() =>
                {
                    return PMModuleProxyNew.Service.HandleRequest(crEntity);
                }) as ServiceResultEntity;
                // Re-enabling happens before the null check so an empty result cannot leave the
                // buttons disabled.
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                if (resultEntity == null) return;
                DataSet result = resultEntity.Data;

                if (result != null)
                {
                    this.DataSource = result;
                    if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                    {
                        // AutoGenerateColumns was turned off on load, so only the designer's
                        // columns appear, each filled from the table field named in its
                        // DataPropertyName.
                        this.dgvProduction.DataSource = this.DataSource.Tables[0];
                        if (!(this.DataSource.Tables[0].Rows.Count > 0))
                        {
                            // An empty result still replaces the grid contents with the empty
                            // table before this notice is shown.
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            //记录当前选择的行数
                            if (rowIndex >= 0)
                            {
                                //编辑退回的时候，如果被删的这条数据是表格最末尾一条
                                if (rowIndex >= result.Tables[0].Rows.Count)
                                {
                                    // When the remembered index is past the end, the last row is
                                    // selected instead. For example, with rowIndex 5 and 3
                                    // returned rows, row 2 is chosen.
                                    this.dgvProduction.Rows[this.dgvProduction.Rows.Count - 1].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[this.dgvProduction.Rows.Count - 1].Cells["GoodsCode"];
                                }
                                else
                                {
                                    this.dgvProduction.Rows[rowIndex].Selected = true;
                                    this.dgvProduction.CurrentCell = this.dgvProduction.Rows[rowIndex].Cells["GoodsCode"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //恢复按钮可用
                this.btnSearch.Enabled = true;
                // The buttons are restored here too, because an exception skips the re-enable
                // lines above.
                this.btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 追加
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives this form's procedure ID and title, so the new record
                // targets the same procedure.
                F_PM_2002 from = new F_PM_2002(this._currentProcedureID,this._fromTitle);
                DialogResult dr = from.ShowDialog();
                //刷新
                if (dr == DialogResult.OK)
                {
                    // The handler is called directly with null arguments, which it never reads, to
                    // refresh the grid with the current conditions.
                    this.btnSearch_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// 设置表格按钮状态
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // Edit is enabled only while the grid has a current cell. Since this is called on
            // load, before any search, it normally starts disabled.
            if (this.dgvProduction.CurrentCell != null)
            {
                this.tsbtnEdit.Enabled = true;
            }
            else
            {
                this.tsbtnEdit.Enabled = false;
            }
        }
        /// <summary>
        /// 构造语句
        /// </summary>
        private ClientRequestEntity CreatesearchProductionDataRequestEntity()
        {
            ClientRequestEntity crEntity = new ClientRequestEntity();
            //请求名称
            crEntity.NameSpace = "ProductionData";
            // NameSpace and Name together select the server operation that HandleRequest
            // dispatches to.
            crEntity.Name = "GetProductionData_8";

            //设置查询参数
            crEntity.Properties["BarCode"] = this.txtBarCode.Text.Trim();
            // Values are trimmed of spaces. The code, bar-code and user-code boxes also force
            // upper case as the user types.
            crEntity.Properties["GoodsCode"] = this.txtGoodsCode.Text.Trim();
            crEntity.Properties["GoodsName"] = this.txtGoodsName.Text.Trim();
            crEntity.Properties["UserCode"] = this.txtUserCode.Text.Trim();
            //选择的组织机构
            crEntity.Properties["OrganizationID"] = this.scbOrganization.SearchedPKMember;
            //操作时间
            crEntity.Properties["BeginDate"] = this.dtpStartTime.Value;
            // The end date is sent as the following midnight, so the upper bound lies past every
            // time on the chosen day. For example, a chosen end of 2014-09-23 00:00 is sent as
            // 2014-09-24 00:00.
            crEntity.Properties["EndDate"] = this.dtpEndTime.Value.AddDays(1);
            crEntity.Properties["ProcedureID"] = this._currentProcedureID; 
            //产品类别
            crEntity.Properties["GoodsTypeCode"] = this.scbGoodsType.SearchedValue + "";
            // Concatenating with "" turns a null SearchedValue into an empty string instead of
            // sending null.
            return crEntity;
        }

        #endregion
    }
}
