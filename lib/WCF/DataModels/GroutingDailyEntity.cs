/*
 * Identifies grouting daily data by line ID, date and batch number. All three are nullable.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 注浆日报
    /// </summary>
    public class GroutingDailyEntity
    {
        public int? GroutingLineID { get; set; }
        public DateTime? GroutingDate { get; set; }
        public int? GroutingBatchNo { get; set; }
    }
}
