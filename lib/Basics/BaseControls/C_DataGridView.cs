using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格
    /// </summary>
    public class C_DataGridView : DataGridView
    {
        #region 枚举

        /// <summary>
        /// 右键菜单的显示项目
        /// </summary>
        [Flags]
        public enum ContextMenuVisibleFlags
        {
            None = 0,
            Visible = 1,
            Enabled = 2,
            Export = 4,
            All = Visible | Enabled | Export
        }

        #endregion

        #region 属性（设计器设定值）

        public bool AllowUserToModifyRows { get; set; }
        public Color CellBackColorNochanged { get; set; }
        public Color CellBackColorReadOnly { get; set; }
        public int CellHeight { get; set; }
        public string ChildNodeColumnName { get; set; }
        public string ChildNodeColumnText { get; set; }
        public string DynamicColumnName { get; set; }
        public int ColumnDeep { get; set; }
        public TreeView[] ColumnTreeView { get; set; }
        public ContextMenuVisibleFlags ContextMenuVisible { get; set; }
        public string[] FormatQuantityColumns { get; set; }
        public string HorizontalMergeColumn { get; set; }
        public bool IsAutoCountSum { get; set; }
        public bool IsAutoResizeColumns { get; set; }
        public bool IsClickF12 { get; set; }
        public bool IsOpenMergeCellFlag { get; set; }
        public bool IsSetInputColumnsColor { get; set; }
        public bool IsSubTotalFlag { get; set; }
        public bool IsTopDeep { get; set; }
        public string[] MergeColumnNames { get; set; }
        public string[] MergeDetailColumnNames { get; set; }
        public string MergeDetailOnlyColumn { get; set; }
        public string MergeOnlyColumn { get; set; }
        public bool RefreshAtHscroll { get; set; }
        public string SortOrderColumnName { get; set; }
        public string[] TotalSumColumns { get; set; }
        public string ViewRowFilter { get; set; }

        #endregion

        #region 标识列（值为"1"/"0"等的复选框列）

        /// <summary>
        /// 复选框的值不是bool时（如"1"/"0"），单击时在TrueValue和FalseValue之间切换
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCheckBoxCell cell = this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
                if (IsFlagCell(cell) && !cell.ReadOnly)
                {
                    cell.Value = Convert.ToString(cell.Value) == Convert.ToString(cell.TrueValue) ? cell.FalseValue : cell.TrueValue;
                }
            }
            base.OnCellContentClick(e);
        }

        /// <summary>
        /// 标识列的单元格不进入编辑状态，其值只由单击切换
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            if (IsFlagCell(this.CurrentCell as DataGridViewCheckBoxCell))
            {
                return false;
            }
            return base.BeginEdit(selectAll);
        }

        private static bool IsFlagCell(DataGridViewCheckBoxCell cell)
        {
            return cell != null && !cell.ThreeState && cell.TrueValue != null && !(cell.TrueValue is bool);
        }

        #endregion
    }
}
