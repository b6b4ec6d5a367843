/*
 * Runs a call synchronously on the calling thread and shows a wait cursor on the owner while it
 * runs.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 画面基类共用的服务调用执行
    /// </summary>
    public static class AsyncRunner
    {
        /// <summary>
        /// 在界面线程上执行，执行中显示等待光标。异常由调用方处理。
        /// </summary>
        public static T Run<T>(Control owner, Func<T> method)
        {
            Cursor cursor = owner.Cursor;
            owner.Cursor = Cursors.WaitCursor;
            try
            {
                return method();
            }
            finally
            {
                // The cursor is restored in finally, so an exception from method still resets it
                // before passing to the caller.
                owner.Cursor = cursor;
            }
        }
    }
}
