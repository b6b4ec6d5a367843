using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 人事服务的接口
    /// </summary>
    public partial interface IHRModuleService
    {
        /// <summary>
        /// 工号下的员工（UJobsName、StaffCode、Staffname、Jobsname、Jobs、StaffID、StaffStatus、UJobsId）
        /// </summary>
        DataSet SearchHrStaffInfo(int userID);
    }

    /// <summary>
    /// 人事服务的代理
    /// </summary>
    public static class HRModuleProxy
    {
        /// <summary>
        /// 服务（由启动程序设定）
        /// </summary>
        public static IHRModuleService Service { get; set; }
    }
}
