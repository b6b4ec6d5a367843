using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务（新）的接口：请求的分派
    /// </summary>
    public partial interface IPMModuleServiceNew
    {
        /// <summary>
        /// 按请求的NameSpace、Name分派到服务端的处理
        /// </summary>
        ServiceResultEntity HandleRequest(ClientRequestEntity request);
    }
}
