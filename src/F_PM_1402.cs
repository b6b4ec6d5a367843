/*
 * Collects extra search conditions for in-production products into a SearchInProductionEntity held
 * on the form. The constructor builds the controls and fills the procedure-model drop-down with
 * two fixed rows. The two checkboxes switch their paired date pickers on and off. Pressing OK
 * copies every field into the entity and sets DialogResult to OK. A static Instance property hands
 * out one shared form, recreating it when it is null or disposed, and FormClosed clears that
 * reference so the next access builds a fresh form with a fresh entity.
 */
using System;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 在产产品-更多条件
    /// </summary>
    public partial class F_PM_1402 : FormBase
    {
        #region 构造函数
        public F_PM_1402()
        {
            InitializeComponent();
            // SetFromTitleInfo must run after InitializeComponent because it writes to btnOK,
            // btnCancel and dropProcedureModel, which only exist once InitializeComponent has
            // created them.
            this.SetFromTitleInfo();
        }
        #endregion

        #region 属性

        /// <summary>
        /// Created with the form so SearchInProductionData can assign to it without a null check;
        /// each OK overwrites fields on this same object rather than replacing it.
        /// </summary>
        public SearchInProductionEntity searchInProductionEntity { get; set; } = new SearchInProductionEntity();

        #endregion

        #region 单例

        /// <summary>
        /// Shared form reference, reset to null in F_PM_1402_FormClosed.
        /// </summary>
        private static F_PM_1402 _instance;
        /// <summary>
        /// 获取该窗体的单一实例
        /// </summary>
        public static F_PM_1402 Instance
        {
            get
            {
                // The IsDisposed check also catches a form that was disposed while the field still
                // pointed at it.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new F_PM_1402();
                return _instance;
            }
        }
        #endregion


        #region 窗体事件

        /// <summary>
        /// 功能11.保存在产产品检索条件 
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SearchInProductionData();
                // btnOK has no DialogResult set in the designer, so this assignment is what
                // reports OK to a caller using ShowDialog; it runs only after every field has been
                // copied.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary> 
        /// 窗体关闭事件 
        /// </summary>   
        private void F_PM_1402_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }
        #endregion
        /// <summary>
        /// 取消事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel never calls SearchInProductionData, so searchInProductionEntity keeps
            // whatever the last OK stored.
            this.Close();
        }
        #region 检查选择
        /// <summary>
        /// 是否注浆日期选择
        /// </summary>
        private void cBoxGroutingDate_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are editable only while the box is checked; SearchInProductionData
            // likewise ignores both grouting dates unless the box is checked.
            if (cBoxGroutingDate.Checked)
            {
                this.dtPGroutingDateStart.Enabled = true;
                this.dtPGroutingDateEnd.Enabled = true;
            }        
            else
            {
                this.dtPGroutingDateStart.Enabled = false;
                this.dtPGroutingDateEnd.Enabled = false;
            }
        }
     
        /// <summary>
        /// 是否更新时间选择
        /// </summary>
        private void cBoxUpdateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing as the grouting-date box, applied to the update-time pickers.
            if (cBoxUpdateTime.Checked)
            {
                this.dtpUpdateTimeStart.Enabled = true;
                this.dtpUpdateTimeEnd.Enabled = true;
            }      
            else
            {
                this.dtpUpdateTimeStart.Enabled = false;
                this.dtpUpdateTimeEnd.Enabled = false;
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 设置窗体的语言解析
        /// </summary>
        private void SetFromTitleInfo()
        {
            this.Text = FormTitles.F_PM_1402;
            this.btnOK.Text = ButtonText.BTN_OK;
            this.btnCancel.Text = ButtonText.BTN_CANCEL;

            //传递工序模型的数据内容
            System.Data.DataTable _ModelTable = new System.Data.DataTable();
            _ModelTable.Columns.Add("Id", typeof(int));
            _ModelTable.Columns.Add("ProcedureModel", typeof(string));
            // Builds exactly two rows, Id 1 and Id 2; because ValueMember is "Id", the value read
            // back on OK is one of these Ids.
            for (int m = 1; m <= 2; m++)
            {
                System.Data.DataRow _NewRow = _ModelTable.NewRow();
                _NewRow["Id"] = m;
                if (m == 1)
                {
                    _NewRow["ProcedureModel"] = "计件模型";
                }
                else
                {
                    _NewRow["ProcedureModel"] = "检验模型";
                }
                _ModelTable.Rows.Add(_NewRow);
            }
            dropProcedureModel.DisplayMember = "ProcedureModel";
            dropProcedureModel.ValueMember = "Id";
            dropProcedureModel.DataSource = _ModelTable;
        }
        /// <summary>
        /// 捕获表单输入数据
        /// </summary>
        private void SearchInProductionData()
        {
            // Each text box is trimmed, so an empty or blank box gives an empty string, never
            // null.
            searchInProductionEntity.GroutingLineName = this.txtGroutingLineName.Text.Trim();
            searchInProductionEntity.GroutingLineCode = this.txtGroutingLineCode.Text.Trim();
            searchInProductionEntity.GMouldTypeName = this.txtGMouldTypeName.Text.Trim();
            searchInProductionEntity.ReworkProcedureName = this.txtReworkProcedureName.Text.Trim();
            searchInProductionEntity.ModelTypeName = this.txtModelType.Text.Trim();
            searchInProductionEntity.GoodsLevelName = this.txtgoodsLevelName.Text.Trim();
            searchInProductionEntity.GoodsLevelTypeName = this.txtgoodsLevelTypeName.Text.Trim();
            searchInProductionEntity.GroutingMouldCode = this.txtGroutingMouldCode.Text.Trim();
            searchInProductionEntity.Remarks = this.txtRemarks.Text.Trim();
            //注浆日期
            searchInProductionEntity.GroutingDateStart = searchInProductionEntity.GroutingDateEnd = null;
            // Both grouting dates are first reset to null so that an unchecked box clears a range
            // left over from an earlier OK.
            if (cBoxGroutingDate.Checked)
            {
                // Formatting as yyyy-MM-dd and parsing back drops the time of day; both ends land
                // at 00:00:00, so choosing the same day for start and end gives two equal values.
                string startDate = this.dtPGroutingDateStart.Value.ToString("yyyy-MM-dd") + " 0:0:0";
                searchInProductionEntity.GroutingDateStart = Convert.ToDateTime(startDate);
                string endDate = this.dtPGroutingDateEnd.Value.ToString("yyyy-MM-dd") + " 0:0:0";
                searchInProductionEntity.GroutingDateEnd = Convert.ToDateTime(endDate);
            }
            searchInProductionEntity.UpdateUserName = this.txtUpdateUserName.Text.Trim();
            searchInProductionEntity.CreateUserName = this.txtCreateUserName.Text.Trim();
            //更新时间 
            searchInProductionEntity.UpdateTimeStart = searchInProductionEntity.UpdateTimeEnd = null;
            if (cBoxUpdateTime.Checked)
            {
                string startDate = this.dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0";
                searchInProductionEntity.UpdateTimeStart = Convert.ToDateTime(startDate);
                // Unlike the grouting end date, this end is pushed to 23:59:59 so the whole last
                // day falls inside the range.
                string endDate = this.dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";
                searchInProductionEntity.UpdateTimeEnd = Convert.ToDateTime(endDate);
            }

            //是否公坯 
            object[] RFire = this.statusIsPublicBody.SelectedValues;
            string R = "";
            // Selected values are joined with a trailing comma that TrimEnd then strips, e.g.
            // values A and B give "A,B"; with nothing selected the result is an empty string.
            for (int i = 0; i < RFire.Length; i++)
            {
                R = R + RFire[i] + ",";
            }
            R = R.TrimEnd(',');
            searchInProductionEntity.IsPublicBody = R;
            //是否重烧  
            object[] ReFire = this.statusIsReFire.SelectedValues;
            string R1 = "";
            // Same comma-joining as for the public-body flag.
            for (int i = 0; i < ReFire.Length; i++)
            {
                R1 = R1 + ReFire[i] + ",";
            }
            R1 = R1.TrimEnd(',');
            searchInProductionEntity.IsReFire = R1;
            //能否多次注浆 
            object[] ManyTimes = this.statusCanManyTimes.SelectedValues;
            string R2 = string.Empty;
            // Same comma-joining as for the public-body flag.
            for (int i = 0; i < ManyTimes.Length; i++)
            {
                R2 = R2 + ManyTimes[i] + ",";
            }
            R2 = R2.TrimEnd(',');
            searchInProductionEntity.CanManyTimes = R2;

            // With ValueMember bound to "Id", this stores the chosen row's Id as text, "1" or "2".
            searchInProductionEntity.ProcedureModel = this.dropProcedureModel.SelectedValue.ToString();

        }
        #endregion
    }
}
