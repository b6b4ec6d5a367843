/*
 * Combo column whose template is a plain C_DGV_Cell_ListBoxComboBox. Because that template is not
 * exactly DataGridViewComboBoxCell, C_DataGridView.OnColumnAdded leaves it unchanged.
 */
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 表格的下拉列（各单元格可有自己的项目）
    /// </summary>
    public class C_DGV_Column_ListBoxComboBox : DataGridViewComboBoxColumn
    {
        public C_DGV_Column_ListBoxComboBox()
        {
            this.CellTemplate = new C_DGV_Cell_ListBoxComboBox();
        }
    }

    /// <summary>
    /// 表格的下拉单元格
    /// </summary>
    public class C_DGV_Cell_ListBoxComboBox : DataGridViewComboBoxCell
    {
    }
}
