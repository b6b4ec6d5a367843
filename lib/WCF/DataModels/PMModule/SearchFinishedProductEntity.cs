/*
 * Finished-product search criteria. The basic part holds a barcode, ID list strings, and creation
 * and accounting date ranges. A further group of text filters, string flags, and grouting and
 * update date ranges belongs to the finished-product detail screen. Every date range has two
 * nullable ends that can be set independently.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule
{
    /// <summary>
    /// 产成品的查询条件（ID列表以逗号分隔，空为全部）
    /// </summary>
    public class SearchFinishedProductEntity
    {
        public string BarCode { get; set; }
        /// <summary>
        /// Each of these ID lists is one string, and an empty value means no restriction.
        /// </summary>
        public string ProductionLineIDS { get; set; }
        public string GMouldTypeIDS { get; set; }
        public string GoodsIDS { get; set; }
        public string GroutingLineIDS { get; set; }
        /// <summary>
        /// Creation time range, followed by the accounting date range, each with nullable ends.
        /// </summary>
        public DateTime? CreateTimeStart { get; set; }
        public DateTime? CreateTimeEnd { get; set; }
        public DateTime? AccountDateStart { get; set; }
        public DateTime? AccountDateEnd { get; set; }

        #region 更多条件（F_PM_1502）
        /// <summary>
        /// Name-based text filters that complement the ID lists above.
        /// </summary>
        public string GroutingLineName { get; set; }
        public string GroutingLineCode { get; set; }
        public string GMouldTypeName { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public string GoodsLevelName { get; set; }
        public string GoodsLevelTypeName { get; set; }
        public string GroutingMouldCode { get; set; }
        public string Remarks { get; set; }
        public string UpdateUserName { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// IsPublicBody, IsReFire and SettlementFlag are strings rather than bool.
        /// </summary>
        public string IsPublicBody { get; set; }
        public string IsReFire { get; set; }
        public string SettlementFlag { get; set; }
        /// <summary>
        /// Grouting date range and update time range, each with nullable ends.
        /// </summary>
        public DateTime? GroutingDateStart { get; set; }
        public DateTime? GroutingDateEnd { get; set; }
        public DateTime? UpdateTimeStart { get; set; }
        public DateTime? UpdateTimeEnd { get; set; }
        #endregion
    }
}
