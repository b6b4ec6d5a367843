/*
 * A combo box limited to choosing from its list, with a SelectedValue that ignores assignments
 * until a data source is bound.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 下拉选择框（只能从列表中选择，绑定数据后选中第一项）
    /// </summary>
    public class C_TXT_DropDownList : DKListBoxComboBox
    {
        public C_TXT_DropDownList(IContainer container)
        {
            // A null container is allowed; when one is given, it owns the control and disposes it
            // together with itself.
            container?.Add(this);
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 是否设置位置
        /// </summary>
        public bool IsSetPosition { get; set; }

        /// <summary>
        /// 提示的背景色
        /// </summary>
        public Color PromptBackColor { get; set; }

        /// <summary>
        /// 提示的文字色
        /// </summary>
        public Color PromptForeColor { get; set; }

        /// <summary>
        /// 选中项目的值；没有数据源时设定的值不起作用
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                // The property is declared new, so this guard applies only to calls made through
                // this type; base-typed references reach ComboBox.SelectedValue directly.
                if (this.DataSource != null)
                {
                    base.SelectedValue = value;
                }
            }
        }
    }
}
