/*
 * Criteria for searching in-production products in the recycle bin. It holds ID list strings,
 * nullable update and scrap time ranges, a level type ID and a barcode.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 在产回收站产品的查询条件（未设定的条件不限）
    /// </summary>
    public class FPM2110_SE
    {
        public string ProductionLineIDS { get; set; }
        public string ProcedureIDS { get; set; }
        public DateTime? UpdateTimeStart { get; set; }
        public DateTime? UpdateTimeEnd { get; set; }
        /// <summary>
        /// Scrap time range. Either end can be null.
        /// </summary>
        public DateTime? ScrapDataStart { get; set; }
        public DateTime? ScrapDataEnd { get; set; }
        public int? GooddLevelTypeID { get; set; }
        public string Barcode { get; set; }
    }
}
