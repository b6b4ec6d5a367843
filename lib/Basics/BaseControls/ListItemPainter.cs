/*
 * Switches a combo box to owner drawing and paints each item's display text itself, using the
 * event's font and colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 下拉框的项目由控件自己画出文本（下拉列表在Mono中不显示中文）
    /// </summary>
    internal static class ListItemPainter
    {
        public static void Attach(ComboBox comboBox)
        {
            comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox.DrawItem += (sender, e) =>
            {
                e.DrawBackground();
                // Index is -1 when the empty edit area is painted, so only the background and
                // focus rectangle are drawn.
                if (e.Index >= 0)
                {
                    using (Brush brush = new SolidBrush(e.ForeColor))
                    {
                        // GetItemText applies the combo box's DisplayMember. The brush is disposed
                        // after each item.
                        e.Graphics.DrawString(comboBox.GetItemText(comboBox.Items[e.Index]), e.Font, brush, e.Bounds);
                    }
                }
                e.DrawFocusRectangle();
            };
        }
    }
}
