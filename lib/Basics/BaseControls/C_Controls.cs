/*
 * Thin subclasses of WinForms controls used across the screens. Most only add properties that hold
 * designer-set values. The ones with behaviour make Mono act as .NET does: the tool strip paints a
 * see-through background in its parent's colour, and the date picker turns date text into its
 * Value. The combo box retries a failed SelectedValue by comparing text. The numeric grid column
 * rejects typed values outside its digit and range limits by throwing from its cell's parse step.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 工具栏
    /// </summary>
    public class C_ToolStrip : ToolStrip
    {
        /// <summary>
        /// 透明的工具栏画为父控件的背景色（Mono把透明的工具栏画为黑色）
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Any alpha below 255 counts as transparent. With a background image, or with no
            // parent to take a colour from, the default painting is used instead.
            if (this.BackColor.A < 255 && this.BackgroundImage == null && this.Parent != null)
            {
                using (SolidBrush brush = new SolidBrush(this.Parent.BackColor))
                {
                    // The whole client area is filled, and base painting is skipped so nothing
                    // draws over the fill.
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
                return;
            }
            base.OnPaintBackground(e);
        }
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class C_Button : Button
    {
    }

    /// <summary>
    /// 复选框
    /// </summary>
    public class C_CheckBox : CheckBox
    {
    }

    /// <summary>
    /// 日期选择框
    /// </summary>
    public class C_DateTimePicker : DateTimePicker
    {
        /// <summary>
        /// 文本：设定日期的文本时选中该日期（Mono只接受显示格式的文本）
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                System.DateTime date;
                // TryParse uses the current culture, so any date text readable in that culture
                // sets Value directly. Other text is handed to the base setter unchanged.
                if (System.DateTime.TryParse(value, out date))
                {
                    this.Value = date;
                }
                else
                {
                    base.Text = value;
                }
            }
        }
    }

    /// <summary>
    /// 标签
    /// </summary>
    public class C_Label : Label
    {
        /// <summary>
        /// 是否必须输入
        /// </summary>
        [DefaultValue(false)]
        public bool IsMustInput { get; set; }
    }

    /// <summary>
    /// 分组框
    /// </summary>
    public class C_GroupBox : GroupBox
    {
        /// <summary>
        /// 是否必须输入
        /// </summary>
        [DefaultValue(false)]
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 原始高度
        /// </summary>
        [DefaultValue(-1)]
        public int OriginalHeight { get; set; } = -1;
    }

    /// <summary>
    /// 文本框
    /// </summary>
    public class C_TextBox : TextBox
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackgroundColor { get; set; } = SystemColors.Window;

        /// <summary>
        /// 是否必须输入
        /// </summary>
        [DefaultValue(false)]
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 文本值
        /// </summary>
        public string TextValue
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        /// <summary>
        /// 不能输入的字符（正则表达式，设计器设定值）
        /// </summary>
        public string RejectCharsPattern { get; set; }
    }

    /// <summary>
    /// 编码输入框
    /// </summary>
    public class C_TXT_Code : C_TextBox
    {
    }

    /// <summary>
    /// 条码输入框
    /// </summary>
    public class C_TXT_BarCode : C_TextBox
    {
    }

    /// <summary>
    /// 下拉框
    /// </summary>
    public class C_ComboBox : ComboBox
    {
        public C_ComboBox()
        {
            // The painter is attached once, at construction, for the lifetime of the box.
            ListItemPainter.Attach(this);
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackgroundColor { get; set; } = SystemColors.Window;

        /// <summary>
        /// 选中的值；设定时与.NET相同，按值的文本找项目（Mono按Equals比较，数值找不到文本列的项目）
        /// </summary>
        public new object SelectedValue
        {
            // The property hides the base one with new, so code that sets SelectedValue through a
            // ComboBox-typed reference skips this fallback.
            get { return base.SelectedValue; }
            set
            {
                // The base lookup runs first; the text comparison below only happens when it left
                // nothing selected.
                base.SelectedValue = value;
                // The fallback needs a non-null value and a ValueMember to read from each item;
                // otherwise the box is left with no selection.
                if (this.SelectedIndex < 0 && value != null && !string.IsNullOrEmpty(this.ValueMember))
                {
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        // Both sides are compared as text, so an int 3 matches an item whose value
                        // is the string "3". The first matching item wins.
                        if (System.Convert.ToString(FilterItemOnProperty(this.Items[i], this.ValueMember)) == System.Convert.ToString(value))
                        {
                            this.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// 表格的数字列
    /// </summary>
    public class C_DGV_Column_Digital : DataGridViewTextBoxColumn
    {
        public C_DGV_Column_Digital()
        {
            // Replacing the template makes every cell of this column validate input through
            // DigitalCell.
            this.CellTemplate = new DigitalCell();
        }

        [DefaultValue(true)]
        public bool AllowNegative { get; set; } = true;
        [DefaultValue(true)]
        public bool AllowZero { get; set; } = true;
        /// <summary>
        /// By default MaxValue and MinValue cover the whole decimal range, so only the digit, zero
        /// and sign rules limit input.
        /// </summary>
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public decimal MinValue { get; set; } = decimal.MinValue;

        /// <summary>
        /// 位数（X：整数位数，0时不限；Y：小数位数）
        /// </summary>
        public Point Number { get; set; }

        /// <summary>
        /// 数字列的单元格：输入的值不是数字，或超出列的位数、范围，或为列不接受的零、负数时不写入（发生DataError）；
        /// 清空了的单元格为空
        /// </summary>
        public class DigitalCell : C_DataGridView.NullableTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // The base parse runs first, so a cleared cell has already become DBNull when the
                // column is bound to a value type.
                object value = base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
                C_DGV_Column_Digital column = this.OwningColumn as C_DGV_Column_Digital;
                // Empty values are never range-checked, so clearing a cell is always accepted.
                // Cells outside a C_DGV_Column_Digital are not checked either.
                if (column == null || System.Convert.ToString(value) == string.Empty)
                {
                    return value;
                }
                // The digit check runs on the text as typed, not on the parsed number.
                bool digits = C_TXT_Digital.FitsNumber(System.Convert.ToString(formattedValue), column.Number, column.MinValue);
                decimal number = System.Convert.ToDecimal(value);
                // For example, with MaxValue 100 an input of "150" gives 150 > 100 and is refused.
                // With AllowZero false an input of "0" is refused.
                if (!digits || number < column.MinValue || number > column.MaxValue || (number == 0 && !column.AllowZero) || (number < 0 && !column.AllowNegative))
                {
                    // The exception message is the rejected text.
                    throw new System.FormatException(System.Convert.ToString(formattedValue));
                }
                return value;
            }
        }
    }
}
