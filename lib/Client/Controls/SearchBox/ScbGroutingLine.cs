/*
 * A search box over grouting lines that matches input by line code or name; GetData fetches the
 * full line list from the service on each call.
 */
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 成型线查询框
    /// </summary>
    public class ScbGroutingLine : SearchBoxBase
    {
        protected override string IDColumn => "GroutingLineID";
        protected override string CodeColumn => "GroutingLineCode";
        protected override string NameColumn => "GroutingLineName";

        protected override DataTable GetData()
        {
            return SystemModuleProxy.Service.GetGroutingLineData().Tables[0];
        }
    }
}
