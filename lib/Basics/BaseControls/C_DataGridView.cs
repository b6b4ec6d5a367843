/*
 * Grid that makes Mono behave like .NET in several areas: read-only toggling, new rows, the Delete
 * key, selection events, focus, horizontal scrolling, flag check boxes, clearing numeric cells and
 * bound combo columns. For DataTable sources the grid supplies its own new row, a blank DataRow
 * tracked in _newRows. That row is added on enter, removed on leave or when the grid turns
 * read-only, and replaced once the user types into it. _movingCurrentCell and _selectionChanged
 * collect selection changes during mouse, key and current-cell moves and raise SelectionChanged
 * once at the end. Scrolling and key moves use Mono's private members through reflection and fall
 * back to the base behaviour when those members are not found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;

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
            /// <summary>
            /// All combines the first six flags: 1+2+4+8+16+32 = 63.
            /// </summary>
            All = Visible | Enabled | Export | DesignAndView | ExportWords1 | ExportExcel2,
            Light = 64,
            Filter = 128,
            Refresh = 256,
            AdaptiveColumnWidth = 512,
            /// <summary>
            /// ALLVisible has the same value as All, 63.
            /// </summary>
            ALLVisible = All,
            Row = 1024,
            AdjustRowHeight = 2048,
            ShowCopyCut = 4096,
            ColumnHeader = 8192,
            RowHeader = 16384,
            Cell = 32768,
            ExportToExcel = 65536,
            CollapseAndExpand = 131072,
            CMVF_FildToFilter = 262144,
            CMVF_ChangeCellValue = 524288,
            CUSTOMER_MENU = 1048576,
            GROUP = 2097152,
            CloumnConfig = 4194304,
            CopyAll = 8388608,
            ConverToXml = 16777216,
            OutPut_Excel = 33554432,
            Transpose = 67108864,
            AutoColumnGenerate = 134217728,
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

        public C_DataGridView()
        {
            // Each scroll of the horizontal bar recomputes the leftmost column from the bar's new
            // value.
            this.HorizontalScrollBar.Scroll += (sender, e) => ScrollColumns(e.NewValue);
        }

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

        #region 只读

        /// <summary>
        /// 表格成为只读之前各列的只读设定
        /// </summary>
        private readonly HashSet<DataGridViewColumn> _readOnlyColumns = new HashSet<DataGridViewColumn>();

        /// <summary>
        /// 是否只读。与.NET相同，表格只读期间对列的只读设定不起作用，表格不再只读时各列恢复之前的设定
        /// （Mono保留只读期间的设定）
        /// </summary>
        public new bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                // The previous state is kept so that work is done only on a real change, not when
                // the same value is set twice.
                bool wasReadOnly = base.ReadOnly;
                // The snapshot is taken only when going from editable to read-only; setting true
                // again keeps the first snapshot.
                if (value && !wasReadOnly)
                {
                    _readOnlyColumns.Clear();
                    _readOnlyColumns.UnionWith(this.Columns.Cast<DataGridViewColumn>().Where(c => c.ReadOnly));
                }
                base.ReadOnly = value;
                // Each column goes back to its state from the snapshot. For example, if column A
                // was read-only and B was not, and B was made read-only while the grid was
                // read-only, then clearing ReadOnly makes A read-only and B editable.
                if (!value && wasReadOnly)
                {
                    foreach (DataGridViewColumn column in this.Columns)
                    {
                        column.ReadOnly = _readOnlyColumns.Contains(column);
                    }
                }
                // 只读的表格没有新行
                if (value)
                {
                    // Removes the blank new row from the bound table; AddNewRow also refuses to
                    // add one while the grid is read-only.
                    RemoveNewRow(_boundTable);
                }
                else if (this.ContainsFocus)
                {
                    // The new row only returns while the grid holds focus, which matches OnEnter.
                    AddNewRow();
                }
            }
        }

        #endregion

        #region 新行（用户可添加行的表格）

        /// <summary>
        /// 用户开始在新行中输入时发生，参数为其后的新行（与.NET相同：e.Row.Index - 1为开始输入的行）
        /// </summary>
        public new event DataGridViewRowEventHandler UserAddedRow;

        /// <summary>
        /// 是否由表格自己提供新行（绑定DataTable且用户可添加行时）
        /// </summary>
        private bool _userAddsRows;

        /// <summary>
        /// 作为新行的空白数据行
        /// </summary>
        private readonly HashSet<DataRow> _newRows = new HashSet<DataRow>();

        /// <summary>
        /// 已监视清空的表
        /// </summary>
        private readonly HashSet<DataTable> _clearedTables = new HashSet<DataTable>();

        /// <summary>
        /// 绑定DataTable且用户可添加行时，新行是表末尾的空白数据行（Mono的新行在进入时就添加数据，与.NET不同）
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // The blank row is removed from the previous table first, so the table being left
            // keeps only rows the user typed into.
            RemoveNewRow(_boundTable);
            // Checked again against the new source, so a grid whose AllowUserToAddRows was
            // switched on later also takes over its new row.
            TakeOverNewRow();
            DataTable table = this.DataSource as DataTable;
            _boundTable = table;
            // HashSet.Add returns false for a table already seen, so each table gets only one
            // TableCleared handler however often it is rebound.
            if (_userAddsRows && table != null && _clearedTables.Add(table))
            {
                // A cleared table gets its new row back while the user is in the grid.
                table.TableCleared += (sender, args) =>
                {
                    // The handler stays on the table after the grid is rebound elsewhere, so it
                    // first checks that this table is still the source.
                    if (this.DataSource == table && this.ContainsFocus)
                    {
                        AddNewRow();
                    }
                };
            }
            // The new row comes when the user enters the grid.
            if (this.ContainsFocus)
            {
                AddNewRow();
            }
            // The base runs after the blank row is added, so the rebinding already includes it.
            base.OnDataSourceChanged(e);
        }

        /// <summary>
        /// 用户可添加行的表格在绑定DataTable之前没有新行（Mono的未绑定新行的值为null）
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Taking over before the handle exists means the built-in new row is never created for
            // such grids.
            TakeOverNewRow();
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// 用户可添加行、未绑定或绑定DataTable的表格，由表格自己提供新行（只读期间没有）
        /// </summary>
        private void TakeOverNewRow()
        {
            // Other sources, such as a DataView or BindingSource, keep the built-in new row. Once
            // set, _userAddsRows is never cleared by this class.
            if (this.AllowUserToAddRows && (this.DataSource == null || this.DataSource is DataTable))
            {
                _userAddsRows = true;
                // Turning off the built-in row leaves the tracked blank DataRow as the only new
                // row.
                this.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// UserAddedRow的处理中（此时写入新行的值不算用户的输入，与.NET相同）
        /// </summary>
        private bool _raisingUserAddedRow;

        /// <summary>
        /// 在新行中输入了值时，其后加入新的新行（只点击进入、结束编辑时写入的空值不算输入）
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Rows without a DataRowView, such as rows of an unbound grid, are never treated as
            // new rows here.
            DataRowView view = e.RowIndex >= 0 && e.RowIndex < this.Rows.Count ? this.Rows[e.RowIndex].DataBoundItem as DataRowView : null;
            // Empty values, such as the null written when an edit ends without input, do not
            // count. _newRows.Remove both checks that the row was the blank row and stops tracking
            // it, so it becomes ordinary data. For example, typing "A" into the blank row takes it
            // out of _newRows, appends another blank row, and raises UserAddedRow for that new
            // last row.
            if (!_raisingUserAddedRow && view != null && e.ColumnIndex >= 0
                && !string.IsNullOrEmpty(Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value)) && _newRows.Remove(view.Row))
            {
                // The row just typed into is no longer tracked, so AddNewRow appends a fresh blank
                // row after it.
                AddNewRow();
                _raisingUserAddedRow = true;
                try
                {
                    // Rows.Count - 1 is the blank row just added, so handlers find the typed row
                    // at e.Row.Index - 1.
                    UserAddedRow?.Invoke(this, new DataGridViewRowEventArgs(this.Rows[this.Rows.Count - 1]));
                }
                finally
                {
                    // Reset in finally so an exception in a handler does not leave later input
                    // ignored.
                    _raisingUserAddedRow = false;
                }
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// Delete键删除选中的行：每行先发生UserDeletingRow（Mono不发生），取消的行不删除；
        /// 当前单元格先移到留下的行，删除后发生UserDeletedRow
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs keyEvent)
        {
            // Every other key, and Delete when deleting is not allowed, goes through the
            // column-move handling, with any selection changes raised once at the end.
            if (keyEvent.KeyCode != Keys.Delete || !this.AllowUserToDeleteRows || this.ReadOnly || this.IsCurrentCellInEditMode)
            {
                return RaiseSelectionChangedAfter(() => ProcessMoveKey(keyEvent));
            }
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            // The selection is copied before anything is deleted, and the built-in new row is
            // never deleted. UserDeletingRow is raised from the bottom row upwards.
            foreach (DataGridViewRow row in this.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).OrderByDescending(r => r.Index).ToList())
            {
                DataGridViewRowCancelEventArgs e = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(e);
                if (!e.Cancel)
                {
                    rows.Add(row);
                }
            }
            // The current cell moves to the same column in the first row that stays, or is cleared
            // when no row stays. This happens before deleting, so the current cell never sits on a
            // row being removed.
            DataGridViewRow keep = this.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => !rows.Contains(r));
            this.CurrentCell = keep == null || this.CurrentCell == null ? null : keep.Cells[this.CurrentCell.ColumnIndex];
            foreach (DataGridViewRow row in rows)
            {
                DataRowView view = row.DataBoundItem as DataRowView;
                if (view != null)
                {
                    // Bound rows are deleted through their DataRowView. A row that was added and
                    // never accepted leaves the table, while others stay in it marked as deleted.
                    view.Delete();
                }
                else
                {
                    this.Rows.Remove(row);
                }
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
            // The key counts as handled even when every row was cancelled.
            return true;
        }

        /// <summary>
        /// 绑定中的表
        /// </summary>
        private DataTable _boundTable;

        /// <summary>
        /// 离开表格时，编辑中的值和当前行的修改写入表（与.NET相同；Mono先去掉新行再结束编辑，新行中输入的值丢失，
        /// 当前行的修改要到移到别的行才写入）；未输入的新行不是数据（与.NET相同，表中只有用户输入了的行），再进入时恢复。
        /// 编辑中的值不能写入时，单元格和它的行留在编辑中
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            // While _leaving is set, OnDataError does not show the rejection message; the message
            // comes from OnValidating instead.
            _leaving = true;
            try
            {
                // If the edited value cannot be written, DataError is raised and the cell stays in
                // edit mode.
                EndEdit(DataGridViewDataErrorContexts.LeaveControl);
                // The row edit is ended and the blank row is removed only when the value was
                // written; otherwise both stay for the user to correct.
                if (!this.IsCurrentCellInEditMode)
                {
                    (this.CurrentRow?.DataBoundItem as DataRowView)?.EndEdit();
                    RemoveNewRow(_boundTable);
                }
                base.OnLeave(e);
            }
            finally
            {
                _leaving = false;
            }
        }

        /// <summary>
        /// 离开中（不能写入的值在验证时才提示：焦点移到不验证的控件时，如取消按钮，不提示）
        /// </summary>
        private bool _leaving;

        /// <summary>
        /// 验证时编辑中的值写入表；不能写入时（DataError）告诉用户，焦点留在表格，单元格仍在编辑中（与.NET相同；
        /// Mono让焦点离开，其后表格的数据改变时单击表格就出错）
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            // Leave runs before Validating, so this second EndEdit happens after _leaving has been
            // cleared. This is the attempt whose DataError shows the rejection message.
            EndEdit(DataGridViewDataErrorContexts.LeaveControl);
            // Using |= keeps a cancel already set by earlier code; a cell still in edit mode keeps
            // focus in the grid.
            e.Cancel |= this.IsCurrentCellInEditMode;
            base.OnValidating(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // The blank row is added before the base raises Enter, so Enter handlers already see
            // it.
            AddNewRow();
            base.OnEnter(e);
        }

        /// <summary>
        /// 从表中去掉未输入的新行
        /// </summary>
        private void RemoveNewRow(DataTable table)
        {
            // The list is copied because the set is changed inside the loop. Rows of other tables
            // and rows already detached are left alone.
            foreach (DataRow row in _newRows.Where(r => r.Table == table && r.RowState != DataRowState.Detached).ToList())
            {
                _newRows.Remove(row);
                if (this.CurrentRow != null && this.CurrentRow.DataBoundItem is DataRowView view && view.Row == row)
                {
                    // Clearing the current cell first keeps the grid from holding a current cell
                    // on the row being removed.
                    this.CurrentCell = null;
                }
                table.Rows.Remove(row);
            }
        }

        private void AddNewRow()
        {
            DataTable table = this.DataSource as DataTable;
            // Does nothing unless the grid supplies its own new row, is bound to a DataTable and
            // is editable.
            if (!_userAddsRows || table == null || this.ReadOnly)
            {
                return;
            }
            // At most one blank row exists at a time: a row is appended only when the last row is
            // not already tracked. For example, an empty table gets one blank row, and entering
            // the grid again adds none.
            DataRow last = table.Rows.Count == 0 ? null : table.Rows[table.Rows.Count - 1];
            if (last == null || !_newRows.Contains(last))
            {
                // The row is added with the column defaults. A column that rejects nulls and has
                // no default makes Rows.Add throw.
                DataRow row = table.NewRow();
                table.Rows.Add(row);
                _newRows.Add(row);
            }
        }

        #endregion

        #region 选择变化

        /// <summary>
        /// 当前单元格移动中（Mono在RowEnter、CellEnter之前就改变选择）
        /// </summary>
        private bool _movingCurrentCell;

        /// <summary>
        /// 移动中改变了选择
        /// </summary>
        private bool _selectionChanged;

        /// <summary>
        /// 当前单元格移动中的SelectionChanged在CellEnter之后发生（与.NET相同）
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // Any selection change during the move is held back and raised once, after the move
            // and the cell-enter events.
            return RaiseSelectionChangedAfter(() => base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick));
        }

        /// <summary>
        /// 操作中的选择变化，在操作结束后只发生一次SelectionChanged
        /// </summary>
        private bool RaiseSelectionChangedAfter(Func<bool> move)
        {
            // Calls can nest, e.g. the key handling reaches SetCurrentCellAddressCore. Only the
            // outermost call, the one that found the flag false, raises the held-back event.
            bool moving = _movingCurrentCell;
            _movingCurrentCell = true;
            try
            {
                return move();
            }
            finally
            {
                // The flag is restored before raising, so the raised SelectionChanged reaches the
                // base instead of being held back again.
                _movingCurrentCell = moving;
                if (!moving && _selectionChanged)
                {
                    _selectionChanged = false;
                    OnSelectionChanged(EventArgs.Empty);
                }
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            // Plain assignment, not |=: any call outside a move leaves no pending change, and any
            // call during a move records one.
            _selectionChanged = _movingCurrentCell;
            if (!_movingCurrentCell)
            {
                base.OnSelectionChanged(e);
            }
        }

        /// <summary>
        /// 单击行标题选中整行时，该行成为当前行，当前单元格为其最初的显示列（与.NET相同；Mono只选中该行）。
        /// 单击中的选择变化只在最后发生一次SelectionChanged（与.NET相同；Mono在选中、移动时各发生一次）。
        /// 单击而成为ActiveControl的表格取得焦点（与.NET相同；没有窗口管理器时Mono在对话框关闭后不把焦点还给窗体，其后单击也不给表格焦点，键盘不起作用）
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Giving focus here makes keyboard input work again for a grid that is already the
            // active control but lacks focus.
            if (!this.ContainsFocus && (this.GetContainerControl() as ContainerControl)?.ActiveControl == this)
            {
                this.Focus();
            }
            RaiseSelectionChangedAfter(() =>
            {
                // The hit test is taken at the press position before the base handles the press.
                HitTestInfo hit = this.HitTest(e.X, e.Y);
                base.OnMouseDown(e);
                // Rows are selected either in full-row mode, or in row-header mode when the header
                // was clicked.
                bool selectsRow = this.SelectionMode == DataGridViewSelectionMode.FullRowSelect
                    || (this.SelectionMode == DataGridViewSelectionMode.RowHeaderSelect && hit.Type == DataGridViewHitTestType.RowHeader);
                if (selectsRow && !this.MultiSelect && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader))
                {
                    // 按着Shift键单击时Mono选中一个范围，不能多选的表格选中单击的行
                    this.Rows[hit.RowIndex].Selected = true;
                }
                // Only a row-header click moves the current cell to the first visible column; cell
                // clicks leave that to the base.
                DataGridViewColumn first = hit.Type == DataGridViewHitTestType.RowHeader ? ShownColumns().FirstOrDefault() : null;
                // The current cell moves only when the clicked row is selected and is not already
                // the current row.
                if (first != null && selectsRow && hit.RowIndex != this.CurrentCellAddress.Y && this.Rows[hit.RowIndex].Selected)
                {
                    // 移动当前单元格时Mono只留下当前行的选择，多选的行恢复选中
                    List<DataGridViewRow> selected = this.MultiSelect ? this.SelectedRows.Cast<DataGridViewRow>().ToList() : new List<DataGridViewRow>();
                    this.CurrentCell = this[first.Index, hit.RowIndex];
                    selected.ForEach(row => row.Selected = true);
                }
                return true;
            });
        }

        /// <summary>
        /// 不能多选的表格中选中一行时，其他行不再选中（与.NET相同；Mono按Ctrl、Shift键多选）
        /// </summary>
        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            // In a single-select grid the other rows are deselected first, so selecting a row
            // always leaves exactly that row selected.
            if (selected && !this.MultiSelect)
            {
                foreach (DataGridViewRow row in this.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index != rowIndex).ToList())
                {
                    base.SetSelectedRowCore(row.Index, false);
                }
            }
            base.SetSelectedRowCore(rowIndex, selected);
        }

        #endregion

        #region 焦点

        /// <summary>
        /// 结束或取消编辑而移除有焦点的编辑控件时，焦点回到表格（与.NET相同；Mono把焦点移到窗体的第一个控件，
        /// 表格不发生Leave，用户进入表格时加入的新行留在表中）。
        /// 焦点移到别的控件（如单击另一表格）而离开表格时，由该控件取得焦点（与.NET相同；Mono销毁有焦点的编辑控件后
        /// 窗体内没有焦点，ActiveControl虽为该控件却不给它焦点，键盘不起作用）
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            // The base runs first, so the control is already removed when focus is moved.
            base.OnControlRemoved(e);
            ContainerControl container = this.GetContainerControl() as ContainerControl;
            // When the removed control was the active one, such as the editing control, focus
            // returns to the grid.
            if (container != null && container.ActiveControl == e.Control)
            {
                this.Focus();
            }
            else if (container != null && container.ActiveControl != null && e.Control.ContainsFocus)
            {
                // When the removed control held focus but another control is active, such as
                // another grid that was clicked, that control is given focus.
                container.ActiveControl.Focus();
            }
        }

        #endregion

        #region 横向滚动

        /// <summary>
        /// Mono的最左显示列（按列滚动；.NET没有）
        /// </summary>
        private static readonly System.Reflection.FieldInfo FirstColumnField =
            typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// 显示的列（按显示顺序）
        /// </summary>
        private IEnumerable<DataGridViewColumn> ShownColumns()
        {
            // Hidden columns are left out, and columns come in display order rather than
            // collection order.
            return this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);
        }

        /// <summary>
        /// 按滚动位置决定最左显示的列：只算显示的列，滚到头时最后一列完整显示
        /// （Mono把隐藏列也算作显示的列，隐藏了几列，最后几列就滚动不到）
        /// </summary>
        private void ScrollColumns(int value)
        {
            // Without Mono's private field, the base scrolling is left as it is.
            if (FirstColumnField == null)
            {
                return;
            }
            List<DataGridViewColumn> columns = ShownColumns().ToList();
            int view = ViewWidth();
            // The end is the largest value a user can scroll to. For example, with Maximum 500 and
            // LargeChange 101, any value from 400 upwards counts as the end.
            bool atEnd = value >= this.HorizontalScrollBar.Maximum - this.HorizontalScrollBar.LargeChange + 1;
            int total = columns.Sum(c => c.Width);
            int first = 0;
            // The left column moves right while it is not the last column, the remaining width
            // still exceeds the view, and either the bar is at the end or the column lies wholly
            // left of the scroll value. With three 100-wide columns, a 150 view and value 120, the
            // first column ends at 100 ≤ 120, so column 1 becomes leftmost. At the end the loop
            // goes on to column 2, the last one.
            for (int offset = 0; first < columns.Count - 1 && total - offset > view
                && (atEnd || offset + columns[first].Width <= value); first++)
            {
                offset += columns[first].Width;
            }
            // A grid with no visible column keeps its scroll state.
            if (columns.Count > 0)
            {
                // The private field holds a DisplayIndex, not a column collection index.
                FirstColumnField.SetValue(this, columns[first].DisplayIndex);
                Invalidate();
            }
        }

        /// <summary>
        /// Mono移动当前单元格的方法（按键的Shift、Ctrl决定选择）
        /// </summary>
        private static readonly System.Reflection.MethodInfo MoveCurrentCellMethod =
            typeof(DataGridView).GetMethod("MoveCurrentCell", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Tab、Home、End、左右键只在显示的列之间移动：Tab在行末移到下一行最初的显示列，最后的单元格返回false而让焦点移走；
        /// Home、End（加Ctrl时到首行、末行）移到最初、最后的显示列，左右键停在最初、最后的显示列，不能移动时也算处理了按键（与.NET相同；
        /// Mono也移到隐藏列，其后没有显示的列时当前单元格成为无；留下的按键使当前单元格不再显示）。
        /// 新行中按Enter时写入输入的值，移到其后加入的新行（与.NET相同；Mono先试着下移，写入值而加入新行时已不再移动）。
        /// 移动当前单元格的键之后，只滚动到刚好完整显示当前列
        /// </summary>
        private bool ProcessMoveKey(KeyEventArgs keyEvent)
        {
            // The leftmost column before the key is handled is kept so that ShowCurrentColumn
            // scrolls only as far as needed from there.
            int first = FirstColumnField == null ? 0 : (int)FirstColumnField.GetValue(this);
            Point current = this.CurrentCellAddress;
            Keys key = keyEvent.KeyCode;
            // Any key other than Tab, Home, End, Left and Right goes to the base. So does any key
            // when there is no current cell or when Mono's private move method is not found.
            if (this.CurrentCell == null || MoveCurrentCellMethod == null
                || (key != Keys.Tab && key != Keys.Home && key != Keys.End && key != Keys.Left && key != Keys.Right))
            {
                // This is recorded before the base handles the key, because handling Enter may
                // append a row.
                bool lastRow = current.Y == this.Rows.Count - 1;
                bool processed = base.ProcessDataGridViewKey(keyEvent);
                // Enter in the last row that wrote a value and so appended a row, without moving,
                // gets an extra down move. For example, with current row 2 of 3, committing adds
                // row 3 and this moves the current cell down into it.
                if (key == Keys.Return && lastRow && this.CurrentCellAddress == current && current.Y < this.Rows.Count - 1 && !this.IsCurrentCellInEditMode)
                {
                    ProcessDownKey(keyEvent.KeyData);
                }
                // Only a move that changed the current cell triggers scrolling.
                if (this.CurrentCellAddress != current)
                {
                    ShowCurrentColumn(first);
                }
                return processed;
            }
            List<DataGridViewColumn> columns = ShownColumns().ToList();
            bool tab = key == Keys.Tab;
            int now = columns.IndexOf(this.CurrentCell.OwningColumn);
            int last = columns.Count - 1;
            // Home and Ctrl+Left go to the first visible column, End and Ctrl+Right to the last,
            // Left and Shift+Tab one column back, and everything else one column forward.
            int index = key == Keys.Home || (key == Keys.Left && keyEvent.Control) ? 0
                : key == Keys.End || (key == Keys.Right && keyEvent.Control) ? last
                : key == Keys.Left || (tab && keyEvent.Shift) ? now - 1 : now + 1;
            // Tab moves to the previous row when it passes the first column and to the next row
            // when it passes the last one. Ctrl+Home and Ctrl+End go to the first and last rows.
            int row = tab ? current.Y + (index < 0 ? -1 : index <= last ? 0 : 1)
                : keyEvent.Control && key == Keys.Home ? 0
                : keyEvent.Control && key == Keys.End ? this.Rows.Count - 1 : current.Y;
            // Tab past the first or last cell of the grid returns false, so focus leaves the grid.
            // Other keys that cannot move, or would stay on the same cell, are still reported as
            // handled.
            if (row < 0 || row >= this.Rows.Count || (!tab && (index < 0 || index > last || (index == now && row == current.Y))))
            {
                return !tab;
            }
            // The modulo wraps the column index. For example, with 4 columns, Shift+Tab on the
            // first column gives index -1, and (-1+4)%4 = 3 picks the last column of the previous
            // row. Ctrl and Shift are passed only for keys other than Tab.
            MoveCurrentCellMethod.Invoke(this, new object[] { columns[(index + columns.Count) % columns.Count].Index, row, true, !tab && keyEvent.Control, !tab && keyEvent.Shift, true });
            ShowCurrentColumn(first);
            return true;
        }

        /// <summary>
        /// 从原来的最左显示列起只滚动到刚好完整显示当前列，编辑控件移到当前单元格上（与.NET相同；Mono移动当前单元格时
        /// 把隐藏列的宽度也算进滚动量而滚过头，最后一列之后留下空白，编辑控件留在滚动之前的位置）
        /// </summary>
        private void ShowCurrentColumn(int first)
        {
            DataGridViewCell cell = this.CurrentCell;
            if (FirstColumnField == null || cell == null)
            {
                return;
            }
            List<DataGridViewColumn> columns = ShownColumns().ToList();
            int current = columns.IndexOf(cell.OwningColumn);
            // Counting from the old leftmost column, but never past the current one, means a
            // current column to the left of the view becomes the new leftmost column.
            int left = Math.Min(columns.Count(c => c.DisplayIndex < first), current);
            // The left column moves right until the columns from left to current fit in the view.
            // For example, with 100-wide columns, a 250 view, left 0 and current 3: 400 and then
            // 300 are too wide, and left stops at 2 with a width of 200.
            while (left < current && columns.Skip(left).Take(current - left + 1).Sum(c => c.Width) > ViewWidth())
            {
                left++;
            }
            FirstColumnField.SetValue(this, columns[left].DisplayIndex);
            ScrollBar bar = this.HorizontalScrollBar;
            // The bar value is the width of the columns before the new leftmost one, kept between
            // Minimum and the largest value a user can scroll to.
            bar.Value = Math.Max(bar.Minimum, Math.Min(columns.Take(left).Sum(c => c.Width), bar.Maximum - bar.LargeChange + 1));
            Invalidate();
            if (this.EditingControl != null)
            {
                // The editing control is moved to the cell's new display rectangle so it stays
                // over the current cell after scrolling.
                Rectangle bounds = GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                cell.PositionEditingControl(true, true, bounds, bounds, cell.InheritedStyle, false, false, cell.OwningColumn.DisplayIndex == 0, cell.RowIndex == 0);
            }
        }

        /// <summary>
        /// 显示各列的宽度（去掉行标题和纵向滚动条）
        /// </summary>
        private int ViewWidth()
        {
            // The row header width and the vertical bar width are subtracted only when each is
            // visible.
            return this.ClientSize.Width - (this.RowHeadersVisible ? this.RowHeadersWidth : 0)
                - (this.VerticalScrollBar.Visible ? this.VerticalScrollBar.Width : 0);
        }

        #endregion

        #region 标识列（值为"1"/"0"等的复选框列）

        /// <summary>
        /// 复选框的值不是bool时（如"1"/"0"，没有TrueValue的整数列为1/0），单击时在TrueValue和FalseValue之间切换
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // Header cells, with a negative row or column index, are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCheckBoxCell cell = this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
                if (IsFlagCell(cell) && !cell.ReadOnly)
                {
                    // Values are compared as text, with TrueValue defaulting to 1 and FalseValue
                    // to 0. For example, with TrueValue "1" and FalseValue "0", a value "0"
                    // becomes "1", and a DBNull value also becomes TrueValue.
                    cell.Value = Convert.ToString(cell.Value) == Convert.ToString(cell.TrueValue ?? 1) ? cell.FalseValue ?? 0 : cell.TrueValue ?? 1;
                }
            }
            base.OnCellContentClick(e);
        }

        /// <summary>
        /// 标识列的单元格不进入编辑状态，其值只由单击切换。只读列中解除了只读的单元格可以编辑
        /// （与.NET相同；Mono按列的只读拒绝编辑）
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            // Returning false keeps flag cells out of edit mode, so only OnCellContentClick
            // changes their values.
            if (IsFlagCell(this.CurrentCell as DataGridViewCheckBoxCell))
            {
                return false;
            }
            DataGridViewColumn column = this.CurrentCell == null ? null : this.CurrentCell.OwningColumn;
            // An editable cell in a read-only column gets its column's ReadOnly cleared just for
            // the base call. It is set back in finally, even if the base throws.
            if (column != null && column.ReadOnly && !this.CurrentCell.ReadOnly)
            {
                column.ReadOnly = false;
                try
                {
                    return base.BeginEdit(selectAll);
                }
                finally
                {
                    column.ReadOnly = true;
                }
            }
            return base.BeginEdit(selectAll);
        }

        /// <summary>
        /// 标识列的单元格按其值是否为TrueValue画出复选框
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The base runs first, so a handler that already painted the cell, by setting Handled,
            // is left alone.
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
            // Everything but the content is painted, then a 13×13 box is centred in the cell. For
            // example, a 60×22 cell puts it 23 pixels right and 4 pixels down from the cell's
            // corner.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            bool isChecked = Convert.ToString(cell.Value) == Convert.ToString(cell.TrueValue ?? 1);
            ControlPaint.DrawCheckBox(e.Graphics, box, isChecked ? ButtonState.Checked : ButtonState.Normal);
            e.Handled = true;
        }

        /// <summary>
        /// 复选框列的单元格换为标识单元格，文本框列的换为可清空的文本框单元格，下拉列的单元格模板换为下拉列模板
        /// （设计器在加入列之后才设定列的属性）
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewCheckBoxColumn column = e.Column as DataGridViewCheckBoxColumn;
            // Only exact base cell types are replaced. Custom cells such as DigitalCell or
            // C_DGV_Cell_ListBoxComboBox are kept.
            if (column != null && column.CellTemplate.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                column.CellTemplate = new FlagCheckBoxCell();
            }
            if (e.Column is DataGridViewTextBoxColumn && e.Column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell))
            {
                e.Column.CellTemplate = new NullableTextBoxCell();
            }
            DataGridViewComboBoxColumn listColumn = e.Column as DataGridViewComboBoxColumn;
            if (listColumn != null && listColumn.CellTemplate.GetType() == typeof(DataGridViewComboBoxCell))
            {
                // Column is set so that later changes to the column's data source and members also
                // reach the cells that already exist.
                listColumn.CellTemplate = new ListColumnTemplate { Column = listColumn };
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// 复选框单元格：标识列的显示值与.NET相同，为值是否为TrueValue（Mono为值本身）
        /// </summary>
        public class FlagCheckBoxCell : DataGridViewCheckBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                if (IsFlagCell(this))
                {
                    // Flag cells format to a bool, true exactly when the value's text matches
                    // TrueValue, or 1 when TrueValue is not set.
                    return Convert.ToString(value) == Convert.ToString(this.TrueValue ?? 1);
                }
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }

        private static bool IsFlagCell(DataGridViewCheckBoxCell cell)
        {
            // A cell counts as a flag cell when it is two-state and either its TrueValue is set
            // and not a bool, or it has no TrueValue and holds an int. For example, TrueValue "1"
            // qualifies, TrueValue true does not, and with no TrueValue an int value 1 qualifies.
            return cell != null && !cell.ThreeState && (cell.TrueValue != null ? !(cell.TrueValue is bool) : cell.Value is int);
        }

        #endregion

        #region 数值列（清空了的单元格）

        /// <summary>
        /// 文本框单元格：绑定数值等值类型的列时，清空了的单元格写入DataSourceNullValue（DBNull）
        /// （与.NET相同；Mono把空文本转换为数值而出错，保留原来的值）
        /// </summary>
        public class NullableTextBoxCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                object item = this.OwningRow == null ? null : this.OwningRow.DataBoundItem;
                // The bound property is found by the column's DataPropertyName. When the item has
                // no such property, the lookup gives null and the base parse is used.
                PropertyDescriptor property = item == null || this.OwningColumn == null ? null : TypeDescriptor.GetProperties(item)[this.OwningColumn.DataPropertyName];
                // Only value-typed properties are affected. For example, clearing an int cell,
                // whose text then equals NullValue, writes DataSourceNullValue instead of parsing
                // an empty text.
                if (cellStyle != null && property != null && property.PropertyType.IsValueType && Equals(formattedValue, cellStyle.NullValue))
                {
                    return cellStyle.DataSourceNullValue;
                }
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        #endregion

        #region 下拉列（绑定数据源的下拉框列）

        /// <summary>
        /// 下拉列的单元格显示值所对应的显示文本
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // A handler that already formatted the value wins, and cells without a bound list
            // source are skipped.
            base.OnCellFormatting(e);
            DataGridViewComboBoxCell cell = ListCell(e.ColumnIndex, e.RowIndex);
            if (cell == null || e.FormattingApplied)
            {
                return;
            }
            string value = Convert.ToString(e.Value);
            // Keys are compared as text and the first match wins. A value with no matching item
            // shows empty text; for example, int 2 shows the text of the item whose key is "2".
            e.Value = ListItems(cell).Where(item => Convert.ToString(item.Key) == value).Select(item => item.Value).FirstOrDefault() ?? string.Empty;
            e.FormattingApplied = true;
        }

        /// <summary>
        /// 下拉列编辑时：列表显示单元格的值，选中项目时其值立即写入单元格并结束编辑
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            ComboBox editor = e.Control as ComboBox;
            DataGridViewComboBoxCell cell = this.CurrentCell == null ? null : ListCell(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex);
            if (editor == null || cell == null)
            {
                return;
            }
            // The Tag marks an editor already wired to this grid, so the commit handler is
            // attached only once even when the same editor is shown again.
            if (editor.Tag != this)
            {
                editor.Tag = this;
                ListItemPainter.Attach(editor);
                editor.SelectionChangeCommitted += (sender, args) =>
                {
                    DataGridViewComboBoxCell current = this.CurrentCell as DataGridViewComboBoxCell;
                    if (current != null && this.IsCurrentCellInEditMode)
                    {
                        // The chosen value is written straight into the cell, with null becoming
                        // DBNull. CancelEdit then ends editing without parsing the editor's text,
                        // and the written value stays.
                        current.Value = editor.SelectedValue ?? DBNull.Value;
                        this.CancelEdit();
                    }
                };
            }
            object value = cell.Value;
            // An empty value, or one not in the list, leaves the editor with no item selected.
            if (value == null || value == DBNull.Value || !ListItems(cell).Any(item => Convert.ToString(item.Key) == Convert.ToString(value)))
            {
                editor.SelectedIndex = -1;
                editor.SelectedIndex = -1;
            }
            else
            {
                // The number of items before the first match is that item's position. For example,
                // with keys "A", "B" and "C", a value "B" selects index 1.
                editor.SelectedIndex = ListItems(cell).TakeWhile(item => Convert.ToString(item.Key) != Convert.ToString(value)).Count();
            }
        }

        /// <summary>
        /// 下拉列的编辑未选择项目就结束时（显示文本不能转换为值，还没有列表时也是），保留原来的值；
        /// 其他单元格中输入了列不能接受的值时，告诉用户，单元格仍在编辑中，直到改正或按Esc键
        /// （与.NET相同；Mono不提示）
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Only errors on the current cell are handled specially; errors on other cells go
            // straight to the base.
            bool current = this.CurrentCell != null && e.ColumnIndex == this.CurrentCell.ColumnIndex && e.RowIndex == this.CurrentCell.RowIndex;
            if (current && this.CurrentCell is DataGridViewComboBoxCell)
            {
                // For a combo cell the exception is suppressed and the edit is cancelled, so the
                // cell keeps its old value.
                e.ThrowException = false;
                this.CancelEdit();
                return;
            }
            base.OnDataError(displayErrorDialogIfNoHandler, e);
            // The message is shown only when the cell is still being edited and the grid is not
            // leaving.
            if (current && this.IsCurrentCellInEditMode && !_leaving)
            {
                TellRefused();
            }
        }

        /// <summary>
        /// 告诉用户当前单元格的值不能写入（焦点的移动中显示消息框时Mono不能结束移动，移动结束之后提示），提示后回到编辑
        /// </summary>
        private void TellRefused()
        {
            // Only one message can be waiting at a time.
            if (_refusing)
            {
                return;
            }
            _refusing = true;
            // The text is built now, while CurrentCell is still the rejected cell.
            string text = string.Format(Messages.MSG_CMN_W021, this.CurrentCell.OwningColumn.HeaderText);
            // BeginInvoke delays the message until the current message processing, such as a focus
            // move, has finished; the grid's handle must exist.
            BeginInvoke((Action)(() =>
            {
                // Cleared before showing, so a later rejection can queue its own message.
                _refusing = false;
                MessageBox.Show(text, this.FindForm()?.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.EditingControl?.Focus();
            }));
        }

        /// <summary>
        /// 不能接受的值的提示已在等待显示
        /// </summary>
        private bool _refusing;

        /// <summary>
        /// 下拉列开始编辑时，没有自己的项目的单元格使用列的项目（Mono中列的数据源不传给已有的单元格）
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            DataGridViewComboBoxCell cell = ListCell(e.ColumnIndex, e.RowIndex);
            DataGridViewComboBoxColumn column = cell == null ? null : cell.OwningColumn as DataGridViewComboBoxColumn;
            if (cell != null && cell.DataSource == null && column != null)
            {
                // The members are set before the data source, so the binding already uses them
                // when the source is assigned.
                cell.DisplayMember = column.DisplayMember;
                cell.ValueMember = column.ValueMember;
                cell.DataSource = column.DataSource;
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// 绑定数据源（单元格或其列的）的下拉列的单元格，其他时为null
        /// </summary>
        private DataGridViewComboBoxCell ListCell(int columnIndex, int rowIndex)
        {
            // Out-of-range indexes, non-combo cells and combo cells with no usable source give
            // null.
            DataGridViewComboBoxCell cell = rowIndex >= 0 && columnIndex >= 0 && rowIndex < this.Rows.Count ? this[columnIndex, rowIndex] as DataGridViewComboBoxCell : null;
            return cell != null && ListSource(cell) != null ? cell : null;
        }

        /// <summary>
        /// 下拉列单元格的数据源（单元格没有时为列的）
        /// </summary>
        private static DataGridViewComboBoxCell ListSource(DataGridViewComboBoxCell cell)
        {
            // A cell's own source counts only when it also has a ValueMember. Otherwise the column
            // template is returned as a marker that the column's source applies, or null when the
            // column has none.
            if (cell.DataSource != null && !string.IsNullOrEmpty(cell.ValueMember))
            {
                return cell;
            }
            DataGridViewComboBoxColumn column = cell.OwningColumn as DataGridViewComboBoxColumn;
            return column != null && column.DataSource != null && !string.IsNullOrEmpty(column.ValueMember) ? (DataGridViewComboBoxCell)column.CellTemplate : null;
        }

        /// <summary>
        /// 下拉列的单元格模板：与.NET相同，列的数据源、显示成员和值成员也设定给已有的单元格
        /// （Mono只设定模板，其后加入的单元格带着当时的数据源，列换数据源后仍用旧的）
        /// </summary>
        public class ListColumnTemplate : DataGridViewComboBoxCell
        {
            /// <summary>
            /// 以本单元格为模板的列（由模板复制出的单元格为null）
            /// </summary>
            internal DataGridViewComboBoxColumn Column;

            public override object DataSource
            {
                get { return base.DataSource; }
                // Each setter updates the template and then every existing cell in the column.
                set { base.DataSource = value; ToCells(cell => cell.DataSource = value); }
            }

            public override string DisplayMember
            {
                get { return base.DisplayMember; }
                set { base.DisplayMember = value; ToCells(cell => cell.DisplayMember = value); }
            }

            public override string ValueMember
            {
                get { return base.ValueMember; }
                set { base.ValueMember = value; ToCells(cell => cell.ValueMember = value); }
            }

            private void ToCells(Action<DataGridViewComboBoxCell> set)
            {
                // When Column is null, as on a copied cell or before the column joins a grid, only
                // the template itself is changed.
                DataGridView grid = this.Column == null ? null : this.Column.DataGridView;
                if (grid == null)
                {
                    return;
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Rows whose cell in this column is not a combo cell are skipped.
                    DataGridViewComboBoxCell cell = row.Cells[this.Column.Index] as DataGridViewComboBoxCell;
                    if (cell != null)
                    {
                        set(cell);
                    }
                }
                // Invalidating redraws the cells so they show texts from the new source.
                grid.Invalidate();
            }
        }

        /// <summary>
        /// 下拉列的项目（值、显示文本）
        /// </summary>
        private static IEnumerable<KeyValuePair<object, string>> ListItems(DataGridViewComboBoxCell cell)
        {
            DataGridViewComboBoxCell source = ListSource(cell);
            DataGridViewComboBoxColumn column = cell.OwningColumn as DataGridViewComboBoxColumn;
            // Callers pass only cells that ListCell accepted, so when the cell has no usable
            // source of its own the column's data source is used.
            object dataSource = source == cell ? cell.DataSource : column.DataSource;
            string valueMember = source == cell ? cell.ValueMember : column.ValueMember;
            string displayMember = source == cell ? cell.DisplayMember : column.DisplayMember;
            // ListBindingHelper.GetList resolves the data source to its list, such as a DataTable
            // to its default view.
            foreach (object item in (IList)ListBindingHelper.GetList(dataSource))
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                // The value member must name a property of every item, or this lookup fails.
                object value = properties[valueMember].GetValue(item);
                // DBNull keys become null. When there is no DisplayMember, the value member's text
                // is also used as the display text. The items are read again on each enumeration.
                yield return new KeyValuePair<object, string>(value == DBNull.Value ? null : value,
                    Convert.ToString(properties[string.IsNullOrEmpty(displayMember) ? valueMember : displayMember].GetValue(item)));
            }
        }

        #endregion
    }
}
