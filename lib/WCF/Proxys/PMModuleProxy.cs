using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口
    /// </summary>
    public partial interface IPMModuleService
    {
        /// <summary>
        /// 工序（不存在时为null）
        /// </summary>
        ProcedureEntity GetProcedureDataEntityByID(int procedureID);

        /// <summary>
        /// 工序的生产数据（计件）
        /// </summary>
        DataTable GetProductionData(SearchProductionDataEntity se);

        /// <summary>
        /// 检查工号能否进行此工序
        /// </summary>
        CheckProcedureUserResult CheckProcedureUser(int procedureID, string userCode);

        /// <summary>
        /// 检查条码能否进行此工序（WarningMSG不为空时不能）
        /// </summary>
        DataSet CheckBarcode(int procedureID, string barCode);

        /// <summary>
        /// 条码所在的窑车（KilnCarCode、KilnCode、Dictionaryvalue）
        /// </summary>
        DataSet GetKilnCarByBarCode(string barCode);

        /// <summary>
        /// 工序可判定的缺陷（DEFECTFLAGID、DEFECTFLAGNAME）
        /// </summary>
        DataSet GetDefectByProcedure(int procedureID);

        /// <summary>
        /// 条码在此工序可返工到的工序（ReworkProcedureID、ReworkProcedureName）
        /// </summary>
        DataSet GetReworkProcedureByBarcode(int procedureID, string barCode);

        /// <summary>
        /// 条码已经过的、可对此缺陷负责的工序（DutyProcedureID、DutyProcedureName）
        /// </summary>
        DataSet GetDutyProcedureByBarCode(string barCode, int defectID);

        /// <summary>
        /// 产品的缺陷位置（DEFECTPOSITIONID、DEFECTPOSITIONNAME）
        /// </summary>
        DataSet GetDefectLocaionByGoodsID(int goodsID);

        /// <summary>
        /// 条码在责任工序的生产数据及其工号（UserID、UserCode、ProductionDataID）
        /// </summary>
        DataSet GetDutyProcedureCodeByBarCode(string barCode, int dutyProcedureID);

        /// <summary>
        /// 工号的员工的工种（JobsID、JobsName）
        /// </summary>
        DataSet GetDutyJobsCodeByUser(int userID, int productionDataID);

        /// <summary>
        /// 工号下该工种的员工（StaffID、StaffCode、StaffName）
        /// </summary>
        DataSet GetDutyStaffByUserIDAndJobs(int productionDataID, int userID, int jobs);

        /// <summary>
        /// 生产数据的缺陷
        /// </summary>
        DataSet GetProductionDefectByProductionDataID(int productionDataID);

        /// <summary>
        /// 条码的废品数，不是废品时为-100
        /// </summary>
        int CheckWasteScrapProduct(string barCode);

        /// <summary>
        /// 工序检验：生产数据、其缺陷、责任员工和缺陷图片（Tables：ProductionData、ProductionDefect、DefectStaff、DefectImage）
        /// </summary>
        DataSet GetProcedureInspectionByID(int productionDataID);

        /// <summary>
        /// 工序检验的保存（productionDataID为0时新建，否则修改该生产数据）
        /// </summary>
        ServiceResultEntity SaveProcedureInspection(int procedureID, int productionDataID, DataSet inspection);

        /// <summary>
        /// 装窑车：把条码装上窑车
        /// </summary>
        ServiceResultEntity AddLoadingKilnCar(int procedureID, int userID, string kilnCode, string kilnCarCode, int kilnCarPosition, string[] barCodes);

        /// <summary>
        /// 撤销装车：撤销条码的装窑车
        /// </summary>
        ServiceResultEntity CancelLoadingKilnCarByBarCode(int procedureID, string barCode);

        /// <summary>
        /// 入窑、出窑、卸车：窑车上全部产品进行此工序
        /// </summary>
        ServiceResultEntity AddKilnCarProcedure(int procedureID, int userID, string kilnCode, string kilnCarCode);

        /// <summary>
        /// 撤销入窑：撤销窑车的入窑
        /// </summary>
        ServiceResultEntity CancelIntoKilnByKilnCar(int procedureID, string kilnCarCode);
    }

    /// <summary>
    /// 生产管理服务的代理
    /// </summary>
    public static class PMModuleProxy
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static IPMModuleService Service { get; set; }
    }
}
