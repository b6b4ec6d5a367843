/*
 * A docked window that counts grouting per worker: the user filters by line code, goods code, user
 * code, goods type and a date range, and the first table returned by the service fills the grid.
 * Instance hands out one shared form, and FormClosed clears it so the next access builds a new
 * one. Search passes GetGroutingCount to DoAsync and binds whatever DataSet comes back. Clear
 * resets the text filters and goods type but leaves both date pickers as they are.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.PMModule.Properties;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// F_PM_1901
    /// 成型工注浆次数统计窗口
    /// </summary>
    public partial class F_PM_1901 : DockPanelBase
    {
        #region  构造函数、MDI实例化

        private static F_PM_1901 _instance;

        public F_PM_1901()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form on first access and returns that same object until F_PM_1901_FormClosed
        /// sets _instance back to null.
        /// </summary>
        public static F_PM_1901 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PM_1901();
                }
                return _instance;
            }
        }

        #endregion

        #region 私有变量定义

        GroutingCountByUserEntity _gcEntity = new GroutingCountByUserEntity();

        #endregion

        #region  控制事件

        private void F_PM_1901_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Date pickers are not reset here, so the previous date range stays in effect.
            this.txtGroutingLineCode.Text = string.Empty;
            this.txtGoodsCode.Text = string.Empty;
            this.txtUserCode.Text = string.Empty;
            this.scbGoodsType.ClearValue();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The lambda's result comes back as object and is cast to the DataSet that
                // GetGroutingCount returned.
                DataSet ds = (DataSet)this.DoAsync(() =>
                {
                    return this.GetGroutingCount();
                });

                if (ds != null)
                {
                    // A DataSet with no tables leaves the grid unchanged and shows no message.
                    if (ds.Tables.Count > 0)
                    {
                        this.dgvGroutingDaily.DataSource = ds.Tables[0];
                        this.dgvGroutingDaily.ReadOnly = true;

                        // An empty result table still binds, clearing old rows, and then shows the
                        // no-data message.
                        if (this.dgvGroutingDaily.Rows.Count == 0)
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    // A null result shows the same message as an empty table, but with a warning
                    // icon.
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region 页面菜单按钮事件

        /// <summary>
        /// 根据列的内容自动调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to fit its header and every cell, not just the visible
            // rows.
            this.dgvGroutingDaily.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_PM_1901_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, Instance would keep returning the closed form.
            _instance = null;
        }

        #endregion
        #endregion
        #region 私有方法
        /// <summary>
        /// 查询报表数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetGroutingCount()
        {
            try
            {
                //不自动产生列
                this.dgvGroutingDaily.AutoGenerateColumns = false;

                GroutingCountByUserEntity requestEntity = new GroutingCountByUserEntity();
                // The picker text uses the yyyy-MM-dd format, so it parses to midnight at the
                // start of that day.
                requestEntity.GroutingDateS = System.Convert.ToDateTime(this.txtGroutingDateStart.Text);
                // Adding 23:59:59 makes the end bound cover the whole day: a picker showing day D
                // becomes D 23:59:59, so records from late on D are included.
                requestEntity.GroutingDateE = System.Convert.ToDateTime(this.txtGroutingDateEnd.Text).AddHours(23).AddMinutes(59).AddSeconds(59);
                requestEntity.GroutingLineCode = this.txtGroutingLineCode.Text.Trim();
                requestEntity.GoodsCode = this.txtGoodsCode.Text.Trim();
                requestEntity.UserCode = this.txtUserCode.Text.Trim();
                // Appending an empty string turns a null SearchedValue into an empty code.
                requestEntity.GoodsTypeCode = this.scbGoodsType.SearchedValue + "";

                return PMModuleProxy.Service.GetGroutingCountByUser(requestEntity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
