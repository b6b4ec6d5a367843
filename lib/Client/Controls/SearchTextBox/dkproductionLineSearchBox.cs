/*
 * Production line search box that gives the base search box the ProductionLineID,
 * ProductionLineCode and ProductionLineName columns and a line table from the system module
 * service. Its properties expose the base's selection as a first ID, comma-separated IDs, codes
 * and names. Every ID write goes through SelectIDs, and every code or name write goes through
 * Text.
 */
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 生产线查询框
    /// </summary>
    public class dkproductionLineSearchBox : SearchTextBoxBase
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
        /// 输入框的背景色（设计器设定值）
        /// </summary>
        public Color TxtGoodsTypeBackColor { get; set; }

        /// <summary>
        /// 可输入多个生产线（以逗号分隔）
        /// </summary>
        public bool SelectMore
        {
            // Forwards to the base's MultiSelect without keeping a separate copy.
            get { return this.MultiSelect; }
            set { this.MultiSelect = value; }
        }

        /// <summary>
        /// 第一条生产线的ID
        /// </summary>
        public int? ProductionLineID
        {
            get { return this.FirstID; }
            // One ID is passed as its string form, so 4 becomes "4", and null stays null.
            set { SelectIDs(value?.ToString()); }
        }

        /// <summary>
        /// 生产线的ID（以逗号分隔）
        /// </summary>
        public string ProductionLineIDS
        {
            get { return this.CheckedPKMember; }
            // Takes a comma-separated list such as "2,4", matching what the getter returns.
            set { SelectIDs(value); }
        }

        /// <summary>
        /// 生产线的编码（以逗号分隔）
        /// </summary>
        public string ProductionLineCode
        {
            get { return Values(this.CodeColumn); }
            // Both the code and name setters write Text. Only the getters read distinct columns.
            set { this.Text = value; }
        }

        /// <summary>
        /// 生产线的名称（以逗号分隔）
        /// </summary>
        public string ProductionLineName
        {
            get { return Values(this.NameColumn); }
            set { this.Text = value; }
        }

        #endregion

        protected override string IDColumn => "ProductionLineID";
        protected override string CodeColumn => "ProductionLineCode";
        protected override string NameColumn => "ProductionLineName";

        protected override DataTable GetData()
        {
            // Uses the first table of the DataSet returned by the service.
            return SystemModuleProxy.Service.GetProductionLineData().Tables[0];
        }
    }
}
