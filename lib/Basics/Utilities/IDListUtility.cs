/*
 * Tests a value against a comma-separated ID filter in which a blank filter accepts everything.
 */
using System;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Basics.Utilities
{
    /// <summary>
    /// 逗号分隔的ID列表（查询条件）
    /// </summary>
    public static class IDListUtility
    {
        /// <summary>
        /// 列表为空，或值是列表中的一项
        /// </summary>
        public static bool Contains(string idList, object value)
        {
            if (string.IsNullOrWhiteSpace(idList))
            {
                return true;
            }
            string text = Convert.ToString(value);
            // Items are trimmed and compared by exact text, so "3, 7" contains 7 but 03 does not
            // match 3.
            return idList.Split(',').Any(id => id.Trim() == text);
        }
    }
}
