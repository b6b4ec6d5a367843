using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统管理服务的接口：用户权限、数据字典
    /// </summary>
    public partial interface ISystemModuleService
    {
        /// <summary>
        /// 用户的某类权限的ID（PurviewID；3：工号，4：数据采集，7：生产线，9：工序）
        /// </summary>
        DataSet GetUserPurview(int purviewType, int userID);
    }
}
