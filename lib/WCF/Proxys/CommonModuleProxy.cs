using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 共通服务的接口
    /// </summary>
    public partial interface ICommonModuleService
    {
        /// <summary>
        /// 数据字典中该类别的有效项目（DictionaryID、DictionaryValue）
        /// </summary>
        DataTable GetDataDictionaryByType(string dictionaryType);
    }

    /// <summary>
    /// 共通服务的代理
    /// </summary>
    public static class CommonModuleProxy
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static ICommonModuleService Service { get; set; }
    }
}
