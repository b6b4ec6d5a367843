using System;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 画面基类
    /// </summary>
    public class DKFormBase : Form
    {
        /// <summary>
        /// 画面的数据
        /// </summary>
        public DataSet DataSource { get; set; }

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
        protected T DoAsync<T>(Func<T> method)
        {
            return AsyncRunner.Run(this, method);
        }

        /// <summary>
        /// 执行服务调用（结果为object），执行中显示等待光标。异常由调用方处理。
        /// </summary>
        protected object DoAsync(Basics.BaseControls.BaseAsyncMethod method)
        {
            return AsyncRunner.Run(this, () => method());
        }
    }
}
