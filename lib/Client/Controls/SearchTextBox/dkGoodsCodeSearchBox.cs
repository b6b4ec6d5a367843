/*
 * Binds the base search box to goods through the GoodsID, GoodsCode and GoodsName column names and
 * a goods table from the system module service. The typed properties read the base's selection
 * through FirstID, CheckedPKMember and Values for a column. They write it back through SelectIDs
 * or Text, so the base keeps the only copy of the selection.
 */
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 产品编码查询框
    /// </summary>
    public class dkGoodsCodeSearchBox : SearchTextBoxBase
    {
        #region 属性

        /// <summary>
        /// 产品规格（设计器设定值）
        /// </summary>
        public string GoodsSpecification { get; set; }

        /// <summary>
        /// 输入框的背景色（设计器设定值）
        /// </summary>
        public Color TxtGoodsBackColor { get; set; }

        /// <summary>
        /// 产品的ID
        /// </summary>
        public int? GoodsID
        {
            get { return this.FirstID; }
            // A null ID passes a null string to SelectIDs, and 15 is passed as "15".
            set { SelectIDs(value?.ToString()); }
        }

        /// <summary>
        /// 产品的ID（以逗号分隔）
        /// </summary>
        public string GoodsIDS
        {
            get { return this.CheckedPKMember; }
            // Takes the same comma-separated form that the getter returns, so one value can be
            // round-tripped, for example "3,15".
            set { SelectIDs(value); }
        }

        /// <summary>
        /// 产品的编码
        /// </summary>
        public string GoodsCode
        {
            get { return Values(this.CodeColumn); }
            // The code and name setters both write Text. Only their getters tell the two columns
            // apart.
            set { this.Text = value; }
        }

        /// <summary>
        /// 产品的名称
        /// </summary>
        public string GoodsName
        {
            get { return Values(this.NameColumn); }
            set { this.Text = value; }
        }

        #endregion

        protected override string IDColumn => "GoodsID";
        protected override string CodeColumn => "GoodsCode";
        protected override string NameColumn => "GoodsName";

        protected override DataTable GetData()
        {
            // Asks only for goods with ValueFlag 1 and uses the first table of the returned
            // DataSet. The service is called each time GetData runs.
            return SystemModuleProxy.Service.SerachGoods(new GoodsEntity { ValueFlag = 1 }).Tables[0];
        }
    }
}
