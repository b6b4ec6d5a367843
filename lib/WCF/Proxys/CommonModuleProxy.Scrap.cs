using System;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 共通服务的接口：会计日期
    /// </summary>
    public partial interface ICommonModuleService
    {
        /// <summary>
        /// 当前的会计日期
        /// </summary>
        DateTime GetAccountDate();
    }
}
