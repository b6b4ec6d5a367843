/*
 * The top level of a semi test: the tester, date, type, remarks, audit status and validity, plus
 * the list of details it owns. In queries, the tester ID list and the date range act as filters.
 */
using System;
using System.Collections.Generic;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 半检数据（保存时为数据，查询时为条件）
    /// </summary>
    public class SemiTestEntity
    {
        public int TestUserID { get; set; }
        public DateTime TestDate { get; set; }
        public int SemiTestType { get; set; }
        public string Remarks { get; set; }
        public int AuditStatus { get; set; }
        public int ValueFlag { get; set; }
        public List<SemiTestDetailEntity> SemiTestDetails { get; set; }

        #region 查询条件（F_PM_1603）
        /// <summary>
        /// 检验工号ID列表（逗号分隔，空为全部）
        /// </summary>
        public string TestUserIDS { get; set; }
        /// <summary>
        /// beginDate and endDate are non-nullable, so if they are not set they are
        /// DateTime.MinValue.
        /// </summary>
        public DateTime beginDate { get; set; }
        public DateTime endDate { get; set; }
        #endregion
    }
}
