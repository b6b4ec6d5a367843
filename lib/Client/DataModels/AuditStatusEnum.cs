namespace Brisalin.LANLEVO.PRD.Client.DataModels
{
    /// <summary>
    /// 审核结果
    /// </summary>
    public enum AuditStatusEnum
    {
        /// <summary>
        /// 损坯通过
        /// </summary>
        OK = 1,

        /// <summary>
        /// 损坯驳回
        /// </summary>
        NG = 2,
    }
}
