using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务（新）的接口
    /// </summary>
    public interface IPMModuleServiceNew
    {
        /// <summary>
        /// 成型线类型等下拉列表的初始数据
        /// </summary>
        ServiceResultEntity GetFPM0101IData();

        /// <summary>
        /// 条码查询
        /// </summary>
        ServiceResultEntity GetFPM0202SData(FPM0202_SE se);
    }

    /// <summary>
    /// 生产管理服务（新）的代理
    /// </summary>
    public static class PMModuleProxyNew
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static IPMModuleServiceNew Service { get; set; }
    }
}
