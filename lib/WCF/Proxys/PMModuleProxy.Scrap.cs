using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口：产品报损
    /// </summary>
    public partial interface IPMModuleService
    {
        /// <summary>
        /// 产品报损的查询（条件为空时不限；ScrapProductID指定时为该记录）
        /// </summary>
        DataSet GetScrapProduct(ScrapProductEntity entity);

        /// <summary>
        /// 条码能否报损："结果:文本"（1：可以，0：已有报损记录，2：不在产，3：没有所在工序的权限，4：其他）
        /// </summary>
        string ScrapProductChack(string barCode);

        /// <summary>
        /// 在产产品（Tables[0]）及其经过的工序的生产数据（Tables[1]）
        /// </summary>
        DataSet GetInProductionAndProductionData(string barCode);

        /// <summary>
        /// 条码的注浆明细
        /// </summary>
        DataSet GetBarCodeInGroutingDailyDetail(string barCode);

        /// <summary>
        /// 生产数据的工号（UserId、UserCode、UserName）
        /// </summary>
        DataSet GetScrapProductUserCodeByProductionDataID(int productionDataID);

        /// <summary>
        /// 报损的责任工序
        /// </summary>
        DataSet GetResponProcedureBySPId(int scrapProductID);

        /// <summary>
        /// 报损的责任员工
        /// </summary>
        DataSet GetScrapResponsibleBySPId(int scrapProductID);

        /// <summary>
        /// 产品报损的新建，返回新的ID；-7：条码的状态已变化
        /// </summary>
        int AddScrapProduct(ScrapProductEntity entity, ResponProcedureEntity responProcedure, List<ScrapResponsibleEntity> responsibles);

        /// <summary>
        /// 产品报损的修改，返回修改的件数
        /// </summary>
        int UpdateScrapProduct(ScrapProductEntity entity, ResponProcedureEntity responProcedure, List<ScrapResponsibleEntity> responsibles, List<ScrapResponsibleEntity> oldResponsibles);

        /// <summary>
        /// 产品报损的审核，返回修改的件数；-500：读取后已被他人修改或已审核
        /// </summary>
        int AuditScrapProduct(ScrapProductEntity entity);
    }
}
