using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统管理服务的接口：员工
    /// </summary>
    public partial interface ISystemModuleService
    {
        /// <summary>
        /// 员工（StaffID、StaffCode、StaffName、StaffStatus、ValueFlag、组织、工种、工号），供员工查询框使用
        /// </summary>
        DataSet GetStaffData();
    }
}
