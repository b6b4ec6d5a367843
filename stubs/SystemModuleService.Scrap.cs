// Stand-in for the absent WCF server: the lists of ISystemModuleService that the scrap reports use
// (audit states, goods levels, dictionary, scrap reasons), computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 系统管理服务的替代实现：报损使用的数据
    /// </summary>
    public partial class SystemModuleService
    {
        /// <summary>
        /// 审核状态
        /// </summary>
        public DataSet GetAuditStatus()
        {
            return Copy("AuditStatus", "AuditStatusID:int | AuditStatusName", "", "AuditStatusID");
        }

        /// <summary>
        /// 该类别的有效产品等级，goodsLevelID指定时为该等级
        /// </summary>
        public DataSet GetGoodsLevelDataById(int goodsLevelTypeID, int? goodsLevelID)
        {
            return Copy("GoodsLevel", "GoodsLevelID:int | GoodsLevelName | GoodsLevelTypeID:int", "ValueFlag = '1' AND GoodsLevelTypeID = " + goodsLevelTypeID
                + (goodsLevelID.HasValue ? " AND GoodsLevelID = " + goodsLevelID : ""), "GoodsLevelID");
        }

        /// <summary>
        /// 数据字典中该类别的有效项目（按显示顺序），dictionaryID不为0时为该项目
        /// </summary>
        public DataSet GetDictionaryData(int dictionaryID, string dictionaryType)
        {
            return Copy("DataDictionary", "DictionaryID:decimal | DictionaryValue", "ValueFlag = '1' AND DictionaryType = '" + dictionaryType.Replace("'", "''") + "'"
                + (dictionaryID != 0 ? " AND DictionaryID = " + dictionaryID : ""), "DisplayNo");
        }

        /// <summary>
        /// 系统管理的请求：MST_ScrapReason/GetScrapReasonData（有效的损坯原因）
        /// </summary>
        public ServiceResultEntity DoBarCodePrint(ClientRequestEntity request)
        {
            if (request.NameSpace == "MST_ScrapReason" && request.Name == "GetScrapReasonData")
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success,
                    Data = Copy("ScrapReason", "ScrapReasonID:int | ScrapReason | ScrapType", "ValueFlag = '1'", "ScrapReasonID") };
            }
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Message = "未知的请求：" + request.NameSpace + "/" + request.Name };
        }
    }
}
