/*
 * A base class for search-box controls. Derived controls call OnTextValueChanged when their input
 * text changes, which raises TextValueChanged with an empty argument object for every subscriber.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 查询框的基类：输入框的文本变化时发出TextValueChanged
    /// </summary>
    public class ScbSearchBox : UserControl
    {
        #region 事件

        /// <summary>
        /// 文本变化的事件参数
        /// </summary>
        public class TextChangeEventArgs : EventArgs
        {
        }

        /// <summary>
        /// 文本变化的处理
        /// </summary>
        public delegate void TextBoxChangedHandle(object sender, TextChangeEventArgs e);

        /// <summary>
        /// 输入框的文本变化后
        /// </summary>
        public event TextBoxChangedHandle TextValueChanged;

        /// <summary>
        /// 发出TextValueChanged
        /// </summary>
        protected void OnTextValueChanged()
        {
            // The null-conditional call skips raising the event when nobody has subscribed.
            this.TextValueChanged?.Invoke(this, new TextChangeEventArgs());
        }

        #endregion
    }
}
