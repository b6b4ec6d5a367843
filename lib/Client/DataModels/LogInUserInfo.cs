/*
 * Keeps the signed-in user in the static CurrentUser, shared across the client, along with that
 * user's entity and a DataSet of cached system parameters. CurrentUserEntity and
 * SystemParameterData must be assigned before UserID or GetSystemParameterByName is used, because
 * both dereference them directly.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.DataModels
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class LogInUserInfo
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static LogInUserInfo CurrentUser { get; set; }

        /// <summary>
        /// 用户实体
        /// </summary>
        public UserEntity CurrentUserEntity { get; set; }

        /// <summary>
        /// 登录时缓存的系统参数（表名为Constant.SysCacheTable的名称）
        /// </summary>
        public DataSet SystemParameterData { get; set; }

        /// <summary>
        /// 取得缓存的系统参数表（副本）
        /// </summary>
        public DataTable GetSystemParameterByName(Constant.SysCacheTable tableName)
        {
            // The table is found by the enum member's name, so member X reads table "X", and that
            // table must exist. Copy returns a separate table, so callers can edit rows without
            // changing the cache.
            return this.SystemParameterData.Tables[tableName.ToString()].Copy();
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID
        {
            // Shortcut for CurrentUserEntity.UserID, which requires CurrentUserEntity to be set.
            get { return this.CurrentUserEntity.UserID; }
        }
    }

    /// <summary>
    /// 用户实体
    /// </summary>
    public class UserEntity
    {
        public int UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// 用户的权限（FunctionCode）
        /// </summary>
        public DataTable UserRightData { get; set; }

        /// <summary>
        /// 各画面的功能按钮（FunctionCode、FormName、ControlName）
        /// </summary>
        public DataTable FunctionData { get; set; }
    }
}
