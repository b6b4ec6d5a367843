using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统管理服务的接口：报损使用的数据
    /// </summary>
    public partial interface ISystemModuleService
    {
        /// <summary>
        /// 审核状态（AuditStatusID、AuditStatusName）
        /// </summary>
        DataSet GetAuditStatus();

        /// <summary>
        /// 该类别的有效产品等级（GoodsLevelID、GoodsLevelName、GoodsLevelTypeID），goodsLevelID指定时为该等级
        /// </summary>
        DataSet GetGoodsLevelDataById(int goodsLevelTypeID, int? goodsLevelID);

        /// <summary>
        /// 数据字典中该类别的项目（DictionaryID、DictionaryValue），valueFlag为0时为有效的项目
        /// </summary>
        DataSet GetDictionaryData(int valueFlag, string dictionaryType);

        /// <summary>
        /// 系统管理的请求（按NameSpace、Name分派）
        /// </summary>
        ServiceResultEntity DoBarCodePrint(ClientRequestEntity request);
    }
}
