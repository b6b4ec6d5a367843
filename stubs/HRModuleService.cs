// Stand-in for the absent WCF server: the methods of IHRModuleService, computed from the
// in-memory store.
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 人事服务的替代实现
    /// </summary>
    public partial class HRModuleService : IHRModuleService
    {
        private readonly DataStore _store;

        public HRModuleService(DataStore store)
        {
            _store = store;
        }

        /// <summary>
        /// 工号下的员工及其工种（替代服务端不记录员工状态，都为在职：1）
        /// </summary>
        public DataSet SearchHrStaffInfo(int userID)
        {
            DataTable table = DataStore.NewTable("Staff", "UJobsName | StaffCode | Staffname | Jobsname | Jobs:int | StaffID:int | StaffStatus:int | UJobsId:int");
            foreach (DataRow link in _store.Rows("UserStaff", "UserID", userID))
            {
                DataRow staff = _store.Find("Staff", "StaffID", link["StaffID"]);
                DataRow jobs = _store.Find("Jobs", "JobsID", staff["JobsID"]);
                table.Rows.Add(jobs["JobsName"], staff["StaffCode"], staff["StaffName"], jobs["JobsName"], jobs["JobsID"], staff["StaffID"],
                    1, jobs["JobsID"]);
            }
            return new DataSet { Tables = { table } };
        }
    }
}
