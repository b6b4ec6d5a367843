using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 查询框：输入编码或名称，找到对应的数据
    /// </summary>
    public abstract class SearchBoxBase : UserControl
    {
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, CharacterCasing = CharacterCasing.Upper };

        protected SearchBoxBase()
        {
            this.Controls.Add(_text);
            this.Height = _text.Height;
        }

        /// <summary>
        /// 选中的数据（设计器设定值）
        /// </summary>
        public object CheckedData { get; set; }

        /// <summary>
        /// 是否只显示末级（设计器设定值）
        /// </summary>
        public bool IsOnlyDisplayEnd { get; set; }

        /// <summary>
        /// 找到的数据的ID，没有时为0
        /// </summary>
        public int SearchedPKMember
        {
            get
            {
                DataRow row = Searched();
                return row == null ? 0 : Convert.ToInt32(row[this.IDColumn]);
            }
        }

        /// <summary>
        /// 找到的数据的编码，没有时为null
        /// </summary>
        public object SearchedValue
        {
            get { return Searched()?[this.CodeColumn]; }
        }

        /// <summary>
        /// 清除输入
        /// </summary>
        public void ClearValue()
        {
            _text.Clear();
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
        /// 编码或名称与输入相同的数据
        /// </summary>
        private DataRow Searched()
        {
            string text = _text.Text.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            return GetData().Rows.Cast<DataRow>().FirstOrDefault(r =>
                string.Equals(Convert.ToString(r[this.CodeColumn]), text, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Convert.ToString(r[this.NameColumn]), text, StringComparison.OrdinalIgnoreCase));
        }
    }
}
