/*
 * Builds a yes/no selector from a title label and two independent check boxes placed in one row.
 * The public properties pass straight through to the child controls' text and alignment.
 * SelectedValues turns the current check states into codes, so callers can get both, one or
 * neither value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 是/否状态选择框：标题加两个复选框，选中“是”为"1"，选中“否”为"0"
    /// </summary>
    public class C_StatusCheckBox : UserControl
    {
        private readonly Label _title = new Label();
        private readonly CheckBox _true = new CheckBox();
        /// <summary>
        /// These are check boxes rather than radio buttons, so both can be checked together, as
        /// AllItemCheck does.
        /// </summary>
        private readonly CheckBox _false = new CheckBox();

        public C_StatusCheckBox()
        {
            // WrapContents false keeps the title and both boxes on one line, even when the control
            // is too narrow for them.
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, BackColor = Color.Transparent };
            foreach (Control control in new Control[] { _title, _true, _false })
            {
                control.AutoSize = true;
                // Adds a 4-pixel gap to the right of each item.
                control.Margin = new Padding(0, 0, 4, 0);
                panel.Controls.Add(control);
            }
            this.Controls.Add(panel);
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        /// <summary>
        /// 标题的对齐方式
        /// </summary>
        public ContentAlignment TitleAlign
        {
            get { return _title.TextAlign; }
            set { _title.TextAlign = value; }
        }

        /// <summary>
        /// “是”的文本
        /// </summary>
        public string TrueText
        {
            get { return _true.Text; }
            set { _true.Text = value; }
        }

        /// <summary>
        /// “否”的文本
        /// </summary>
        public string FalseText
        {
            get { return _false.Text; }
            set { _false.Text = value; }
        }

        /// <summary>
        /// 选中项目的值（"1"：是，"0"：否）
        /// </summary>
        public object[] SelectedValues
        {
            get
            {
                // The result is always a new array, ordered "1" then "0". Both checked gives
                // {"1","0"}, and neither checked gives an empty array, never null.
                List<object> values = new List<object>();
                if (_true.Checked)
                {
                    values.Add("1");
                }
                if (_false.Checked)
                {
                    values.Add("0");
                }
                return values.ToArray();
            }
        }

        /// <summary>
        /// 选中全部项目
        /// </summary>
        public void AllItemCheck()
        {
            _true.Checked = true;
            _false.Checked = true;
        }

        /// <summary>
        /// 清除全部选择
        /// </summary>
        public void ClearItemCheck()
        {
            _true.Checked = false;
            _false.Checked = false;
        }
    }
}
