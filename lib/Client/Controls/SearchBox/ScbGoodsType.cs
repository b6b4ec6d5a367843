/*
 * A search box over goods types that matches input against type codes or names, using data fetched
 * from the service on every GetData call.
 */
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 产品类别查询框
    /// </summary>
    public class ScbGoodsType : SearchBoxBase
    {
        protected override string IDColumn => "GoodsTypeID";
        protected override string CodeColumn => "GoodsTypeCode";
        protected override string NameColumn => "GoodsTypeName";

        protected override DataTable GetData()
        {
            return SystemModuleProxy.Service.GetGoodsTypeData().Tables[0];
        }
    }
}
