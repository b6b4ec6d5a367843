using System;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 用户查询框
    /// </summary>
    public class dkUserInfoSearchBox
    {
        /// <summary>
        /// 文本变化的事件参数
        /// </summary>
        public class TextChangeEventArgs : EventArgs
        {
        }
    }
}
