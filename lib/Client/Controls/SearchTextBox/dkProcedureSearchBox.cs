/*
 * Procedure search box that gives the base search box the ProcedureID, ProcedureCode and
 * ProcedureName columns and the procedure table from the system module service. It exposes the
 * base's selection as a first ID, a comma-separated ID list, codes and names. ProcedureID and
 * ProcedureIDS both write through SelectIDs, so setting either replaces the same selection.
 */
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 工序查询框
    /// </summary>
    public class dkProcedureSearchBox : SearchTextBoxBase
    {
        #region 属性

        /// <summary>
        /// 是否按权限限定（设计器设定值）
        /// </summary>
        public bool IsEnablePurview { get; set; }

        /// <summary>
        /// 有权限的ID（设计器设定值）
        /// </summary>
        public string Purview { get; set; }

        /// <summary>
        /// 工序类型（设计器设定值）
        /// </summary>
        public int? ModelType { get; set; }

        /// <summary>
        /// 输入框的背景色（设计器设定值）
        /// </summary>
        public Color TxtGoodsTypeBackColor { get; set; }

        /// <summary>
        /// 可输入多个工序（以逗号分隔）
        /// </summary>
        public bool SelectMore
        {
            // Passes straight through to the base's MultiSelect. No separate flag is stored here.
            get { return this.MultiSelect; }
            set { this.MultiSelect = value; }
        }

        /// <summary>
        /// 第一个工序的ID
        /// </summary>
        public int? ProcedureID
        {
            get { return this.FirstID; }
            // One ID goes to SelectIDs as a one-item list: 7 becomes "7", and null stays null.
            set { SelectIDs(value?.ToString()); }
        }

        /// <summary>
        /// 工序的ID（以逗号分隔）
        /// </summary>
        public string ProcedureIDS
        {
            get { return this.CheckedPKMember; }
            // Accepts a comma-separated list such as "3,7", the same form the getter returns.
            set { SelectIDs(value); }
        }

        /// <summary>
        /// 工序的编码（以逗号分隔）
        /// </summary>
        public string ProcedureCode
        {
            get { return Values(this.CodeColumn); }
            // Writing the code or the name both only set Text. The getters read their own column
            // from the selection.
            set { this.Text = value; }
        }

        /// <summary>
        /// 工序的名称（以逗号分隔）
        /// </summary>
        public string ProcedureName
        {
            get { return Values(this.NameColumn); }
            set { this.Text = value; }
        }

        #endregion

        protected override string IDColumn => "ProcedureID";
        protected override string CodeColumn => "ProcedureCode";
        protected override string NameColumn => "ProcedureName";

        protected override DataTable GetData()
        {
            // Uses the first table of the DataSet the service returns. The call passes no filter
            // arguments.
            return SystemModuleProxy.Service.GetProcedureData().Tables[0];
        }
    }
}
