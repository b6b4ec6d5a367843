using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务（新）的接口：按请求的NameSpace和Name处理
    /// </summary>
    public partial interface IPMModuleServiceNew
    {
        /// <summary>
        /// 处理客户端请求
        /// </summary>
        ServiceResultEntity HandleRequest(ClientRequestEntity request);
    }
}
