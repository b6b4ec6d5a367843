/*
 * Query conditions for products in production: a barcode, comma-separated ID lists for goods,
 * lines, procedures, mould types, users and grouting lines, and a creation-time range. A second
 * region adds text filters on names, codes and remarks, plus grouting-date and update-time ranges.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 在产产品的查询条件（ID列表以逗号分隔，空为全部）
    /// </summary>
    public class SearchInProductionEntity
    {
        public string BarCode { get; set; }
        public string GoodsIDS { get; set; }
        public string ProductionLineIDS { get; set; }
        public string ProcedureIDS { get; set; }
        public string GMouldTypeIDS { get; set; }
        public string UserIDS { get; set; }
        public string GroutingLineIDS { get; set; }
        public DateTime? CreateTimeStart { get; set; }
        public DateTime? CreateTimeEnd { get; set; }

        #region 更多条件（F_PM_1402）
        public string GroutingLineName { get; set; }
        public string GroutingLineCode { get; set; }
        public string GMouldTypeName { get; set; }
        public string ReworkProcedureName { get; set; }
        public string ModelTypeName { get; set; }
        public string GoodsLevelName { get; set; }
        public string GoodsLevelTypeName { get; set; }
        public string GroutingMouldCode { get; set; }
        public string Remarks { get; set; }
        public string UpdateUserName { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// IsPublicBody, IsReFire and CanManyTimes are strings here, not ints as in
        /// ScrapProductEntity, so they can also be null.
        /// </summary>
        public string IsPublicBody { get; set; }
        public string IsReFire { get; set; }
        public string CanManyTimes { get; set; }
        public string ProcedureModel { get; set; }
        /// <summary>
        /// Each date pair is nullable, so either end of a range can be omitted.
        /// </summary>
        public DateTime? GroutingDateStart { get; set; }
        public DateTime? GroutingDateEnd { get; set; }
        public DateTime? UpdateTimeStart { get; set; }
        public DateTime? UpdateTimeEnd { get; set; }
        #endregion
    }
}
