/*
 * 程序名：F_PM_2111.cs
 * 程序名（中文）：清除在产回收站残留数据-批量删除
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 清除在产回收站残留数据-批量删除
    /// </summary>
    public partial class F_PM_2111 : DKFormBase
    {
        /// <summary> 
        /// 构造方法 
        /// </summary> 
        public F_PM_2111()
        {
            // InitializeComponent must run first so that both buttons exist before their designer
            // captions are replaced with the shared ButtonText values.
            InitializeComponent();
            //关闭按钮
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            //保存按钮
            this.btnSave.Text = ButtonText.BTN_SAVE; 
        }

        #region 1.窗体关闭
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 2.窗体加载F_PM_2111_Load
        private void F_PM_2111_Load(object sender, EventArgs e)
        {
            // All four pickers start at today's date, so by default both the completion range and
            // the scrap range cover only the current day.
            this.dtpUpdateTimeStart.Value = DateTime.Now.Date;
            this.dtpUpdateTimeEnd.Value = DateTime.Now.Date;
            this.dtpScrapDateStart.Value = DateTime.Now.Date;
            this.dtpScrapDateEnd.Value = DateTime.Now.Date;

            // This fills the goods-level combo box, whose SelectedValue the save handler later
            // reads.
            this.BindGoodsType();
        }
        #endregion

        #region 3.保存事件btnSave_Click
        /// <summary>
        /// 点击保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No returns before any filter is built, so nothing is sent to the
                // service.
                if (MessageBox.Show("确认是否清除符合条件的产品？", this.Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question).Equals(DialogResult.No))
                {
                    return;
                }

                FPM2110_SE selectEntity = new FPM2110_SE();
                // Both search boxes allow multiple selections, so these carry ID lists rather than
                // single IDs.
                selectEntity.ProductionLineIDS = this.dkproductionLineSearchBox.ProductionLineIDS;
                selectEntity.ProcedureIDS = this.dkProcedureSearchBox.ProcedureIDS;
                // Each range is widened to whole days: a start date gets 0:00:00 and an end date
                // gets 23:59:59. For example, if the end picker holds 14:30 on some day, the end
                // becomes 23:59:59 on that day, so rows from later that afternoon still match.
                selectEntity.UpdateTimeStart = DateTime.Parse(this.dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                selectEntity.UpdateTimeEnd = DateTime.Parse(this.dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                selectEntity.ScrapDataStart = DateTime.Parse(this.dtpScrapDateStart.Value.ToString("yyyy-MM-dd") + " 0:0:0");
                selectEntity.ScrapDataEnd = DateTime.Parse(this.dtpScrapDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59");
                // SelectedValue is the GoodsLevelTypeID text from BindGoodsType, so "8" converts
                // to 8.
                selectEntity.GooddLevelTypeID = Convert.ToInt32(comGoodsType.SelectedValue);
                
                int result = this.DoAsync<Int32>(delegate()
                {
                    return PMModuleProxy.Service.SaveClearAllInproductionTrash(selectEntity); 
                });

                // Only a positive return counts as success; zero or less shows a warning and
                // leaves the form open.
                if (result > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "在产回收站产品", "批量清除数据"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // When the form is shown modally, setting DialogResult closes it.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "在产回收站产品", "批量清除数据"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure from date parsing, ID conversion or the service call ends up here,
                // and the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 绑定产品分级
        /// <summary>
        /// The three goods levels are fixed here rather than loaded. Because the combo box is a
        /// DropDownList, the first row (8) is the default selection.
        /// </summary>
        private void BindGoodsType()
        {
            DataTable dt = new DataTable();
            // These columns are created without a type, so the numeric IDs are stored as strings.
            dt.Columns.Add("GoodsLevelTypeID");
            dt.Columns.Add("GoodsLevelTypeName");

            DataRow row = dt.NewRow();
            row["GoodsLevelTypeID"] = 8;
            row["GoodsLevelTypeName"] = "损坯";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["GoodsLevelTypeID"] = 7;
            row["GoodsLevelTypeName"] = "次品";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["GoodsLevelTypeID"] = 3;
            row["GoodsLevelTypeName"] = "废品";
            dt.Rows.Add(row);

            this.comGoodsType.DataSource = dt;
            this.comGoodsType.DisplayMember = "GoodsLevelTypeName";
            this.comGoodsType.ValueMember = "GoodsLevelTypeID";
        }
        #endregion
    }
}
