/*
 * Serves both as in-production search criteria and as one product's grouting record. The criteria
 * are a procedure ID list, a completion date range, a goods code list, goods type and barcode. The
 * record fields cover the line, goods, daily entry, mould and grouting user. Nullable members can
 * be left unset, while plain int IDs such as GoodsID and GroutingLineID read 0 when not assigned.
 */
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 在产产品（在产盘点单的保存也用它传递盘点单的内容）
    /// </summary>
    public class InProductionEntity
    {
        /// <summary>
        /// Procedure IDs are passed as a single string.
        /// </summary>
        public string ProcedureIDS { get; set; }
        public string CompleteProcedureName { get; set; }
        public int? ReworkProcedureID { get; set; }
        /// <summary>
        /// Users are passed as a whole DataTable, whose columns are not defined by this class.
        /// </summary>
        public DataTable UserTable { get; set; }
        /// <summary>
        /// Completion date range. Either end may be null.
        /// </summary>
        public DateTime? StartCompleteDate { get; set; }
        public DateTime? EndCompleteDate { get; set; }
        public string GoodsCodeList { get; set; }
        public string GoodsTypeCode { get; set; }
        public string BarCode { get; set; }
        public int? ProductionLineID { get; set; }
        public string ProductionLineCode { get; set; }
        public string ProductionLineName { get; set; }
        public int GoodsID { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        /// <summary>
        /// Daily and detail IDs are non-nullable, so an unset value reads 0.
        /// </summary>
        public int GroutingDailyID { get; set; }
        public int GroutingDailyDetailID { get; set; }
        public DateTime? GroutingDate { get; set; }
        public int GroutingLineID { get; set; }
        public string GroutingLineCode { get; set; }
        public string GroutingLineName { get; set; }
        public int GMouldTypeID { get; set; }
        public int GroutingLineDetailID { get; set; }
        public string GroutingMouldCode { get; set; }
        public string MouldCode { get; set; }
        public int? GroutingUserID { get; set; }
        public string GroutingUserCode { get; set; }
        public int? GroutingNum { get; set; }
        /// <summary>
        /// These two flags are strings rather than bool.
        /// </summary>
        public string IsPublicBody { get; set; }
        public string IsReFire { get; set; }
    }
}
