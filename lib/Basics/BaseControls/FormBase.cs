/*
 * A base form that adds a wait-cursor wrapper for blocking calls, limits ValidateChildren to
 * enabled, selectable controls, and detaches owned windows when it closes. DoAsync takes a
 * BaseAsyncMethod and adapts it to a Func<object> so the shared AsyncRunner can run it.
 */
using Brisalin.LANLEVO.PRD.Client.Controls;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 异步执行的方法
    /// </summary>
    public delegate object BaseAsyncMethod();

    /// <summary>
    /// 画面基类
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// 是否保存画面大小
        /// </summary>
        public bool IsSaveFormSize { get; set; }

        /// <summary>
        /// 是否显示状态栏的大小调整手柄
        /// </summary>
        public bool StatusSizingGrip { get; set; }

        /// <summary>
        /// 执行服务调用，执行中显示等待光标。异常由调用方处理。
        /// </summary>
        protected object DoAsync(BaseAsyncMethod method)
        {
            // The call runs synchronously on the caller's thread, and its exceptions pass out
            // after the cursor is restored.
            return AsyncRunner.Run(this, () => method());
        }

        /// <summary>
        /// 与.NET相同，只验证可用的子控件（Mono关闭画面时验证全部子控件，不可用的也验证）
        /// </summary>
        public override bool ValidateChildren()
        {
            return ValidateChildren(ValidationConstraints.Selectable | ValidationConstraints.Enabled);
        }

        /// <summary>
        /// 关闭时在界面线程上放开所属的窗口（其间显示的消息框）：否则 Mono 回收时在终结器线程上
        /// 按已释放的字体重排本画面，异常结束程序
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base call runs first, so FormClosed handlers still see the owned windows
            // attached.
            base.OnFormClosed(e);
            foreach (Form owned in this.OwnedForms)
            {
                owned.Owner = null;
            }
        }
    }
}
