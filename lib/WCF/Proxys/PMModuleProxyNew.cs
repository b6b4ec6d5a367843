using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务（新）的接口
    /// </summary>
    public partial interface IPMModuleServiceNew
    {
        /// <summary>
        /// 成型线类型等下拉列表的初始数据
        /// </summary>
        ServiceResultEntity GetFPM0101IData();

        /// <summary>
        /// 注浆登记一览的查询
        /// </summary>
        ServiceResultEntity GetFPM0101SData(FPM0101_SE se);

        /// <summary>
        /// 注浆登记一览：指定的注浆登记（GroutingDailyID，逗号分隔）
        /// </summary>
        ServiceResultEntity GetFPM0101SData(string groutingDailyIDs);

        /// <summary>
        /// 注浆登记的初始数据（0：新建，否则为编辑的GroutingDailyID）
        /// </summary>
        ServiceResultEntity GetFPM0102IData(int groutingDailyID);

        /// <summary>
        /// 注浆登记：可注浆的成型线及其模具（日期和成型线ID为null时为全部成型线）
        /// </summary>
        ServiceResultEntity GetFPM0102_GroutingLine(DateTime? groutingDate, string groutingLineIDs);

        /// <summary>
        /// 注浆登记的保存（日期为null时为编辑）
        /// </summary>
        ServiceResultEntity SetFPM0102Data(DateTime? groutingDate, DataSet data);

        /// <summary>
        /// 绑定条码：注浆登记及其明细
        /// </summary>
        ServiceResultEntity GetFPM0103Data(int groutingDailyID);

        /// <summary>
        /// 绑定条码的保存
        /// </summary>
        ServiceResultEntity SetFPM0103Data(DataSet data);

        /// <summary>
        /// 选择成型线的查询
        /// </summary>
        ServiceResultEntity GetFPM0104SData(FPM0104_SE se);

        /// <summary>
        /// 选择注浆登记的查询
        /// </summary>
        ServiceResultEntity GetFPM0105SData(FPM0104_SE se);

        /// <summary>
        /// 条码查询
        /// </summary>
        ServiceResultEntity GetFPM0202SData(FPM0202_SE se);
    }

    /// <summary>
    /// 生产管理服务（新）的代理
    /// </summary>
    public static class PMModuleProxyNew
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static IPMModuleServiceNew Service { get; set; }
    }
}
