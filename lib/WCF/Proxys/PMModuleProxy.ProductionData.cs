using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口：生产数据的浏览和产品修正
    /// </summary>
    public partial interface IPMModuleService
    {
        /// <summary>
        /// 条码的完成工序（最后检验的工序），没有时为-1
        /// </summary>
        int GetCompleteProcedureID(string barCode);

        /// <summary>
        /// 条码的完成工序的生产数据ID，没有时为-1
        /// </summary>
        int GetCompleteProductionDataID(string barCode);

        /// <summary>
        /// 完成工序之后没有生产数据且不是废品时为-100，否则为其后的生产数据ID或废品的生产数据ID
        /// </summary>
        int CheckScrapProduct(string barCode);

        /// <summary>
        /// 生产数据、其缺陷、责任员工、缺陷图片、漏检员工（5个表）
        /// </summary>
        DataSet GetProductionDataByID(int productionDataID);

        /// <summary>
        /// 生产数据的创建时间起是否还在设定的天数内（Result小于0时不允许）
        /// </summary>
        ServiceResultEntity BarcodeAllowCancel(DateTime createTime, int days, string settingType);

        /// <summary>
        /// 次品条码已回收时大于0
        /// </summary>
        int GetRecyclingflagByBarcode(string barCode);

        /// <summary>
        /// 条码有特修单时为1，否则为0
        /// </summary>
        int GetSpecialRepairflagByBarcode(string barCode);

        /// <summary>
        /// 条码的完成工序的生产数据（OPTimeStamp）
        /// </summary>
        DataSet GetCompleteProcedureIDPDA(string barCode);

        /// <summary>
        /// 条码是否重烧（IsReFire为6时重烧过）
        /// </summary>
        DataSet GetReFine(string barCode);

        /// <summary>
        /// 次品条码的回收信息
        /// </summary>
        DataSet GetSubstandardInfo(string barCode);

        /// <summary>
        /// 条码的成型信息（模具、成型工号、注浆次数、公坯、注浆日期、商标）
        /// </summary>
        DataSet GetGroutingProducttByBarCode(string barCode);

        /// <summary>
        /// 条码的产品（GoodsID、GoodsCode、GoodsName）
        /// </summary>
        DataSet GetGoodsInfoBybarcode(string barCode);

        /// <summary>
        /// 工序的返工工序（ReworkProcedureID、ReworkProcedureCode、ReworkProcedureName）
        /// </summary>
        DataSet GetReworkProcedureByProcedureID(int procedureID);

        /// <summary>
        /// 品等（DefectFlagID、DefectFlagName、GoodsLevelTypeID），第一行为合格
        /// </summary>
        DataSet GetGoodsLevelData();

        /// <summary>
        /// 系统设定的值（没有时为null）
        /// </summary>
        string GetSettingValue(string settingType);

        /// <summary>
        /// 产品修正的保存：各条码的品等、返工工序、缺陷、责任员工、漏检员工和图片；
        /// 没有生产数据ID的条码新加生产数据
        /// </summary>
        ServiceResultEntity SaveProductionCorrection(int procedureID, DataSet correction);
    }
}
