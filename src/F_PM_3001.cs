/*
 * Implements a dockable search screen for suspended products: the filter box gathers barcode,
 * remark text and an optional suspend-date range, and the search button sends them as a
 * "ProductSuspend/GetAllSuspendProduct" request through the module proxy, then binds the first
 * returned table to the grid. The suspend and revoke toolbar buttons each open an F_PM_3002 modal
 * dialog with a different mode string. Only one form exists at a time: Instance creates it lazily
 * and FormClosed clears the cached reference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.CommonModule.BaseForms;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.DataModels.DataModels;
using Brisalin.LANLEVO.PRD.Client.DataModels.DataSets;
using Brisalin.LANLEVO.PRD.Common.Consts;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.WinForm.Utilities;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 产品挂起
    /// </summary>
    public partial class F_PM_3001 : DockPanelBase
    {
        /// <summary>
        /// Holds the single live form; it is reset to null in F_PM_3001_FormClosed so a closed form
        /// is not handed out again.
        /// </summary>
        private static F_PM_3001 _instance = null;
        public static F_PM_3001 Instance
        {
            get
            {
                // A new form is built on the first access and again after each close.
                if (_instance == null)
                {
                    _instance = new F_PM_3001();
                }
                return _instance;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        private F_PM_3001()
        {
            InitializeComponent();
            this.Text = "产品挂起";
            // The toolbar captions set in the designer are replaced here with the shared resource
            // strings, so these lines decide the texts the user sees.
            this.tsbtnAdaptive.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.TSBTN_CLOSE;
            tsbtnSuspend.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.TSBTN_SUSPEND;
            tsbtnRevokeSuspend.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.TSBTN_FINISHEDCANCELHANDOVER;
            
            // The designer sets Checked before attaching the CheckedChanged handler, so the
            // pickers start enabled and agree with this checked state.
            this.cbSelectTime.Checked = true;
            this.txtDateStart.Value = System.DateTime.Now.Date;
            this.txtDateEnd.Value = System.DateTime.Now.Date;

        }

        /// <summary>
        /// F_PM_3001_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_3001_Load(object sender, EventArgs e)
        {
            try
            {
                // With generation off, only the designer columns appear, each bound to a result
                // field through its DataPropertyName.
                this.dgvScrapProduct.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                // GetScrapProduct is passed to DoAsync as a delegate, and the object it returns is
                // cast back to DataSet.
                DataSet dt = (DataSet)this.DoAsync(new AsyncMethod(() =>
                {
                    return this.GetScrapProduct();
                }));
                if (dt != null)
                {
                    // Only the first table of the result is used.
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        this.dgvScrapProduct.DataSource = dt.Tables[0];
                        this.dgvScrapProduct.ReadOnly = true;
                    }
                    else
                    {
                        // An empty table and a null result both clear the grid and show the same
                        // message, differing only in the icon.
                        this.dgvScrapProduct.DataSource = null;
                        MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    this.dgvScrapProduct.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 挂起按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSuspend_Click(object sender, EventArgs e)
        {

            F_PM_3002 f = new F_PM_3002("挂起");
            DialogResult dgr = f.ShowDialog();

        }

        /// <summary>
        /// 撤销按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnRevokeSuspend_Click(object sender, EventArgs e)
        {
            F_PM_3002 f = new F_PM_3002("撤销");
            DialogResult dgr = f.ShowDialog();
        }
        /// <summary>
        /// 选择日期外键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectTime_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox; when it is unchecked GetScrapProduct sends no date
            // keys at all.
            this.txtDateStart.Enabled = this.cbSelectTime.Checked;
            this.txtDateEnd.Enabled = this.cbSelectTime.Checked;
        }
        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.txtBarCode.Text = "";
            // If the box was unchecked, setting it here raises CheckedChanged, which enables the
            // pickers again.
            this.cbSelectTime.Checked = true;
            this.txtDateStart.Value = System.DateTime.Now.Date;
            this.txtDateEnd.Value = System.DateTime.Now.Date;
            this.txtRemarks.Text = "";
        }
        /// <summary>
        /// 工具条关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_PM_3001_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the cached form so the next Instance access creates a fresh one.
            F_PM_3001._instance = null;
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
           // AllCells sizes each column to fit its header and every cell, which can be slow on
           // large results.
           this.dgvScrapProduct.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        /// <summary>
        ///  查询
        /// </summary>
        /// <returns></returns>
        private DataSet GetScrapProduct()
        {
            try
            {
                ClientRequestEntity entity = new ClientRequestEntity();
                entity.NameSpace = "ProductSuspend";   
                entity.Name = "GetAllSuspendProduct";
                // Barcode and remarks are always sent, trimmed and possibly empty.
                entity.Properties["barcode"] = this.txtBarCode.Text.Trim();
                entity.Properties["remarks"] = this.txtRemarks.Text.Trim();
                if (cbSelectTime.Checked)
                {
                    entity.Properties["datefrom"] = txtDateStart.Value;
                    // The end bound is stretched to the last second of the chosen day: an end
                    // value of day D at 00:00 becomes D plus one day minus one second, that is D
                    // 23:59:59, so products suspended at any time on day D are still matched.
                    entity.Properties["dateend"] = txtDateEnd.Value.AddDays(1).AddSeconds(-1);
                }
               
                var result = PMModuleProxyNew.Service.HandleRequest(entity);
                return result.Data;
            }
            catch (Exception ex)
            {
                // Any failure building or sending the request is thrown on to the caller.
                throw ex;
            }
        }

    }
}
