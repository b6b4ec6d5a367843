/*
 * A numeric text box that filters each keystroke so the text can only ever be the start of a
 * number with the allowed sign, digit counts and range, and exposes the result as a nullable
 * decimal. OnKeyPress builds the text the key would produce and tests it with FitsNumber, which is
 * internal so other code in the assembly can apply the same rule.
 */
using Brisalin.LANLEVO.PRD.Utilities.Utility;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class C_TXT_Digital : C_TextBox
    {
        /// <summary>
        /// 最大值
        /// </summary>
        public decimal MaxValue { get; set; } = decimal.MaxValue;

        /// <summary>
        /// 最小值
        /// </summary>
        public decimal MinValue { get; set; } = decimal.MinValue;

        /// <summary>
        /// 位数（X：整数位数，0时不限；Y：小数位数）
        /// </summary>
        public Point Number { get; set; }

        /// <summary>
        /// 输入的数值，未输入时为null
        /// </summary>
        public decimal? DataValue
        {
            // Converts the current text on every read; nothing is cached.
            get { return DataConvertUtility.ToNullableDecimal(this.Text); }
            // Assignment bypasses the key filter, so a value with more decimals than Number allows
            // is still written as its full ToString text.
            set { this.Text = value.HasValue ? value.Value.ToString() : string.Empty; }
        }

        /// <summary>
        /// 输入时只接受能成为位数、范围内的数字的字符（与表格的数字列相同的规则）
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace are never filtered.
            if (!char.IsControl(e.KeyChar))
            {
                // Builds the text as it would look after the key: text 1234 with 23 selected and 9
                // typed gives 194.
                string text = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, e.KeyChar.ToString());
                decimal number;
                // 再输入的数字只使绝对值变大：正数超过最大值、负数低于最小值时不能再回到范围内
                e.Handled = !FitsNumber(text, this.Number, this.MinValue)
                    || (decimal.TryParse(text, out number) && (text.StartsWith("-") ? number < this.MinValue : number > this.MaxValue));
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 文本是否为位数所允许的数字或其开头：数字，小数位数不为0时的小数点，最小值小于0时的负号，不多于位数的整数位和小数位
        /// </summary>
        internal static bool FitsNumber(string text, Point number, decimal minValue)
        {
            Match match = Regex.Match(text, @"^(-?)([0-9]*)(\.[0-9]*)?$");
            // Group 1 is the sign, group 2 the integer digits, and group 3 the dot with its
            // decimals, so it may be one longer than Y; Y = 0 forbids the dot. With Number (3,2),
            // 123.45 passes but 123.456 and 1234 fail, and an empty text or a lone - passes as a
            // start.
            return match.Success && (match.Groups[1].Length == 0 || minValue < 0)
                && (number.X == 0 || match.Groups[2].Length <= number.X)
                && match.Groups[3].Length <= (number.Y == 0 ? 0 : number.Y + 1);
        }
    }
}
