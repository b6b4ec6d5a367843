/*
 * Converts text to a nullable decimal, returning null for any text that does not parse.
 */
using System.Globalization;

namespace Brisalin.LANLEVO.PRD.Utilities.Utility
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class DataConvertUtility
    {
        /// <summary>
        /// 文本转换为数值，空白或不是数值时为null
        /// </summary>
        public static decimal? ToNullableDecimal(string text)
        {
            decimal value;
            // NumberStyles.Number allows surrounding spaces, a sign, group separators and a
            // decimal point in the current culture. Under an en-US culture "1,234.5" gives 1234.5,
            // while null, "" or "abc" give null.
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return null;
        }
    }
}
