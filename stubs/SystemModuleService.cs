// Stand-in for the absent WCF server: the methods of ISystemModuleService, computed from the
// in-memory store.
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 系统管理服务的替代实现
    /// </summary>
    public class SystemModuleService : ISystemModuleService
    {
        private readonly DataStore _store;

        public SystemModuleService(DataStore store)
        {
            _store = store;
        }

        /// <summary>
        /// 有效的商标，LogoNameCode为“名称(编码)”
        /// </summary>
        public DataSet GetLogoInfo()
        {
            DataTable table = DataStore.NewTable("Logo", "LogoID:int | LogoCode | LogoName | LogoNameCode");
            foreach (DataRow row in _store["Logo"].Select("ValueFlag = '1'", "LogoID"))
            {
                table.Rows.Add(row["LogoID"], row["LogoCode"], row["LogoName"],
                    string.Format("{0}({1})", row["LogoName"], row["LogoCode"]));
            }
            DataSet data = new DataSet();
            data.Tables.Add(table);
            return data;
        }
    }
}
