/*
 * A search box over mould line types. Types have no code, so the name column serves as both code
 * and name, and input can match names only.
 */
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 成型线类型查询框（类型没有编码，按名称查找）
    /// </summary>
    public class ScbGMouldType : SearchBoxBase
    {
        protected override string IDColumn => "GMouldTypeID";
        protected override string CodeColumn => "GMouldTypeName";
        protected override string NameColumn => "GMouldTypeName";

        protected override DataTable GetData()
        {
            return SystemModuleProxy.Service.GetGMouldTypeData().Tables[0];
        }
    }
}
