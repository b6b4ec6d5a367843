/*
 * An abstract search box that resolves typed codes or names into rows of a table supplied by the
 * subclass. Each text change runs Searched against a fresh GetData result and stores the hits in
 * _rows. SetRows reports whether the ordered ID list changed, and that decides whether
 * SearchedItemChanged fires. ShowRows is the path for selecting from code: it sets _rows first,
 * then rewrites the text under the _showing flag so that text change does not search again. The
 * ID, code and value properties all read from _rows, with the first row standing for a single
 * selection.
 */
using Brisalin.WinForm.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 查询框：输入编码或名称（多选时以逗号分隔），找到对应的数据
    /// </summary>
    public abstract class SearchBoxBase : ScbSearchBox
    {
        /// <summary>
        /// Typed letters become upper case, but lookups ignore case, so matching does not depend on
        /// it.
        /// </summary>
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, CharacterCasing = CharacterCasing.Upper };

        /// <summary>
        /// 找到的数据
        /// </summary>
        private DataRow[] _rows = new DataRow[0];

        /// <summary>
        /// 正在显示选中的数据（文本不再查找）
        /// </summary>
        private bool _showing;

        protected SearchBoxBase()
        {
            this.Controls.Add(_text);
            this.Height = _text.Height;
            _text.TextChanged += Text_TextChanged;
            // On leaving, a successful search rewrites the text to the display values, so a typed
            // code G01 becomes that row's name. With no hits, the typed text stays.
            _text.Leave += (sender, e) =>
            {
                if (_rows.Length > 0)
                {
                    ShowRows(_rows, null);
                }
            };
        }

        #region 属性

        /// <summary>
        /// 选中的数据（设计器设定值）
        /// </summary>
        public object CheckedData { get; set; }

        /// <summary>
        /// 是否只显示末级（设计器设定值）
        /// </summary>
        public bool IsOnlyDisplayEnd { get; set; }

        /// <summary>
        /// 可输入多个编码或名称（以逗号分隔）
        /// </summary>
        public bool MultiSelect { get; set; }

        /// <summary>
        /// 离开输入框后显示的列，未设定时为名称
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        /// 输入框的文本
        /// </summary>
        public override string Text
        {
            get { return _text.Text; }
            // Setting Text goes through the normal text-change path, so it searches and may raise
            // SearchedItemChanged.
            set { _text.Text = value; }
        }

        /// <summary>
        /// 找到的数据的ID，没有时为0；设定时选中该ID的数据
        /// </summary>
        public int SearchedPKMember
        {
            get { return _rows.Length == 0 ? 0 : Convert.ToInt32(_rows[0][this.IDColumn]); }
            // Setting 0 clears the selection and, through ShowRows, empties the text.
            set { SelectIDs(value == 0 ? null : value.ToString()); }
        }

        /// <summary>
        /// 找到的数据的编码，没有时为null
        /// </summary>
        public object SearchedValue
        {
            get { return _rows.Length == 0 ? null : _rows[0][this.CodeColumn]; }
        }

        /// <summary>
        /// 找到的全部数据的ID（以逗号分隔），没有时为空
        /// </summary>
        public string CheckedPKMember
        {
            get { return Values(this.IDColumn); }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 找到的数据变化后
        /// </summary>
        public event EventHandler SearchedItemChanged;

        #endregion

        #region 方法

        /// <summary>
        /// 清除输入
        /// </summary>
        public void ClearValue()
        {
            // Clearing raises TextChanged, which searches the empty text and so clears _rows.
            _text.Clear();
        }

        /// <summary>
        /// 显示文本，并选中编码为value的数据
        /// </summary>
        public void InitValue(string text, string value)
        {
            // Takes only the first row whose code equals value, and shows the given text as it is.
            // If no code matches, _rows becomes empty while the text is still shown.
            ShowRows(GetData().Rows.Cast<DataRow>().Where(r => Same(r[this.CodeColumn], value)).Take(1).ToArray(), text);
        }

        /// <summary>
        /// 数据的ID列、编码列、名称列
        /// </summary>
        protected abstract string IDColumn { get; }
        protected abstract string CodeColumn { get; }
        protected abstract string NameColumn { get; }

        /// <summary>
        /// 全部数据
        /// </summary>
        protected abstract DataTable GetData();

        /// <summary>
        /// 找到的数据的第一个ID，没有时为null
        /// </summary>
        protected int? FirstID
        {
            // Returns null, rather than the 0 that SearchedPKMember gives, when nothing is found.
            get { return _rows.Length == 0 ? (int?)null : this.SearchedPKMember; }
        }

        /// <summary>
        /// 找到的数据的某列的值（以逗号分隔）
        /// </summary>
        protected string Values(string column)
        {
            return string.Join(",", _rows.Select(r => r[column]));
        }

        /// <summary>
        /// 选中这些ID（以逗号分隔）的数据，并显示它们
        /// </summary>
        protected void SelectIDs(string ids)
        {
            string[] list = (ids ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
            // Rows keep the table's order, not the order of ids, and IDs that match no row are
            // dropped.
            DataRow[] rows = list.Length == 0 ? new DataRow[0]
                : GetData().Rows.Cast<DataRow>().Where(r => list.Contains(Convert.ToString(r[this.IDColumn]))).ToArray();
            ShowRows(rows, null);
        }

        /// <summary>
        /// 文本变化：按编码或名称查找
        /// </summary>
        private void Text_TextChanged(object sender, EventArgs e)
        {
            bool changed = false;
            // While ShowRows writes the text, the search is skipped, but TextChanged and
            // OnTextValueChanged still fire.
            if (!_showing)
            {
                changed = SetRows(Searched());
            }
            OnTextChanged(EventArgs.Empty);
            OnTextValueChanged();
            if (changed)
            {
                this.SearchedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 选中数据并显示文本（为null时显示数据的DisplayMember列）
        /// </summary>
        private void ShowRows(DataRow[] rows, string text)
        {
            bool changed = SetRows(rows);
            // The flag is reset in finally, so an exception from the text setter cannot leave
            // searching turned off.
            _showing = true;
            try
            {
                // Without DisplayMember the name column is shown; several rows are shown as their
                // values joined by commas.
                _text.Text = text ?? Values(this.DisplayMember ?? this.NameColumn);
            }
            finally
            {
                _showing = false;
            }
            if (changed)
            {
                this.SearchedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 设定找到的数据，返回是否有变化
        /// </summary>
        private bool SetRows(DataRow[] rows)
        {
            // Compares the ID sequences in order, so the same rows in a different order count as a
            // change.
            bool changed = !rows.Select(r => r[this.IDColumn]).SequenceEqual(_rows.Select(r => r[this.IDColumn]));
            _rows = rows;
            return changed;
        }

        /// <summary>
        /// 编码或名称与输入（多选时为逗号分隔的各项）相同的数据
        /// </summary>
        private DataRow[] Searched()
        {
            // Without MultiSelect the whole trimmed text is one search term, commas included.
            string[] parts = (this.MultiSelect ? _text.Text.Split(',') : new[] { _text.Text })
                .Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
            if (parts.Length == 0)
            {
                return new DataRow[0];
            }
            DataRow[] all = GetData().Rows.Cast<DataRow>().ToArray();
            // Each term takes the first row whose code or name matches, unmatched terms are
            // dropped, and Distinct removes a row found twice. With MultiSelect, "g01, Basin, G01"
            // gives the G01 row and then the Basin row, in input order.
            return parts.Select(text => all.FirstOrDefault(r => Same(r[this.CodeColumn], text) || Same(r[this.NameColumn], text)))
                .Where(r => r != null).Distinct().ToArray();
        }

        /// <summary>
        /// 值的文本相同（不区分大小写）
        /// </summary>
        private static bool Same(object value, string text)
        {
            return string.Equals(Convert.ToString(value), text, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
