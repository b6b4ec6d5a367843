using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产计划服务的接口
    /// </summary>
    public partial interface IPCModuleService
    {
        /// <summary>
        /// 成型线某日某批次的注浆明细（Sel为0）
        /// </summary>
        ServiceResultEntity GetFPM2105Data(GroutingDailyEntity groutingDaily);

        /// <summary>
        /// 注浆变更：成型工号替换全部明细，产品编码替换选中的明细
        /// </summary>
        ServiceResultEntity SetFPM2105Data(int? groutingLineID, int? groutingDailyID, string groutingDailyDetailIDs,
            DateTime groutingDate, string userCode, int? goodsID);

        /// <summary>
        /// 取消这些条码（以逗号分隔）的绑定
        /// </summary>
        ServiceResultEntity SetFPM2105CancelBarCodeData(string barCodes);
    }

    /// <summary>
    /// 生产计划服务的代理
    /// </summary>
    public static class PCModuleProxy
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static IPCModuleService Service { get; set; }
    }
}
