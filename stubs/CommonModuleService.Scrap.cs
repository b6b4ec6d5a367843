// Stand-in for the absent WCF server: the account date of ICommonModuleService, from the
// in-memory store.
using System;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 共通服务的替代实现：会计日期
    /// </summary>
    public partial class CommonModuleService
    {
        /// <summary>
        /// 当前会计期间的会计日期
        /// </summary>
        public DateTime GetAccountDate()
        {
            return (DateTime)_store["AccountPeriod"].Rows[0]["AccountDate"];
        }
    }
}
