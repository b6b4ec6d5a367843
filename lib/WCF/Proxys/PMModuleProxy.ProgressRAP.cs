using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口：进度考核奖惩
    /// </summary>
    public partial interface IPMModuleService
    {
        /// <summary>
        /// 进度考核奖惩的一览（员工、奖惩、审核、结算的名称，RAPID、AUDITSTATUS、OPTIMESTAMP）
        /// </summary>
        DataSet SearcStaffAdminRAPInfo(SearchProgressRAPEntity se);

        /// <summary>
        /// 进度考核奖惩（不存在或已停用时为null）
        /// </summary>
        PMProgressRAPEntity GetStaffProgressRAPInfo(int rapID);

        /// <summary>
        /// 保存进度考核奖惩（RAPID小于1时新建）：1 成功，-1 不是未审批，-2 已被他人修改
        /// </summary>
        PMResultEntity SaveStaffProgressRAPInfo(PMProgressRAPEntity entity);

        /// <summary>
        /// 停用进度考核奖惩：1 成功，-1 不是未审批，-3 已结算，0 不存在
        /// </summary>
        PMResultEntity SetStaffProgressRAPValueFlag(int rapID);

        /// <summary>
        /// 审批进度考核奖惩（true：通过）：1 成功，-1 不是待审批，-2 已被他人修改
        /// </summary>
        PMResultEntity SaveStaffProgressRAPApprovalInfo(PMProgressRAPEntity entity, bool approvalState);
    }
}
