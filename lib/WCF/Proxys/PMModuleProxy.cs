using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口
    /// </summary>
    public interface IPMModuleService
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
