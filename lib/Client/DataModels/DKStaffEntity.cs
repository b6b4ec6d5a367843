/*
 * Plain holder for one staff member. The staff search box fills StaffID through JobsName from a
 * staff row, and the other members are left at their defaults by that path.
 */
using System;

namespace Brisalin.LANLEVO.PRD.Client.DataModels
{
    /// <summary>
    /// 员工（员工查询框选中的员工）
    /// </summary>
    public class DKStaffEntity
    {
        public int StaffID { get; set; }
        public string StaffCode { get; set; }
        public string StaffName { get; set; }

        /// <summary>
        /// 员工状态（1：试用，2：正式）
        /// </summary>
        public int StaffStatus { get; set; }
        /// <summary>
        /// Set true by the staff search box only when the row's ValueFlag text is "1".
        /// </summary>
        public bool ValueFlag { get; set; }
        public int OrganizationID { get; set; }
        public string OrganizationName { get; set; }
        public int Jobs { get; set; }
        public string JobsName { get; set; }
        public int Post { get; set; }
        public string PostName { get; set; }
        public int UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public int AccountID { get; set; }
        /// <summary>
        /// Nullable, unlike OPTimeStamp, which defaults to DateTime.MinValue when unset.
        /// </summary>
        public DateTime? ExProbationEndDate { get; set; }
        public DateTime OPTimeStamp { get; set; }
    }
}
