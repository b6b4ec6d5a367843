/*
 * Adds a deleted-time range and a TrashFlag to the inherited recycle-bin criteria.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 清除的在产数据（在产临时表）的查询条件（未设定的条件不限，等级-100为全部）
    /// </summary>
    public class FPM2112_SE : FPM2110_SE
    {
        public DateTime? DeletedTimeStart { get; set; }
        public DateTime? DeletedTimeEnd { get; set; }
        /// <summary>
        /// A plain int, so it is 0 unless set.
        /// </summary>
        public int TrashFlag { get; set; }
    }
}
