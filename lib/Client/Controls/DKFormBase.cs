using System;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 画面基类
    /// </summary>
    public class DKFormBase : Form
    {
        /// <summary>
        /// 执行服务调用，执行中显示等待光标。异常由调用方处理。
        /// </summary>
        protected T DoAsync<T>(Func<T> method)
        {
            Cursor cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                return method();
            }
            finally
            {
                this.Cursor = cursor;
            }
        }
    }
}
