/*
 * Holds one reward or penalty record from a progress assessment for a staff member, identified by
 * StaffID and StaffCode, with a reason, a date, a decimal amount and remarks; OPTimeStamp travels
 * with the record from read to save.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 进度考核奖惩
    /// </summary>
    public class PMProgressRAPEntity
    {
        /// <summary>
        /// 奖惩ID（新建时为-1）
        /// </summary>
        public int RAPID { get; set; }
        public int StaffID { get; set; }
        public string StaffCode { get; set; }

        /// <summary>
        /// 奖惩类型（1：奖励，-1：惩罚）
        /// </summary>
        public int RAPType { get; set; }
        public string Reason { get; set; }
        public DateTime RAPDate { get; set; }
        public decimal RAPAmount { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// 读取时的时间戳（保存时与服务端的比较）
        /// </summary>
        public DateTime OPTimeStamp { get; set; }
    }
}
