/*
 * Reports an exception raised in a screen event in two ways: a full diagnostic line on standard
 * error, then a modal error box.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 异常统一管理
    /// </summary>
    public static class ExceptionManager
    {
        /// <summary>
        /// 处理画面事件中发生的异常：写入控制台，并提示用户
        /// </summary>
        /// <param name="className">类名</param>
        /// <param name="methodName">方法名</param>
        /// <param name="formText">画面标题</param>
        /// <param name="ex">异常</param>
        public static void HandleEventException(string className, string methodName, string formText, Exception ex)
        {
            // Writing ex itself, not ex.Message, puts the exception type and stack trace into the
            // line after "Class.Method: ".
            Console.Error.WriteLine("{0}.{1}: {2}", className, methodName, ex);
            // The user sees only the message, under the screen's caption.
            MessageBox.Show(ex.Message, formText, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
