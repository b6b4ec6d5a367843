/*
 * Holds one scrap-product record, or query conditions for GetScrapProduct: the product's goods,
 * grouting details, grade, the scrap date and reason, the responsible staff and procedure, the
 * finishing procedure, the fine, the audit result and settlement. The same object is passed to
 * AddScrapProduct, UpdateScrapProduct and AuditScrapProduct, together with the
 * responsible-procedure and responsible-staff entities where those apply. OPTimeStamp carries the
 * value read so the service can compare it on save.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 产品报损（废弃产品）实体，也用作其查询条件
    /// </summary>
    public class ScrapProductEntity
    {
        /// <summary>
        /// In a query, a non-null ID selects that single record, and null leaves the ID open.
        /// </summary>
        public int? ScrapProductID { get; set; }
        public string BarCode { get; set; }
        public int? ProductionLineID { get; set; }
        public string ProductionLineCode { get; set; }
        public string ProductionLineName { get; set; }
        /// <summary>
        /// Non-nullable ints such as this one default to 0, so unlike the nullable fields a query
        /// cannot leave them unset.
        /// </summary>
        public int GoodsID { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public int GroutingDailyID { get; set; }
        public int GroutingDailyDetailID { get; set; }
        public DateTime GroutingDate { get; set; }
        public int GroutingLineID { get; set; }
        public string GroutingLineCode { get; set; }
        public string GroutingLineName { get; set; }
        public int GMouldTypeID { get; set; }
        public int GroutingLineDetailID { get; set; }
        public string GroutingMouldCode { get; set; }
        public string MouldCode { get; set; }
        public int GroutingUserID { get; set; }
        public string GroutingUserCode { get; set; }
        public int? GroutingNum { get; set; }
        public int IsPublicBody { get; set; }
        public int IsReFire { get; set; }
        public int SpecialRepairflag { get; set; }
        public int? LogoID { get; set; }
        public int GoodsLevelID { get; set; }
        public int GoodsLevelTypeID { get; set; }

        /// <summary>
        /// 报损日期（查询时为开始日）
        /// </summary>
        public DateTime? ScrapDate { get; set; }

        /// <summary>
        /// 报损日期的结束日（查询用）
        /// </summary>
        public DateTime? ScrapDateEnd { get; set; }
        public string Rreason { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// 责任类别（2：责任员工，3：责任工序及员工）
        /// </summary>
        public int? ResponType { get; set; }
        public int? ResponUserID { get; set; }
        public string ResponUserCode { get; set; }
        public string ResponUserName { get; set; }
        public int? ResponProcedureID { get; set; }
        public string ResponProcedureCode { get; set; }
        public string ResponProcedureName { get; set; }

        /// <summary>
        /// 完成工序
        /// </summary>
        public int? ProcedureID { get; set; }
        public string ProcedureCode { get; set; }
        public string ProcedureName { get; set; }
        /// <summary>
        /// The fine is a nullable decimal, so an exact money amount can be given or left absent.
        /// </summary>
        public decimal? ScrapFine { get; set; }

        /// <summary>
        /// 审核状态（0：待审核，1：损坯通过，2：损坯驳回）
        /// </summary>
        public int? AuditStatus { get; set; }
        /// <summary>
        /// Auditor is stored as an int ID, not as a name.
        /// </summary>
        public int? Auditor { get; set; }
        public DateTime? AuditlDate { get; set; }
        public string AuditOpinion { get; set; }
        /// <summary>
        /// SettlementFlag is a plain int, so it always sends a value, 0 by default.
        /// </summary>
        public int SettlementFlag { get; set; }

        /// <summary>
        /// 读取时的更新时间戳（乐观锁）
        /// </summary>
        public DateTime OPTimeStamp { get; set; }
    }
}
