/*
 * A search box over goods that resolves typed goods codes or names. GetData asks the service for
 * goods with ValueFlag 1 on every call, so each search fetches the list again.
 */
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 产品查询框
    /// </summary>
    public class ScbGoods : SearchBoxBase
    {
        protected override string IDColumn => "GoodsID";
        protected override string CodeColumn => "GoodsCode";
        protected override string NameColumn => "GoodsName";

        protected override DataTable GetData()
        {
            return SystemModuleProxy.Service.SerachGoods(new GoodsEntity { ValueFlag = 1 }).Tables[0];
        }
    }
}
