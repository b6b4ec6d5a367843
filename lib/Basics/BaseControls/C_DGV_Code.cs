/*
 * Code input box that also exposes EditingControlFormattedValue as its Text; assigned values go
 * through Convert.ToString, so null becomes empty text.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 编码输入框（也用作表格的编辑控件）
    /// </summary>
    public class C_DGV_Code : C_TXT_Code
    {
        /// <summary>
        /// 编辑控件的格式化值（即输入的文本）
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            set { this.Text = System.Convert.ToString(value); }
        }
    }
}
