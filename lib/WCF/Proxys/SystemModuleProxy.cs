using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统管理服务的接口
    /// </summary>
    public interface ISystemModuleService
    {
        /// <summary>
        /// 有效的商标（LogoID、LogoNameCode）
        /// </summary>
        DataSet GetLogoInfo();
    }

    /// <summary>
    /// 系统管理服务的代理
    /// </summary>
    public static class SystemModuleProxy
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static ISystemModuleService Service { get; set; }
    }
}
