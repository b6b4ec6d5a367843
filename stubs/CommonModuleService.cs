// Stand-in for the absent WCF server: the methods of ICommonModuleService, computed from the
// in-memory store.
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 共通服务的替代实现
    /// </summary>
    public partial class CommonModuleService : ICommonModuleService
    {
        private readonly DataStore _store;

        public CommonModuleService(DataStore store)
        {
            _store = store;
        }

        /// <summary>
        /// 数据字典中该类别的有效项目（按显示顺序）
        /// </summary>
        public DataTable GetDataDictionaryByType(string dictionaryType)
        {
            DataTable table = DataStore.NewTable("DataDictionary", "DictionaryID:int | DictionaryValue | DisplayNo:int");
            foreach (DataRow row in _store["DataDictionary"].Select("ValueFlag = '1' AND DictionaryType = '" + dictionaryType.Replace("'", "''") + "'", "DisplayNo"))
            {
                table.Rows.Add(row["DictionaryID"], row["DictionaryValue"], row["DisplayNo"]);
            }
            return table;
        }
    }
}
