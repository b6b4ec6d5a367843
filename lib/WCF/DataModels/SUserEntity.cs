namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 用户
    /// </summary>
    public class SUserEntity
    {
        public string UserCode { get; set; }

        /// <summary>
        /// 为1时只查工人，null时为全部
        /// </summary>
        public int? IsWorker { get; set; }
    }
}
