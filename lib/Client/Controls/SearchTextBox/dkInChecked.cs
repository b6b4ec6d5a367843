/*
 * Stock-check sheet search box that maps the InCheckedID, InCheckedNo and InCheckedName columns
 * onto the base search box. Its rows come from the production module service, filtered by
 * CheckType.
 */
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 盘点单查询框：输入盘点单号
    /// </summary>
    public class dkInChecked : SearchTextBoxBase
    {
        #region 属性

        /// <summary>
        /// 盘点单的种类：0 在产盘点，1 坯体盘点
        /// </summary>
        public int CheckType { get; set; }

        /// <summary>
        /// 输入框的背景色（设计器设定值）
        /// </summary>
        public Color TxtUserBackColor { get; set; }

        /// <summary>
        /// 盘点单的ID，没有时为null
        /// </summary>
        public int? InCheckedID
        {
            get { return this.FirstID; }
            // Null becomes a null string for SelectIDs, and an ID of 8 becomes "8".
            set { SelectIDs(value?.ToString()); }
        }

        /// <summary>
        /// 盘点单号
        /// </summary>
        public string InCheckedNo
        {
            get { return Values(this.CodeColumn); }
            // The setter writes Text, and the getter reads the code column of the current
            // selection.
            set { this.Text = value; }
        }

        #endregion

        protected override string IDColumn => "InCheckedID";
        protected override string CodeColumn => "InCheckedNo";
        protected override string NameColumn => "InCheckedName";

        protected override DataTable GetData()
        {
            // CheckType is read only when GetData runs, so it must be set to 0 or 1 before then.
            return PMModuleProxy.Service.GetInCheckedData(this.CheckType).Tables[0];
        }
    }
}
