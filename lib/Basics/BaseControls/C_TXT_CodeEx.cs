namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 编码输入框（可输入以逗号分隔的多个编码）
    /// </summary>
    public class C_TXT_CodeEx : C_TXT_Code
    {
    }
}
