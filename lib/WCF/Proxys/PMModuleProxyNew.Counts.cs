using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务（新）的接口：按请求分派的服务
    /// </summary>
    public partial interface IPMModuleServiceNew
    {
        /// <summary>
        /// 按请求的NameSpace和Name处理
        /// </summary>
        ServiceResultEntity HandleRequest(ClientRequestEntity request);
    }
}
