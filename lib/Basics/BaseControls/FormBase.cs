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
        /// 执行服务调用，执行中显示等待光标。异常由调用方处理。
        /// </summary>
        protected object DoAsync(BaseAsyncMethod method)
        {
            return AsyncRunner.Run(this, () => method());
        }

        /// <summary>
        /// 是否保存画面大小
        /// </summary>
        public bool IsSaveFormSize { get; set; }
    }
}
