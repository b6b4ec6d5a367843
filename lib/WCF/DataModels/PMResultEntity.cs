namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 生产管理的处理结果
    /// </summary>
    public class PMResultEntity
    {
        /// <summary>
        /// 处理状态（大于0：成功的件数，其他：按方法不同的失败原因）
        /// </summary>
        public int OperateStatus { get; set; }
    }
}
