/*
 * Base form for docked child screens; it carries the screen's DataSet and sends service calls
 * through AsyncRunner, passing itself as the owning form.
 */
using Brisalin.LANLEVO.PRD.Client.Controls;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.DockPanel
{
    /// <summary>
    /// 异步执行的方法
    /// </summary>
    public delegate object AsyncMethod();

    /// <summary>
    /// 停靠画面基类（在主画面中以子窗口打开）
    /// </summary>
    public class DockPanelBase : Form
    {
        /// <summary>
        /// 画面的数据
        /// </summary>
        public DataSet DataSource { get; set; }

        /// <summary>
        /// 执行服务调用，执行中显示等待光标。异常由调用方处理。
        /// </summary>
        protected object DoAsync(AsyncMethod method)
        {
            // The form is passed first, and whatever Run returns goes back unchanged to the
            // caller.
            return AsyncRunner.Run(this, () => method());
        }
    }
}
