/*
 * Maps each row of a DataTable onto a new T by reflection, matching column names to writable
 * public instance properties without regard to case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class DataConvert
    {
        /// <summary>
        /// 表的各行转换为对象：列的值放入同名（不区分大小写）的属性，空值为属性的默认值
        /// </summary>
        public static List<T> TableConvertToObject<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName,
                        BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // Columns with no matching property, read-only properties and DBNull cells are
                    // skipped, leaving the value that new T() gave the property.
                    if (property == null || !property.CanWrite || row.IsNull(column))
                    {
                        continue;
                    }
                    // Nullable properties convert to their underlying type: a long cell 5 into an
                    // int? property becomes int 5. A value too big for the target makes ChangeType
                    // throw OverflowException.
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, Convert.ChangeType(row[column], type, CultureInfo.InvariantCulture));
                }
                list.Add(item);
            }
            return list;
        }
    }
}
