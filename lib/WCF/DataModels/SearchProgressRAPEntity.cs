namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 进度考核奖惩的查询条件（未设定的条件不限）
    /// </summary>
    public class SearchProgressRAPEntity
    {
        /// <summary>
        /// 有效标识（"1"：有效）
        /// </summary>
        public string ValueFlag { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int? StaffID { get; set; }

        /// <summary>
        /// 奖惩类型（1：奖励，-1：惩罚）
        /// </summary>
        public double? RAPType { get; set; }

        /// <summary>
        /// 结算标识（"0"：未结算，"1"：已经结算）
        /// </summary>
        public string SettlementFlag { get; set; }

        /// <summary>
        /// 审批状态（Constant.ApprovalStatus）
        /// </summary>
        public int? AuditStatus { get; set; }

        /// <summary>
        /// 员工ID列表
        /// </summary>
        public int[] IDList { get; set; }
    }
}
