/*
 * Adds a caption label to the base search box and exposes its text as Title. Subclasses supply the
 * IDColumn, CodeColumn and NameColumn overrides and GetData that the base declares. ClearControl
 * forwards to the base's ClearValue.
 */
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 带标题的查询框
    /// </summary>
    public abstract class SearchTextBoxBase : SearchBoxBase
    {
        /// <summary>
        /// Docked left and auto-sized, so its width follows the Title text and the search box fills
        /// the rest.
        /// </summary>
        private readonly Label _title = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };

        protected SearchTextBoxBase()
        {
            // The label is appended after the base constructor has run. WinForms docks later-added
            // controls first, so it takes the leftmost strip.
            this.Controls.Add(_title);
        }

        #region 属性

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        /// <summary>
        /// 数据源（设计器设定值）
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 是否必须输入（设计器设定值）
        /// </summary>
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 权限类型（设计器设定值）
        /// </summary>
        public byte PurviewType { get; set; }

        #endregion

        #region 方法

        /// <summary>
        /// 清除输入
        /// </summary>
        public void ClearControl()
        {
            ClearValue();
        }

        #endregion
    }
}
