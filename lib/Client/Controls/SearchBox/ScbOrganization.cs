/*
 * A search box over organizations that matches input by organization code or name; GetData fetches
 * the full list from the service on each call.
 */
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 组织查询框
    /// </summary>
    public class ScbOrganization : SearchBoxBase
    {
        protected override string IDColumn => "OrganizationID";
        protected override string CodeColumn => "OrganizationCode";
        protected override string NameColumn => "OrganizationName";

        protected override DataTable GetData()
        {
            return SystemModuleProxy.Service.GetOrganizationData().Tables[0];
        }
    }
}
