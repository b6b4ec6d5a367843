using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 单选按钮
    /// </summary>
    public class C_RadioButton : RadioButton
    {
    }
}
