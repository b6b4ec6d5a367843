// Stand-in for the absent WCF server: the in-memory store (a DataSet) that the stand-in services
// work on, loaded from the plain seed data file in stubs/data.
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
        /// 种子数据文件的默认位置
        /// </summary>
        public static string DefaultSeedPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seed.txt"); }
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
        /// 读取种子数据，日期整体移动到最新的一天为今天
        /// </summary>
        public static DataStore Load(string path = null)
        {
            DataStore store = new DataStore();
            DataTable table = null;
            bool header = false;
            foreach (string raw in File.ReadAllLines(path ?? DefaultSeedPath))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    table = store.Data.Tables.Add(line.Substring(1, line.Length - 2));
                    header = true;
                    continue;
                }
                string[] cells = line.Split('|').Select(c => c.Trim()).ToArray();
                if (header)
                {
                    foreach (string cell in cells)
                    {
                        string[] parts = cell.Split(':');
                        table.Columns.Add(parts[0], ColumnType(parts.Length > 1 ? parts[1] : "string"));
                    }
                    header = false;
                    continue;
                }
                DataRow row = table.NewRow();
                for (int i = 0; i < table.Columns.Count && i < cells.Length; i++)
                {
                    if (cells[i].Length > 0)
                    {
                        row[i] = Convert.ChangeType(cells[i], table.Columns[i].DataType, CultureInfo.InvariantCulture);
                    }
                }
                table.Rows.Add(row);
            }
            store.ShiftDates();
            store.Data.AcceptChanges();
            return store;
        }

        private static Type ColumnType(string name)
        {
            switch (name)
            {
                case "int": return typeof(int);
                case "decimal": return typeof(decimal);
                case "datetime": return typeof(DateTime);
                case "string": return typeof(string);
                default: throw new InvalidDataException("Unknown column type: " + name);
            }
        }

        /// <summary>
        /// 所有日期按同一天数移动，使最新的日期为今天
        /// </summary>
        private void ShiftDates()
        {
            List<DataColumn> columns = this.Data.Tables.Cast<DataTable>()
                .SelectMany(t => t.Columns.Cast<DataColumn>())
                .Where(c => c.DataType == typeof(DateTime)).ToList();
            DateTime? newest = columns.SelectMany(c => c.Table.Rows.Cast<DataRow>()
                .Where(r => !r.IsNull(c)).Select(r => (DateTime)r[c]))
                .Select(d => (DateTime?)d.Date).Max();
            if (!newest.HasValue)
            {
                return;
            }
            int days = (DateTime.Today - newest.Value).Days;
            foreach (DataColumn column in columns)
            {
                foreach (DataRow row in column.Table.Rows)
                {
                    if (!row.IsNull(column))
                    {
                        row[column] = ((DateTime)row[column]).AddDays(days);
                    }
                }
            }
        }

        #endregion

        #region 查询用的共通方法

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
