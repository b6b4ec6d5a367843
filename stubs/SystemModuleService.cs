// Stand-in for the absent WCF server: the methods of ISystemModuleService, computed from the
// in-memory store.
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 系统管理服务的替代实现
    /// </summary>
    public partial class SystemModuleService : ISystemModuleService
    {
        private readonly DataStore _store;

        public SystemModuleService(DataStore store)
        {
            _store = store;
        }

        /// <summary>
        /// 有效的商标，LogoNameCode为“名称(编码)”，isdefault为"1"的是默认的商标
        /// </summary>
        public DataSet GetLogoInfo()
        {
            DataTable table = DataStore.NewTable("Logo", "LogoID:int | LogoCode | LogoName | LogoNameCode | isdefault");
            foreach (DataRow row in _store["Logo"].Select("ValueFlag = '1'", "LogoID"))
            {
                table.Rows.Add(row["LogoID"], row["LogoCode"], row["LogoName"],
                    string.Format("{0}({1})", row["LogoName"], row["LogoCode"]), row["IsDefault"]);
            }
            DataSet data = new DataSet();
            data.Tables.Add(table);
            return data;
        }
    
        /// <summary>
        /// 窑炉：参数为1时为有效的窑炉，否则为全部窑炉
        /// </summary>
        public DataSet GetKilnData(byte valueFlag)
        {
            return Copy("Kiln", "KilnID:int | KilnCode | KilnName", valueFlag == 1 ? "ValueFlag = '1'" : "", "KilnID");
        }

        /// <summary>
        /// 全部组织
        /// </summary>
        public DataSet GetOrganizationData()
        {
            return Copy("Organization", "OrganizationID:int | OrganizationCode | OrganizationName", "", "OrganizationCode");
        }

        /// <summary>
        /// 全部产品类别
        /// </summary>
        public DataSet GetGoodsTypeData()
        {
            return Copy("GoodsType", "GoodsTypeID:int | GoodsTypeCode | GoodsTypeName", "", "GoodsTypeCode");
        }

        /// <summary>
        /// 表中符合条件的行的指定列（独立的副本）
        /// </summary>
        private DataSet Copy(string tableName, string columns, string filter, string sort)
        {
            DataTable table = DataStore.NewTable(tableName, columns);
            foreach (DataRow row in _store[tableName].Select(filter, sort))
            {
                table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => row[c.ColumnName]).ToArray());
            }
            return new DataSet { Tables = { table } };
        }
    }
}
