// Stand-in for the absent WCF server: the staff of ISystemModuleService for the staff search
// box, computed from the in-memory store.
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 系统管理服务的替代实现：员工
    /// </summary>
    public partial class SystemModuleService
    {
        /// <summary>
        /// 全部员工，带组织和工种的名称
        /// </summary>
        public DataSet GetStaffData()
        {
            DataTable table = DataStore.NewTable("Staff", "StaffID:int | StaffCode | StaffName | StaffStatus:int | ValueFlag"
                + " | OrganizationID:int | OrganizationName | Jobs:int | JobsName");
            foreach (DataRow staff in _store["Staff"].Select("", "StaffCode"))
            {
                table.Rows.Add(staff["StaffID"], staff["StaffCode"], staff["StaffName"], staff["StaffStatus"], staff["ValueFlag"], staff["OrganizationID"],
                    _store.Find("Organization", "OrganizationID", staff["OrganizationID"])?["OrganizationName"],
                    staff["JobsID"], _store.Find("Jobs", "JobsID", staff["JobsID"])?["JobsName"]);
            }
            return new DataSet { Tables = { table } };
        }
    }
}
