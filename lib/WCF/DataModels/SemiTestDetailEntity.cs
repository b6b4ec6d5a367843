/*
 * One line of a semi test for a grouting user and a goods item, with test and scrap counts, a
 * scrap reason, feedback and its defects. A second region lets the same object serve as query
 * conditions.
 */
using System;
using System.Collections.Generic;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 半检明细（保存时为数据，查询时为条件）
    /// </summary>
    public class SemiTestDetailEntity
    {
        public int GroutingUserID { get; set; }
        public int GoodsID { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public int TestNum { get; set; }
        public int ScrapNum { get; set; }
        public string ScrapReason { get; set; }
        public string Feedback { get; set; }
        public int ValueFlag { get; set; }
        /// <summary>
        /// This is the middle level of a three-level structure: SemiTestEntity holds details, and
        /// each detail holds its defects.
        /// </summary>
        public List<SemiTestDefectEntity> SemiTestDefects { get; set; }

        #region 查询条件（F_PM_1601，ID列表以逗号分隔，空为全部）
        public string GoodsIDS { get; set; }
        public string TestUserIDS { get; set; }
        public string GroutingUserIDS { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// 可查看的成型工ID列表（数据采集权限）
        /// </summary>
        public string UserPurviews { get; set; }
        /// <summary>
        /// 半检类别，0为全部
        /// </summary>
        public int SemiTestType { get; set; }
        /// <summary>
        /// These dates are non-nullable, so an unset one is DateTime.MinValue rather than absent.
        /// </summary>
        public DateTime SemiTestDateStart { get; set; }
        public DateTime SemiTestDateEnd { get; set; }
        #endregion
    }
}
