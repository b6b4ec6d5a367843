/*
 * Collects extra search conditions for finished products into a SearchFinishedProductEntity that
 * the caller reads after the dialog closes with OK. Instance keeps one live form, building a new
 * one when the old one is null or disposed, and FormClosed clears it. The constructor sets the
 * form and button texts and binds the two-entry settlement-flag drop-down. On OK, text boxes,
 * day-widened date ranges, comma-joined status selections and the flag value are copied into the
 * entity before DialogResult is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;




namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_1502 : FormBase
    {
        #region 字段属性

       /// <summary>
       /// Backing field for Instance; set to null in F_PM_1502_FormClosed so the next access builds
       /// a fresh form.
       /// </summary>
       static F_PM_1502 _instance;
       /// <summary>
        /// 窗体单例化
        /// </summary>
        public static F_PM_1502 Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one is created both after
                // closing (field nulled) and after disposal.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new F_PM_1502();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 用于传输查询条件的实体
        /// </summary>
        private SearchFinishedProductEntity _searchFinishedProductionEntity = new SearchFinishedProductEntity();

        /// <summary>
        /// 用于传输查询条件的实体
        /// </summary>
        public SearchFinishedProductEntity searchFinishedProductionEntity
        {
            // SearchFinishedProductionData writes into whatever entity this returns, so a caller
            // that assigns its own object through the setter gets that object filled.
            get { return _searchFinishedProductionEntity; }
            set { _searchFinishedProductionEntity = value; }
        }
        #endregion

        #region 构造方法 
        public F_PM_1502()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it sets texts on the designer-created
            // buttons and binds the drop-down.
            SetFromTitleInfo();
        }
        #endregion

        /// <summary>
        /// 确定按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {


                // The entity is filled before DialogResult is set, so the caller sees complete
                // conditions once the dialog returns OK.
                SearchFinishedProductionData();
                //设置Dialog状态
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                // Any failure while filling the entity propagates to the caller, and DialogResult
                // stays unset.
                throw ex;

            }
        }

        /// <summary>
        /// 窗体关闭时，清空单例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_1502_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field makes Instance create a new form, with a new entity, on its next
            // use.
            _instance = null;
        }

        /// <summary>
        /// 取消按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult; a modal form closed this way returns Cancel to
            // its caller.
            this.Close();
        }

        /// <summary>
        /// 设置日期控件可用 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cBoxGroutingDate_CheckedChanged(object sender, EventArgs e)
        {
            // The start pickers begin disabled in the designer; this checkbox decides whether the
            // grouting-date range is applied at all.
            if (cBoxGroutingDate.Checked)
            {
                dtPGroutingDateStart.Enabled = true;
                dtPGroutingDateEnd.Enabled = true;
            }
            else
            {
                dtPGroutingDateStart.Enabled = false;
                dtPGroutingDateEnd.Enabled = false;
            }
        }

        /// <summary>
        /// 设置日期控件可用 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cBoxUpdateTime_CheckedChanged(object sender, EventArgs e)
        {
            if (cBoxUpdateTime.Checked)
            {
                dtpUpdateTimeStart.Enabled = true;
                dtpUpdateTimeEnd.Enabled = true;
            }
            else
            {
                dtpUpdateTimeStart.Enabled = false;
                dtpUpdateTimeEnd.Enabled = false;
            }
        }

        /// <summary>
        /// 设置窗体文本
        /// </summary>
        private void SetFromTitleInfo()
        {

            //设置窗体名称
            this.Text = FormTitles.F_PM_1502;
            btnOK.Text = ButtonText.BTN_OK;
            btnCancel.Text = ButtonText.BTN_CANCEL;
            // Builds the drop-down source in memory: row Id 0 shows "未结算" and row Id 1 shows
            // "已经结算".
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("SettlementFlagText", typeof(string));
            for (int i = 0; i <= 1; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
                dr["Id"] = i;
                if (i == 1)
                {
                    dr["SettlementFlagText"] = "已经结算";
                }
                else
                {
                    dr["SettlementFlagText"] = "未结算";
                }
                dt.Rows.Add(dr);
            }
            // Display and value columns are named before DataSource is assigned, so the binding
            // uses them when the table arrives. SelectedValue later yields the Id, which is sent
            // to the entity as the string "0" or "1".
            dropSettlementFlag.DisplayMember = "SettlementFlagText";
            dropSettlementFlag.ValueMember = "Id";
            dropSettlementFlag.DataSource = dt;


        }

        /// <summary>      
        /// 封装查询成品条件
        /// </summary>     
        private void SearchFinishedProductionData()
        {

            // Every text condition is trimmed, so a box holding only spaces becomes an empty
            // string.
            searchFinishedProductionEntity.GroutingLineName = txtGroutingLineName.Text.Trim();

            searchFinishedProductionEntity.GroutingLineCode = txtGroutingLineCode.Text.Trim();

            searchFinishedProductionEntity.GMouldTypeName = txtGMouldTypeName.Text.Trim();

            searchFinishedProductionEntity.GoodsCode = txtGoodsCode.Text.Trim();

            searchFinishedProductionEntity.GoodsName = txtGoodsName.Text.Trim();

            searchFinishedProductionEntity.GoodsLevelName = txtgoodsLevelName.Text.Trim();

            searchFinishedProductionEntity.GoodsLevelTypeName = txtgoodsLevelTypeName.Text.Trim();

            searchFinishedProductionEntity.GroutingMouldCode = txtGroutingMouldCode.Text.Trim();

            searchFinishedProductionEntity.Remarks = txtRemarks.Text.Trim();


            //注浆日期
            searchFinishedProductionEntity.GroutingDateStart = searchFinishedProductionEntity.GroutingDateEnd = null;
            // Both dates were reset to null just above, so unchecking the box after an earlier OK
            // drops the old range. For a chosen day D, the start becomes D 00:00:00 and the end D
            // 23:59:59, so records from the whole end day are included.
            if (cBoxGroutingDate.Checked)
            {
                string GDStartTime = dtPGroutingDateStart.Value.ToString("yyyy-MM-dd") + " " + "0" + ":" + "0" + ":" + "0";
                searchFinishedProductionEntity.GroutingDateStart = Convert.ToDateTime(GDStartTime);


                string GDEndTime = dtPGroutingDateEnd.Value.ToString("yyyy-MM-dd") + " " + "23" + ":" + "59" + ":" + "59";
                searchFinishedProductionEntity.GroutingDateEnd = Convert.ToDateTime(GDEndTime);
            }



            searchFinishedProductionEntity.UpdateUserName = txtUpdateUserName.Text.Trim();

            searchFinishedProductionEntity.CreateUserName = txtCreateUserName.Text.Trim();

            //更新时间
            searchFinishedProductionEntity.UpdateTimeStart = searchFinishedProductionEntity.UpdateTimeEnd = null;
            // Same day-widening as the grouting range: start at midnight, end at 23:59:59, both
            // left null when unchecked.
            if (cBoxUpdateTime.Checked)
            {

                string UTStartTime = dtpUpdateTimeStart.Value.ToString("yyyy-MM-dd") + " " + "0" + ":" + "0" + ":" + "0";
                searchFinishedProductionEntity.UpdateTimeStart = Convert.ToDateTime(UTStartTime);

                string UTEndTime = dtpUpdateTimeEnd.Value.ToString("yyyy-MM-dd") + " " + "23" + ":" + "59" + ":" + "59";
                searchFinishedProductionEntity.UpdateTimeEnd = Convert.ToDateTime(UTEndTime);
            }

            //是否公坯
            object[] ArrayisPublicBody = this.statusIsPublicBody.SelectedValues;
            string isPublicBody = "";
            // Joins the selected values with commas, e.g. selections 1 and 0 give "1,0,", trimmed
            // to "1,0"; no selection leaves an empty string.
            for (int j = 0; j < ArrayisPublicBody.Length; j++)
            {
                isPublicBody += ArrayisPublicBody[j] + ",";
            }
            isPublicBody = isPublicBody.TrimEnd(',');
            searchFinishedProductionEntity.IsPublicBody = isPublicBody;

            // 是否重烧
            object[] ArrayIsReFire = this.statusIsReFire.SelectedValues;
            string isReFire = "";
            // Same joining for the re-fire selections: trailing comma removed, and an empty string
            // when nothing is selected.
            for (int j = 0; j < ArrayIsReFire.Length; j++)
            {
                isReFire += ArrayIsReFire[j] + ",";
            }
            isReFire = isReFire.TrimEnd(',');
            searchFinishedProductionEntity.IsReFire = isReFire;

            //工资结算标识
            searchFinishedProductionEntity.SettlementFlag = this.dropSettlementFlag.SelectedValue.ToString();
        }
    }
}
