/*
 * A base form for docked child windows that offers the same wait-cursor call wrapper as the other
 * form bases, through AsyncRunner.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 停靠画面基类（在主画面中以子窗口打开）
    /// </summary>
    public class DKDockPanelBase : Form
    {
        /// <summary>
        /// 执行服务调用，执行中显示等待光标。异常由调用方处理。
        /// </summary>
        protected T DoAsync<T>(Func<T> method)
        {
            return AsyncRunner.Run(this, method);
        }
    }
}
