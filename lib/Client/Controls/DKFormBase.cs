/*
 * Extends FormBase with a DataSet for the form's data and a generic wait-cursor wrapper that
 * returns the call's typed result through AsyncRunner.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 画面基类
    /// </summary>
    public class DKFormBase : FormBase
    {
        /// <summary>
        /// 画面的数据
        /// </summary>
        public DataSet DataSource { get; set; }

        /// <summary>
        /// 执行服务调用，执行中显示等待光标。异常由调用方处理。
        /// </summary>
        protected T DoAsync<T>(Func<T> method)
        {
            return AsyncRunner.Run(this, method);
        }
    }
}
