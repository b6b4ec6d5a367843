using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    public partial interface IPMModuleServiceNew
    {
        /// <summary>
        /// 通用请求（按NameSpace和Name分派）
        /// </summary>
        ServiceResultEntity HandleRequest(ClientRequestEntity request);
    }
}
