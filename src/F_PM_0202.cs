/*
 * A barcode picker form that a caller reaches through the Instance property, which builds the form
 * on first use; the FormClosed handler clears the cached instance so the next access builds a
 * fresh one. On load the line-type list is filled from the service. When shown with preset
 * BarCode, GroutingUserCode or GoodsCodeText, it copies them into the filters and searches at
 * once. A search builds an FPM0202_SE from the filters, calls the service and binds the first
 * returned table. Double-clicking a row writes BarCode and GoodsCodeText back, then closes with
 * DialogResult.OK for the caller to read.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Utilities;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 条码查询（注浆管理）
    /// </summary>
    public partial class F_PM_0202 : DKFormBase
    {
        /// <summary>
        /// 条码信息
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 成型工号
        /// </summary>
        public string GroutingUserCode { get; set; }

        /// <summary>
        /// Product code passed in to prefill the goods code filter, and set from the chosen row on
        /// double-click.
        /// </summary>
        public string GoodsCodeText{get;set;} 
        /// <summary>
        /// 实例
        /// </summary>
        private static F_PM_0202 _instance;

        /// <summary>
        /// 获取实例
        /// </summary>
        public static F_PM_0202 Instance
        {
            get
            {
                // Lazily created; reset to null in F_PM_0101_FormClosed so a closed form is not
                // reused.
                if (_instance == null)
                {
                    _instance = new F_PM_0202();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private F_PM_0202()
        {
            /// 初始化当前界面的样式
            InitializeComponent();

            /// 初始化界面文本
            InitializeControls();
        }

        private void F_PM_0202_Load(object sender, EventArgs e)
        {
            try
            {
                /// 查询成型线类型等下拉列表的初始数据
                ServiceResultEntity result = DoAsync(() =>
                {
                    return PMModuleProxyNew.Service.GetFPM0101IData();
                });

                /// 成型线类型下拉列表
                if (result.Data != null && result.Data.Tables.Count > 0)
                {
                    // Bound only when the service returned at least one table; otherwise the list
                    // stays empty.
                    cboGroutingLineType.DataSource = result.Data.Tables[0];
                }

                /// 初始化控件选择值
                cboGroutingLineType.SelectedValue = null;
            }
            catch (Exception ex)
            {
                /// 异常统一管理
                ExceptionManager.HandleEventException(this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text,
                    ex);
            }
        }

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtGroutingBatchNo.Clear();
            txtBarcode.Clear();
            txtRemarks.Clear();
            txtGoodsCode.Clear();
            txtGoodsName.Clear();
            txtGroutingLineCode.Clear();
            txtGroutingLineName.Clear();
            txtGroutingMouldCode.Clear();
            txtGroutingUser.Clear();
            txtWorkUserCode.Clear();
            // Restores the designer defaults: grouting date on, delivery date off. Setting Checked
            // raises the CheckedChanged handlers, which enable or disable the matching date
            // pickers.
            chkGroutingDate.Checked = true;
            dtpGroutingDateBegin.Value = System.DateTime.Now.Date;
            dtpGroutingDateEnd.Value = System.DateTime.Now.Date;
            chkDMDate.Checked = false;
            dtpDMDateBegin.Value = System.DateTime.Now.Date;
            dtpDMDateEnd.Value = System.DateTime.Now.Date;
            // Clearing the selection means GetSearchData sends no line type ID.
            cboGroutingLineType.SelectedValue = null;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying the grid first means a failed search leaves no stale rows, because the
                // exception skips the next assignment.
                this.dgvBarCode.DataSource = null;
                // GetSearchData returns null when the service status is not Normal, so the grid
                // simply stays empty.
                this.dgvBarCode.DataSource = GetSearchData();
            }
            catch (Exception ex)
            {
                /// 异常统一管理
                ExceptionManager.HandleEventException(this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text,
                    ex);
            }
        }

        private void F_PM_0202_1_Shown(object sender, EventArgs e)
        {
            // Runs when BarCode or GroutingUserCode is non-blank, or GoodsCodeText is non-blank.
            // Example: BarCode blank, GroutingUserCode "A1", GoodsCodeText blank gives !(true &&
            // false) = true, so the search runs.
            if (!(string.IsNullOrWhiteSpace(this.BarCode) && string.IsNullOrWhiteSpace(this.GroutingUserCode))
                || !(string.IsNullOrWhiteSpace(this.GoodsCodeText)))
            {
                // All three fields are copied even when blank, which overwrites any earlier filter
                // text.
                this.txtBarcode.Text = this.BarCode;
                this.txtGroutingUser.Text = this.GroutingUserCode;
                this.txtGoodsCode.Text = this.GoodsCodeText;
                // Unchecking drops the grouting date range from the query, so the preset values
                // match across all dates.
                this.chkGroutingDate.Checked = false;
                this.btnSearch_Click(sender, e);
            }
        }

        private void dgvBarCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvBarCode.CurrentRow != null)
            {
                // The chosen barcode and goods code go back to the caller through the public
                // properties before the dialog closes.
                this.BarCode = this.dgvBarCode.CurrentRow.Cells["colBarCode"].Value.ToString();
                this.GoodsCodeText = dgvBarCode.CurrentRow.Cells["GoodsCode"].Value.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvBarCode.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void F_PM_0101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets Instance build a new form after this one is closed.
            _instance = null;
        }

        private void chkGroutingDate_CheckedChanged(object sender, EventArgs e)
        {
            // Both ends of the range follow the checkbox; GetSearchData reads the checkbox, not
            // the pickers' Enabled state.
            this.dtpGroutingDateBegin.Enabled = this.chkGroutingDate.Checked;
            this.dtpGroutingDateEnd.Enabled = this.chkGroutingDate.Checked;
        }

        private void chkDMDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpDMDateBegin.Enabled = this.chkDMDate.Checked;
            this.dtpDMDateEnd.Enabled = this.chkDMDate.Checked;
        }
        
        #region 方法
        /// <summary>
        /// 初始化界面文本
        /// </summary>
        private void InitializeControls()
        {
            this.Text = FormTitles.F_PM_0202;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // Replaces the designer caption "查询条件 ▼" with a version that has no arrow.
            this.gbxCondition.Text = "查询条件";

            // Only the designer columns, mapped by DataPropertyName, are shown; extra columns in
            // the result table are not added.
            this.dgvBarCode.AutoGenerateColumns = false;
            this.dgvBarCode.ReadOnly = true;
        }

        /// <summary>
        /// 获取查询结果 
        /// </summary>
        /// <returns></returns>
        private DataTable GetSearchData()
        {
            try
            {
                /// 查询数据实体
                FPM0202_SE se = new FPM0202_SE();

                // Text filters are always assigned, even when empty.
                se.GroutingLineCode = this.txtGroutingLineCode.Text;
                se.GroutingLineName = this.txtGroutingLineName.Text;
                se.GroutingMouldCode = this.txtGroutingMouldCode.Text;
                se.GoodsCode = this.txtGoodsCode.Text;
                se.GoodsName = this.txtGoodsName.Text;
                se.Remarks = this.txtRemarks.Text;

                //注浆批次
                if (this.txtGroutingBatchNo.DataValue.HasValue)
                {
                    se.GroutingBatchNo = Convert.ToInt32(txtGroutingBatchNo.DataValue);
                }

                /// 注浆日期ENABLE等于真，按日期范围查询
                if (this.chkGroutingDate.Checked)
                {
                    // .Date drops the time of day, so both bounds are midnight of the picked days.
                    se.GroutingDateBegin = this.dtpGroutingDateBegin.Value.Date;
                    se.GroutingDateEnd = this.dtpGroutingDateEnd.Value.Date;
                }

                /// 交坯日期ENABLE等于真，按日期范围查询
                if (this.chkDMDate.Checked)
                {
                    se.DeliverMudDateBegin = dtpDMDateBegin.Value.Date;
                    se.DeliverMudDateEnd = dtpDMDateEnd.Value.Date;
                }

                // Stays null until the user picks an item, because Load and the clear button reset
                // it.
                if (cboGroutingLineType.SelectedValue != null)
                {
                    se.GMouldTypeID = Convert.ToInt32(cboGroutingLineType.SelectedValue);
                }

                se.WorkUserCode = this.txtWorkUserCode.Text;
                se.GroutingUserCode = this.txtGroutingUser.Text;
                se.BarCode = this.txtBarcode.Text;
                ServiceResultEntity result = DoAsync(() =>
                {
                    return PMModuleProxyNew.Service.GetFPM0202SData(se);
                });

                /// 判断查询是否成功
                if (result.Status == Constant.ServiceResultStatus.Normal)
                {
                    // Only the first table of the result is shown.
                    return result.Data.Tables[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                /// 异常统一管理
                throw ex;
            }
        }

        #endregion
    }
}
