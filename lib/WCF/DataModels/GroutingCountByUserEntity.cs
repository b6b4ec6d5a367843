/*
 * Criteria for counting groutings per moulding worker. Start and end dates are required and
 * non-nullable, and the line, goods, user and goods-type codes are optional.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 成型工注浆次数统计的条件（编码为空时为全部）
    /// </summary>
    public class GroutingCountByUserEntity
    {
        public DateTime GroutingDateS { get; set; }
        public DateTime GroutingDateE { get; set; }
        public string GroutingLineCode { get; set; }
        public string GoodsCode { get; set; }
        public string UserCode { get; set; }
        public string GoodsTypeCode { get; set; }
    }
}
