namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 用户
    /// </summary>
    public class SUserEntity
    {
        public string UserCode { get; set; }
    }
}
