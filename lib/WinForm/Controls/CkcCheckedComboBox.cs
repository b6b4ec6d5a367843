/*
 * A combo box that keeps its own set of checked values. Each committed selection toggles the
 * chosen item's value, owner drawing paints check boxes and the joined checked texts, and
 * CheckedValues reports them. A value that leaves the list stays in the set but no longer shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 多选下拉框：在下拉列表中选择一项即勾选或取消该项，框中显示勾选的项目
    /// </summary>
    public class CkcCheckedComboBox : ComboBox
    {
        /// <summary>
        /// 勾选的项目的值
        /// </summary>
        private readonly List<object> _checkedValues = new List<object>();

        public CkcCheckedComboBox()
        {
            // DropDownList stops the user from typing text, and OwnerDrawFixed sends all item
            // painting through OnDrawItem.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 勾选的项目的值（ValueMember，按列表顺序），没有勾选或未绑定时为空数组
        /// </summary>
        public object[] CheckedValues
        {
            // Walking Items keeps list order; if two items share a value, that value appears
            // twice.
            get { return this.Items.Cast<object>().Select(ValueOf).Where(_checkedValues.Contains).ToArray(); }
        }

        private object ValueOf(object item)
        {
            // When ValueMember is empty, FilterItemOnProperty returns the item itself, so checks
            // are then keyed on the item objects.
            return this.FilterItemOnProperty(item, this.ValueMember);
        }

        /// <summary>
        /// 用户选择了一项：切换该项的勾选
        /// </summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (this.SelectedIndex >= 0)
            {
                object value = ValueOf(this.Items[this.SelectedIndex]);
                // Remove returns false when the value was not checked, so choosing B once checks
                // it and choosing it again unchecks it.
                if (!_checkedValues.Remove(value))
                {
                    _checkedValues.Add(value);
                }
            }
            base.OnSelectionChangeCommitted(e);
            this.Invalidate();
        }

        /// <summary>
        /// 列表中的项目画出勾选框和文本，框中画出勾选的项目的文本
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            using (Brush brush = new SolidBrush(e.ForeColor))
            {
                if ((e.State & DrawItemState.ComboBoxEdit) != 0)
                {
                    string text = string.Join(",", this.Items.Cast<object>()
                        .Where(item => _checkedValues.Contains(ValueOf(item))).Select(this.GetItemText));
                    e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
                }
                else if (e.Index >= 0)
                {
                    object item = this.Items[e.Index];
                    // The check box is a square one row-height minus 2 wide, set 1 pixel in: with
                    // a height of 16 it is 14x14 at X+1, and the text starts at X+16.
                    Rectangle box = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Height - 2, e.Bounds.Height - 2);
                    ControlPaint.DrawCheckBox(e.Graphics, box, _checkedValues.Contains(ValueOf(item)) ? ButtonState.Checked : ButtonState.Normal);
                    e.Graphics.DrawString(this.GetItemText(item), e.Font, brush, e.Bounds.X + e.Bounds.Height, e.Bounds.Y);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
