// Stand-in for the absent WCF server: the in-memory store (a DataSet) that the stand-in services
// work on, loaded from the plain seed data files in stubs/data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 内存数据库（服务端的替代）
    /// </summary>
    public class DataStore
    {
        /// <summary>
        /// 种子数据文件的默认位置（先读seed.txt，再按名称顺序读其他*.txt）
        /// </summary>
        public static string DefaultSeedPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"); }
        }

        /// <summary>
        /// 全部数据表
        /// </summary>
        public DataSet Data { get; } = new DataSet("Store");

        /// <summary>
        /// 取得数据表
        /// </summary>
        public DataTable this[string tableName]
        {
            get { return this.Data.Tables[tableName]; }
        }

        #region 种子数据

        /// <summary>
        /// 读取种子数据（文件或文件夹），日期整体移动到最新的一天为今天；
        /// 同名的表在后面的文件中再出现时，按其列头追加行
        /// </summary>
        public static DataStore Load(string path = null)
        {
            path = path ?? DefaultSeedPath;
            string[] files = Directory.Exists(path)
                ? Directory.GetFiles(path, "*.txt").OrderBy(f => Path.GetFileName(f) != "seed.txt")
                    .ThenBy(f => f, StringComparer.Ordinal).ToArray()
                : new[] { path };
            DataStore store = new DataStore();
            DataTable table = null;
            bool header = false;
            int[] order = null;
            foreach (string raw in files.SelectMany(File.ReadAllLines))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2);
                    table = store.Data.Tables[name] ?? store.Data.Tables.Add(name);
                    header = true;
                    continue;
                }
                string[] cells = line.Split('|').Select(c => c.Trim()).ToArray();
                if (header)
                {
                    order = AddColumns(table, line);
                    header = false;
                    continue;
                }
                DataRow row = table.NewRow();
                for (int i = 0; i < order.Length && i < cells.Length; i++)
                {
                    if (cells[i].Length > 0)
                    {
                        row[order[i]] = Convert.ChangeType(cells[i], table.Columns[order[i]].DataType, CultureInfo.InvariantCulture);
                    }
                }
                table.Rows.Add(row);
            }
            store.ShiftDates();
            store.Data.AcceptChanges();
            return store;
        }

        /// <summary>
        /// 按“列名:类型 | 列名 | …”加入没有的列（类型为int、decimal、datetime、string、bytes，省略时为string），
        /// 返回各列在表中的位置
        /// </summary>
        private static int[] AddColumns(DataTable table, string columns)
        {
            return columns.Split('|').Select(cell =>
            {
                string[] parts = cell.Trim().Split(':');
                DataColumn column = table.Columns[parts[0]]
                    ?? table.Columns.Add(parts[0], ColumnType(parts.Length > 1 ? parts[1] : "string"));
                return column.Ordinal;
            }).ToArray();
        }

        private static Type ColumnType(string name)
        {
            switch (name)
            {
                case "int": return typeof(int);
                case "decimal": return typeof(decimal);
                case "datetime": return typeof(DateTime);
                case "string": return typeof(string);
                case "bytes": return typeof(byte[]);
                default: throw new InvalidDataException("Unknown column type: " + name);
            }
        }

        /// <summary>
        /// 所有日期按同一天数移动，使最新的日期为今天；今天的时刻不晚于现在
        /// </summary>
        private void ShiftDates()
        {
            List<DataColumn> columns = this.Data.Tables.Cast<DataTable>()
                .SelectMany(t => t.Columns.Cast<DataColumn>())
                .Where(c => c.DataType == typeof(DateTime)).ToList();
            List<DateTime> values = columns.SelectMany(c => c.Table.Rows.Cast<DataRow>()
                .Where(r => !r.IsNull(c)).Select(r => (DateTime)r[c])).ToList();
            if (values.Count == 0)
            {
                return;
            }
            DateTime newest = values.Max();
            int days = (DateTime.Today - newest.Date).Days;
            // 今天的时刻按比例移到零时与现在之间（先后不变），种子数据不晚于此后记录的新数据
            DateTime latest = newest.AddDays(days);
            DateTime now = DateTime.Now;
            double scale = latest > now ? (double)(now - DateTime.Today).Ticks / (latest - DateTime.Today).Ticks : 1;
            foreach (DataColumn column in columns)
            {
                foreach (DataRow row in column.Table.Rows)
                {
                    if (!row.IsNull(column))
                    {
                        DateTime shifted = ((DateTime)row[column]).AddDays(days);
                        row[column] = shifted < DateTime.Today ? shifted : DateTime.Today.AddTicks((long)((shifted - DateTime.Today).Ticks * scale));
                    }
                }
            }
        }

        #endregion

        #region 查询用的共通方法

        /// <summary>
        /// 新的结果表（列的写法同种子数据的表头）
        /// </summary>
        public static DataTable NewTable(string name, string columns)
        {
            DataTable table = new DataTable(name);
            AddColumns(table, columns);
            return table;
        }

        /// <summary>
        /// 新的ID（现有最大值加1）
        /// </summary>
        public int NextID(string tableName, string keyColumn)
        {
            return this[tableName].Rows.Cast<DataRow>().Select(r => (int)r[keyColumn]).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// 按编码查找有效（ValueFlag为"1"）的行，编码不区分大小写
        /// </summary>
        public DataRow FindValid(string tableName, string codeColumn, string code)
        {
            return this[tableName].Rows.Cast<DataRow>().FirstOrDefault(r => "1".Equals(r["ValueFlag"])
                && string.Equals(Convert.ToString(r[codeColumn]), code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 按列的值查找全部行
        /// </summary>
        public DataRow[] Rows(string tableName, string column, object value)
        {
            return this[tableName].Rows.Cast<DataRow>().Where(r => value != null && value.Equals(r[column])).ToArray();
        }

        /// <summary>
        /// 条件为空或值包含条件文本（不区分大小写）
        /// </summary>
        public static bool Like(object value, string condition)
        {
            if (string.IsNullOrEmpty(condition))
            {
                return true;
            }
            return value != null && value != DBNull.Value
                && value.ToString().IndexOf(condition, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// 日期在起止日之间（按日比较，未指定的一端不限）
        /// </summary>
        public static bool InDays(object value, DateTime? begin, DateTime? end)
        {
            if (!begin.HasValue && !end.HasValue)
            {
                return true;
            }
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            DateTime day = ((DateTime)value).Date;
            return (!begin.HasValue || day >= begin.Value.Date) && (!end.HasValue || day <= end.Value.Date);
        }

        /// <summary>
        /// 按主键列查找一行
        /// </summary>
        public DataRow Find(string tableName, string keyColumn, object key)
        {
            if (key == null || key == DBNull.Value)
            {
                return null;
            }
            return this[tableName].Rows.Cast<DataRow>().FirstOrDefault(r => key.Equals(r[keyColumn]));
        }

        #endregion
    }
}
