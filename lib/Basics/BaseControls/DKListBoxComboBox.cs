using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 下拉列表框
    /// </summary>
    public class DKListBoxComboBox : ComboBox
    {
        public DKListBoxComboBox()
        {
            ListItemPainter.Attach(this);
            this.ListBox = new ItemList(this);
        }

        /// <summary>
        /// 下拉部分的列表（选中的项目即下拉框选中的项目）
        /// </summary>
        public ListBox ListBox { get; }

        /// <summary>
        /// 下拉部分的列表：选中位置同下拉框
        /// </summary>
        private class ItemList : ListBox
        {
            private readonly ComboBox _owner;

            public ItemList(ComboBox owner)
            {
                _owner = owner;
            }

            public override int SelectedIndex
            {
                get { return _owner.SelectedIndex; }
                set { _owner.SelectedIndex = value; }
            }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackgroundColor { get; set; } = SystemColors.Window;

        /// <summary>
        /// 绑定的表
        /// </summary>
        public new DataTable DataSource
        {
            get { return base.DataSource as DataTable; }
            set { base.DataSource = value; }
        }

        /// <summary>
        /// 选中项目的值，设为null时清除选择，设为文本时按值的文本选择
        /// </summary>
        public new object SelectedValue
        {
            get { return this.SelectedIndex < 0 ? null : base.SelectedValue; }
            set
            {
                if (value == null)
                {
                    // A bound list moves to its first item on the first -1 while an item is
                    // selected; the second -1 clears the selection.
                    this.SelectedIndex = -1;
                    this.SelectedIndex = -1;
                }
                else
                {
                    base.SelectedValue = value;
                    // A value given as text (e.g. "5" for the ID 5) selects the item whose value reads the same, as in .NET.
                    if (this.SelectedIndex < 0 || Convert.ToString(base.SelectedValue) != Convert.ToString(value))
                    {
                        int index = this.Items.Cast<object>().ToList().FindIndex(i => Convert.ToString(FilterItemOnProperty(i, this.ValueMember)) == Convert.ToString(value));
                        if (index >= 0)
                        {
                            this.SelectedIndex = index;
                        }
                    }
                }
            }
        }
    }
}
