// Stand-in for the absent WCF server: the progress rewards and penalties (进度考核奖惩) of
// IPMModuleService, computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务的替代实现：进度考核奖惩
    /// </summary>
    public partial class PMModuleService
    {
        /// <summary>
        /// 符合条件的奖惩，带员工、类型、审核状态、审核人、结算的名称
        /// </summary>
        public DataSet SearcStaffAdminRAPInfo(SearchProgressRAPEntity se)
        {
            DataTable table = DataStore.NewTable("ProgressRAP", "StaffCode | StaffName | RAPTypeName | REASON | RAPDATE:datetime | RAPAMOUNT:decimal"
                + " | REMARKS | AuditStatusName | AuditorUserName | AuditlDate:datetime | SettlementFlagName | RAPID:int | AUDITSTATUS:int | OPTIMESTAMP:datetime");
            // 时间戳只供审核（F_PM_1106按列名）读取，不是显示的列
            table.Columns["OPTIMESTAMP"].ColumnMapping = MappingType.Hidden;
            foreach (DataRow rap in _store["ProgressRAP"].Select("", "RAPID").Where(r =>
                (se.ValueFlag == null || se.ValueFlag.Equals(r["ValueFlag"]))
                && (se.StaffID == null || se.StaffID.Equals(r["StaffID"]))
                && (se.RAPType == null || se.RAPType == (int)r["RAPType"])
                && (se.SettlementFlag == null || se.SettlementFlag.Equals(r["SettlementFlag"]))
                && (se.AuditStatus == null || se.AuditStatus.Equals(r["AuditStatus"]))
                && (se.IDList == null || se.IDList.Contains((int)r["StaffID"]))))
            {
                DataRow staff = _store.Find("Staff", "StaffID", rap["StaffID"]);
                table.Rows.Add(staff["StaffCode"], staff["StaffName"], (int)rap["RAPType"] == 1 ? "奖励" : "惩罚", rap["Reason"], rap["RAPDate"],
                    rap["RAPAmount"], rap["Remarks"], _store.Find("AuditStatus", "AuditstatusID", rap["AuditStatus"])["AuditstatusName"],
                    _store.Find("User", "UserID", rap["AuditorUserID"])?["UserName"], rap["AuditlDate"],
                    "1".Equals(rap["SettlementFlag"]) ? "已经结算" : "未结算", rap["RAPID"], rap["AuditStatus"], rap["OPTimeStamp"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 有效的奖惩（不存在时为null）
        /// </summary>
        public PMProgressRAPEntity GetStaffProgressRAPInfo(int rapID)
        {
            DataRow rap = ValidRAP(rapID);
            return rap == null ? null : new PMProgressRAPEntity
            {
                RAPID = rapID,
                StaffID = (int)rap["StaffID"],
                StaffCode = (string)_store.Find("Staff", "StaffID", rap["StaffID"])["StaffCode"],
                RAPType = (int)rap["RAPType"],
                Reason = rap["Reason"] as string,
                RAPDate = (DateTime)rap["RAPDate"],
                RAPAmount = (decimal)rap["RAPAmount"],
                Remarks = rap["Remarks"] as string,
                OPTimeStamp = (DateTime)rap["OPTimeStamp"],
            };
        }

        /// <summary>
        /// 新建（RAPID小于1）或修改未审批的奖惩：1 成功，0 不存在，-1 不是未审批，-2 读取后已被修改
        /// </summary>
        public PMResultEntity SaveStaffProgressRAPInfo(PMProgressRAPEntity entity)
        {
            DateTime now = DateTime.Now;
            DataRow rap;
            if (entity.RAPID < 1)
            {
                rap = _store["ProgressRAP"].Rows.Add(_store.NextID("ProgressRAP", "RAPID"));
                rap["AuditStatus"] = (int)Constant.ApprovalStatus.Unapproved;
                rap["SettlementFlag"] = "0";
                rap["ValueFlag"] = "1";
                rap["CreateUserID"] = CurrentUserID;
                rap["CreateTime"] = now;
            }
            else
            {
                rap = ValidRAP(entity.RAPID);
                int status = RAPChangeStatus(rap, entity.OPTimeStamp);
                if (status != 1)
                {
                    return new PMResultEntity { OperateStatus = status };
                }
            }
            rap["StaffID"] = entity.StaffID;
            rap["RAPType"] = entity.RAPType;
            rap["Reason"] = entity.Reason;
            rap["RAPDate"] = entity.RAPDate;
            rap["RAPAmount"] = entity.RAPAmount;
            rap["Remarks"] = entity.Remarks;
            rap["OPTimeStamp"] = now;
            return new PMResultEntity { OperateStatus = 1 };
        }

        /// <summary>
        /// 停用奖惩：1 成功，0 不存在，-3 已结算，-1 不是未审批
        /// </summary>
        public PMResultEntity SetStaffProgressRAPValueFlag(int rapID)
        {
            DataRow rap = ValidRAP(rapID);
            int status = rap == null ? 0 : "1".Equals(rap["SettlementFlag"]) ? -3 : IsUnapproved(rap) ? 1 : -1;
            if (status == 1)
            {
                rap["ValueFlag"] = "0";
                rap["OPTimeStamp"] = DateTime.Now;
            }
            return new PMResultEntity { OperateStatus = status };
        }

        /// <summary>
        /// 审批待审批的奖惩（通过或不通过）：1 成功，0 不存在，-1 不是待审批，-2 读取后已被修改
        /// </summary>
        public PMResultEntity SaveStaffProgressRAPApprovalInfo(PMProgressRAPEntity entity, bool approvalState)
        {
            DataRow rap = ValidRAP(entity.RAPID);
            int status = RAPChangeStatus(rap, entity.OPTimeStamp);
            if (status == 1)
            {
                rap["AuditStatus"] = (int)(approvalState ? Constant.ApprovalStatus.Approved : Constant.ApprovalStatus.Rejected);
                rap["AuditorUserID"] = CurrentUserID;
                rap["AuditlDate"] = DateTime.Now;
                rap["OPTimeStamp"] = DateTime.Now;
            }
            return new PMResultEntity { OperateStatus = status };
        }

        /// <summary>
        /// 奖惩能否修改：1 能，0 不存在，-2 读取后已被修改，-1 不是未审批
        /// </summary>
        private static int RAPChangeStatus(DataRow rap, DateTime opTimeStamp)
        {
            return rap == null ? 0
                : !opTimeStamp.Equals(rap["OPTimeStamp"]) ? -2
                : IsUnapproved(rap) ? 1 : -1;
        }

        private static bool IsUnapproved(DataRow rap)
        {
            return ((int)Constant.ApprovalStatus.Unapproved).Equals(rap["AuditStatus"]);
        }

        /// <summary>
        /// 有效的奖惩
        /// </summary>
        private DataRow ValidRAP(int rapID)
        {
            DataRow rap = _store.Find("ProgressRAP", "RAPID", rapID);
            return rap != null && "1".Equals(rap["ValueFlag"]) ? rap : null;
        }

        private static int? CurrentUserID
        {
            get { return LogInUserInfo.CurrentUser?.CurrentUserEntity?.UserID; }
        }
    }
}
