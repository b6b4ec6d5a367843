/*
 * Criteria for choosing a forming line or a grouting registration. A required grouting date is
 * combined with optional line, user and batch filters.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 选择成型线（F_PM_0104_1）和选择注浆登记（F_PM_0105）的查询条件
    /// </summary>
    public class FPM0104_SE
    {
        /// <summary>
        /// Non-nullable, so it is DateTime.MinValue unless a caller sets it.
        /// </summary>
        public DateTime GroutingDate { get; set; }
        public string GroutingLineCode { get; set; }
        public string GroutingLineName { get; set; }
        public string GroutingUserCode { get; set; }
        public int? GroutingBatchNo { get; set; }

        /// <summary>
        /// 用于条码报损原因（F_PM_2901）
        /// </summary>
        public bool IsBarCodeScrapReasonUseFlag { get; set; }
    }
}
