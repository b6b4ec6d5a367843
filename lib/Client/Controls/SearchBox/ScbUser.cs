/*
 * A search box over users that matches input by user code or name, optionally limited to workers
 * through the IsWorker flag sent to the service.
 */
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 用户（工号）查询框
    /// </summary>
    public class ScbUser : SearchBoxBase
    {
        /// <summary>
        /// 是否只查工人
        /// </summary>
        public bool IsWorker { get; set; }

        protected override string IDColumn => "UserID";
        protected override string CodeColumn => "UserCode";
        protected override string NameColumn => "UserName";

        protected override DataTable GetData()
        {
            // IsWorker true sends 1; false leaves the entity's IsWorker null instead of sending 0.
            return SystemModuleProxy.Service.SearchUserData(new SUserEntity { IsWorker = this.IsWorker ? 1 : (int?)null }).Tables[0];
        }
    }
}
