using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统管理服务的接口
    /// </summary>
    public partial interface ISystemModuleService
    {
        /// <summary>
        /// 有效的商标（LogoID、LogoNameCode）
        /// </summary>
        DataSet GetLogoInfo();

        /// <summary>
        /// 窑炉（KilnID、KilnCode、KilnName），参数为有效标识
        /// </summary>
        DataSet GetKilnData(byte valueFlag);

        /// <summary>
        /// 有效的组织（OrganizationID、OrganizationCode、OrganizationName），供查询框使用
        /// </summary>
        DataSet GetOrganizationData();

        /// <summary>
        /// 有效的产品类别（GoodsTypeID、GoodsTypeCode、GoodsTypeName），供查询框使用
        /// </summary>
        DataSet GetGoodsTypeData();
    }

    /// <summary>
    /// 系统管理服务的代理
    /// </summary>
    public static class SystemModuleProxy
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static ISystemModuleService Service { get; set; }
    }
}
