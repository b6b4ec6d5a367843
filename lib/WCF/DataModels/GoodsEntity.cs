namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 产品的查询条件
    /// </summary>
    public class GoodsEntity
    {
        /// <summary>
        /// 有效标识，null时为全部
        /// </summary>
        public int? ValueFlag { get; set; }
    }
}
