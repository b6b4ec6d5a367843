using Brisalin.LANLEVO.PRD.Utilities.Utility;
using System.Drawing;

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
        /// 位数（X：整数位数，Y：小数位数）
        /// </summary>
        public Point Number { get; set; }

        /// <summary>
        /// 输入的数值，未输入时为null
        /// </summary>
        public decimal? DataValue
        {
            get { return DataConvertUtility.ToNullableDecimal(this.Text); }
            set { this.Text = value.HasValue ? value.Value.ToString() : string.Empty; }
        }
    }
}
