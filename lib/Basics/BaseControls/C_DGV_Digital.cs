namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数字输入框（可作表格的编辑控件）
    /// </summary>
    public class C_DGV_Digital : C_TXT_Digital
    {
        /// <summary>
        /// 作为编辑控件时的格式化值（设计器设定值）
        /// </summary>
        public object EditingControlFormattedValue { get; set; }
    }
}
