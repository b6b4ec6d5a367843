/*
 * Records one staff member responsible for a scrap, linked to the scrap by ScrapProductID and
 * barcode. It also holds the ResponType, an optional ResponProcedureID, the staff and user IDs,
 * job IDs, status and account, creation and update audit fields, and an OPTimeStamp.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 报损的责任员工
    /// </summary>
    public class ScrapResponsibleEntity
    {
        public int ResponsibleID { get; set; }
        public int ScrapProductID { get; set; }
        public string BarCode { get; set; }
        public int ResponType { get; set; }
        public int? ResponProcedureID { get; set; }
        public int StaffID { get; set; }
        public int UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public int UJobsID { get; set; }
        public int SJobsID { get; set; }
        public int StaffStatus { get; set; }
        public int AccountID { get; set; }
        public DateTime CreateTime { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateTime { get; set; }
        public int UpdateUserID { get; set; }
        public DateTime OPTimeStamp { get; set; }
    }
}
