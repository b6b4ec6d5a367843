/*
 * Criteria for piece-count production data. It holds a procedure and organization ID, text filters
 * for barcode, goods, user and remarks, a date range, and kiln and kiln car fields.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule
{
    /// <summary>
    /// 生产数据（计件）的查询条件
    /// </summary>
    public class SearchProductionDataEntity
    {
        public int? ProcedureID { get; set; }
        public string BarCode { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public string UserCode { get; set; }
        public int? OrganizationID { get; set; }
        public string GoodsTypeCode { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// A string flag rather than bool.
        /// </summary>
        public string IsRework { get; set; }
        /// <summary>
        /// Both ends of the date range are nullable.
        /// </summary>
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string KilnCode { get; set; }
        public string KilnCarCode { get; set; }
        /// <summary>
        /// Nullable, so a position filter can be omitted.
        /// </summary>
        public int? KilnCarPosition { get; set; }
    }
}
