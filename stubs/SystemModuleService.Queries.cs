// Stand-in for the absent WCF server: the methods of ISystemModuleService for the users' purviews
// and the data dictionary, computed from the in-memory store.
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 系统管理服务的替代实现：用户权限、数据字典
    /// </summary>
    public partial class SystemModuleService
    {
        /// <summary>
        /// 用户的某类权限的ID
        /// </summary>
        public DataSet GetUserPurview(int purviewType, int userID)
        {
            return Copy("UserPurview", "PurviewID:int", string.Format("PurviewType = {0} AND UserID = {1}", purviewType, userID), "PurviewID");
        }
    }
}
