/*
 * Barcode search criteria. It holds code and name text filters, a barcode, a batch number, a mould
 * type ID, and two nullable date ranges, one for grouting and one for delivering mud.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 条码查询（F_PM_0202）的查询条件
    /// </summary>
    public class FPM0202_SE
    {
        public string GroutingLineCode { get; set; }
        public string GroutingLineName { get; set; }
        public string GroutingMouldCode { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public string Remarks { get; set; }
        public string WorkUserCode { get; set; }
        public string GroutingUserCode { get; set; }
        public string BarCode { get; set; }
        public int? GroutingBatchNo { get; set; }
        public int? GMouldTypeID { get; set; }
        /// <summary>
        /// Grouting date range. Either end may be null.
        /// </summary>
        public DateTime? GroutingDateBegin { get; set; }
        public DateTime? GroutingDateEnd { get; set; }
        /// <summary>
        /// Mud delivery date range, with each end nullable.
        /// </summary>
        public DateTime? DeliverMudDateBegin { get; set; }
        public DateTime? DeliverMudDateEnd { get; set; }
    }
}
