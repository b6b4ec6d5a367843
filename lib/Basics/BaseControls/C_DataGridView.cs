using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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
            DesignAndView = 8,
            ExportWords1 = 16,
            ExportExcel2 = 32,
            All = Visible | Enabled | Export | DesignAndView | ExportWords1 | ExportExcel2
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

        /// <summary>
        /// 开始初始化
        /// </summary>
        public void BeginInit()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        }

        /// <summary>
        /// 结束初始化
        /// </summary>
        public void EndInit()
        {
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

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
        /// 标识列和下拉列的单元格不进入编辑状态，其值由单击切换或选择
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            if (IsFlagCell(this.CurrentCell as DataGridViewCheckBoxCell)
                || (this.CurrentCell != null && ListCell(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex) != null))
            {
                return false;
            }
            return base.BeginEdit(selectAll);
        }

        /// <summary>
        /// 标识列的单元格按其值是否为TrueValue画出复选框
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridViewCheckBoxCell cell = this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            if (!IsFlagCell(cell))
            {
                return;
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            bool isChecked = Convert.ToString(cell.Value) == Convert.ToString(cell.TrueValue);
            ControlPaint.DrawCheckBox(e.Graphics, box, isChecked ? ButtonState.Checked : ButtonState.Normal);
            e.Handled = true;
        }

        private static bool IsFlagCell(DataGridViewCheckBoxCell cell)
        {
            return cell != null && !cell.ThreeState && cell.TrueValue != null && !(cell.TrueValue is bool);
        }

        #endregion

        #region 下拉列（绑定数据源的下拉框列）

        /// <summary>
        /// 下拉列的选择菜单
        /// </summary>
        private ContextMenuStrip _dropDown;

        /// <summary>
        /// 下拉列的单元格显示值所对应的显示文本
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            DataGridViewComboBoxCell cell = ListCell(e.ColumnIndex, e.RowIndex);
            if (cell == null || e.FormattingApplied)
            {
                return;
            }
            string value = Convert.ToString(e.Value);
            e.Value = ListItems(cell).Where(item => Convert.ToString(item.Key) == value).Select(item => item.Value).FirstOrDefault() ?? string.Empty;
            e.FormattingApplied = true;
        }

        /// <summary>
        /// 单击下拉列的单元格时列出其项目，选中的项目的值写入单元格
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            DataGridViewComboBoxCell cell = ListCell(e.ColumnIndex, e.RowIndex);
            if (cell == null || cell.ReadOnly)
            {
                return;
            }
            if (_dropDown != null)
            {
                _dropDown.Dispose();
            }
            _dropDown = new ContextMenuStrip();
            foreach (KeyValuePair<object, string> item in ListItems(cell))
            {
                object value = item.Key ?? DBNull.Value;
                _dropDown.Items.Add(item.Value).Click += (sender, args) => cell.Value = value;
            }
            Rectangle bounds = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            _dropDown.Show(this, new Point(bounds.Left, bounds.Bottom));
        }

        /// <summary>
        /// 绑定数据源的下拉列的单元格，其他时为null
        /// </summary>
        private DataGridViewComboBoxCell ListCell(int columnIndex, int rowIndex)
        {
            DataGridViewComboBoxCell cell = rowIndex >= 0 && columnIndex >= 0 ? this[columnIndex, rowIndex] as DataGridViewComboBoxCell : null;
            return cell != null && cell.DataSource != null && !string.IsNullOrEmpty(cell.ValueMember) ? cell : null;
        }

        /// <summary>
        /// 下拉列的项目（值、显示文本）
        /// </summary>
        private static IEnumerable<KeyValuePair<object, string>> ListItems(DataGridViewComboBoxCell cell)
        {
            foreach (object item in (IList)ListBindingHelper.GetList(cell.DataSource))
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                object value = properties[cell.ValueMember].GetValue(item);
                yield return new KeyValuePair<object, string>(value == DBNull.Value ? null : value,
                    Convert.ToString(properties[string.IsNullOrEmpty(cell.DisplayMember) ? cell.ValueMember : cell.DisplayMember].GetValue(item)));
            }
        }

        #endregion
    }
}
