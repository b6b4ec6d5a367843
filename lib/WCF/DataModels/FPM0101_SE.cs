/*
 * Search criteria for the grouting registration list. It combines text codes and names, nullable
 * date and delivery-time ranges, a batch number, a mould type ID, and string flags.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 注浆登记一览（F_PM_0101）的查询条件
    /// </summary>
    public class FPM0101_SE
    {
        public string GroutingLineCode { get; set; }
        public string GroutingLineName { get; set; }
        public string GroutingMouldCode { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public string Remarks { get; set; }
        public string GroutingUserCode { get; set; }
        /// <summary>
        /// Grouting date range. Either end can be left null independently.
        /// </summary>
        public DateTime? GroutingDateBegin { get; set; }
        public DateTime? GroutingDateEnd { get; set; }
        public int? GroutingBatchNo { get; set; }
        public int? GMouldTypeID { get; set; }

        /// <summary>
        /// 标识："1"/"0"，null时不限
        /// </summary>
        public string GroutingFlag { get; set; }
        /// <summary>
        /// Like GroutingFlag, these flags are strings rather than bool.
        /// </summary>
        public string ScrapFlag { get; set; }
        public string BarCodeFlag { get; set; }
        public string DeliverFlag { get; set; }

        /// <summary>
        /// Delivery time range, with each end nullable.
        /// </summary>
        public DateTime? DeliverTimeBegin { get; set; }
        public DateTime? DeliverTimeEnd { get; set; }
    }
}
