/*
 * Runs a spot-check query screen as a single shared form. The user fills in barcode, product code,
 * checker and result filters, plus an optional check-time range, and the search builds one service
 * request from them and binds the first returned table to the grid. Clearing the conditions
 * restores the same defaults the constructor sets. Closing the form drops the shared instance, so
 * the next access to Instance builds a new form. The toolbar opens F_PM_3102 as a modal dialog,
 * fits the column widths, or closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.Delegates;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using System.Reflection;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_3101 : DockPanelBase
    {
        #region 单例
        /// <summary>
        /// Holds the one live form. F_PM_3101_FormClosed sets it back to null so that a closed form
        /// is never handed out again.
        /// </summary>
        private static F_PM_3101 _instance;

        public static F_PM_3101 Instance
        {
            get
            {
                // The form is created on first access and again after each close.
                if (_instance == null)
                {
                    _instance = new F_PM_3101();
                }

                return _instance;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private F_PM_3101()
        {
            InitializeComponent();

            Text = "品保抽查";
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            tsbtnSuspend.Text = "抽查(&S)";
            cbSelectTime.Checked = true;
            // The default range covers today, from 00:00 to 23:59, and btnClearCondition_Click
            // restores the same range.
            this.txtDateStart.Value =DateTime.Now.Date;
            this.txtDateEnd.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
        }
        #endregion

        #region 方法

        /// <summary>
        /// 获取抽查数据
        /// </summary>
        private DataSet GetScrapProduct()
        {
            try
            {
                ClientRequestEntity _request = new ClientRequestEntity();
                _request.NameSpace = "QASpotCheck";
                _request.Name = "GetAllQASpotCheck";
                // Each text filter is trimmed and always sent, even when it is empty.
                _request.Properties["barcode"] = txtBarCode.Text.Trim();
                _request.Properties["goodscode"] = txtGoodscode.Text.Trim();
                _request.Properties["usercode"] = txtCheckUser.Text.Trim();
                _request.Properties["remarks"] = txtRemarks.Text.Trim();
                // The time keys are added only while the checkbox is ticked; when it is unticked
                // the request has no time bounds at all.
                if (cbSelectTime.Checked)
                {
                    _request.Properties["checktimebegin"] = txtDateStart.Value;
                    // The pickers show minutes only, so one minute is added to the end. For
                    // example, an end shown as 23:59 is sent as 00:00 of the next day, which puts
                    // the bound past the last displayed minute.
                    _request.Properties["checktimeend"] = txtDateEnd.Value.AddMinutes(1);
                }
                ServiceResultEntity _resultEntity = PMModuleProxyNew.Service.HandleRequest(_request);
                return _resultEntity.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        #endregion 一般方法

        #region 事件

        /// <summary>
        /// 加载
        /// </summary>
        private void F_PM_3101_Load(object sender, EventArgs e)
        {
            try
            {
                // Turning this off stops the grid from adding a column for every field in the
                // table. Only the designer columns show, and each is filled through its
                // DataPropertyName.
                this.dgvScrapProduct.AutoGenerateColumns = false;
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }
        /// <summary>
        /// 查询方法
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The query runs through the base class's DoAsync, and the returned object is cast
                // back to a DataSet.
                DataSet _Ds = (DataSet)DoAsync(new AsyncMethod(() =>
                                     {
                                         return GetScrapProduct();
                                     }));

                if (_Ds != null)
                {
                    // Only the first table is used. An empty table clears the grid and shows an
                    // information message, while a null DataSet clears the grid and shows the same
                    // message as a warning.
                    if (_Ds.Tables[0].Rows.Count != 0)
                    {
                        this.dgvScrapProduct.DataSource = _Ds.Tables[0];
                        dgvScrapProduct.ReadOnly = true;
                    }
                    else
                    {
                        this.dgvScrapProduct.DataSource = null;
                        MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    this.dgvScrapProduct.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }
        /// <summary>
        /// “抽查"按钮点击事件
        /// </summary>
        private void tsbtnSuspend_Click(object sender, EventArgs e)
        {

            // The dialog opens modally, and the grid is not queried again after it closes.
            F_PM_3102 _f3102 = new F_PM_3102();
            DialogResult _result = _f3102.ShowDialog();

        }

        /// <summary>
        /// 勾选状态改变
        /// </summary>
        private void cbSelectTime_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers are enabled only while the time range takes part in the query.
            txtDateStart.Enabled = cbSelectTime.Checked;
            txtDateEnd.Enabled = cbSelectTime.Checked;
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.txtBarCode.Text = "";
            // If the box was unticked, setting Checked to true raises cbSelectTime_CheckedChanged,
            // which enables the date pickers again.
            this.cbSelectTime.Checked = true;
            this.txtDateStart.Value = DateTime.Now.Date;
            this.txtDateEnd.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
            this.txtRemarks.Text = "";
            this.txtCheckUser.Text = "";
            this.txtGoodscode.Text = "";

        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_PM_3101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field makes the next Instance call build a fresh form.
            _instance = null;
        }

         private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to fit its header and every cell in that column.
            this.dgvScrapProduct.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        #endregion 事件     

       
    }
}
