/*
 * Shows or hides a form's function buttons by the user's rights. For each function row registered
 * for the form, it checks whether the user holds that FunctionCode, then sets Visible on every
 * control and tool strip item with the row's ControlName.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 画面按钮权限
    /// </summary>
    public static class FormPermissionManager
    {
        /// <summary>
        /// 隐藏画面中用户没有权限的功能按钮
        /// </summary>
        /// <param name="formName">画面名</param>
        /// <param name="form">画面</param>
        /// <param name="userRightData">用户的权限（FunctionCode）</param>
        /// <param name="functionData">各画面的功能按钮（FunctionCode、FormName、ControlName）</param>
        public static void FormPermissionControl(string formName, Form form, DataTable userRightData, DataTable functionData)
        {
            foreach (DataRow function in functionData.Rows.Cast<DataRow>().Where(r => formName.Equals(r["FormName"])))
            {
                // Codes are compared with object.Equals on the boxed cells, so both tables must
                // use the same column type. A granted item is made visible, not merely left alone.
                bool granted = userRightData.Rows.Cast<DataRow>().Any(r => r["FunctionCode"].Equals(function["FunctionCode"]));
                string name = (string)function["ControlName"];
                foreach (Control control in form.Controls.Find(name, true))
                {
                    control.Visible = granted;
                }
                // Tool strip items are not controls, so Controls.Find misses them; every ToolStrip
                // found by the recursive AllControls walk is searched as well.
                foreach (ToolStrip strip in AllControls(form).OfType<ToolStrip>())
                {
                    foreach (ToolStripItem item in strip.Items.Find(name, true))
                    {
                        item.Visible = granted;
                    }
                }
            }
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                {
                    yield return child;
                }
            }
        }
    }
}
