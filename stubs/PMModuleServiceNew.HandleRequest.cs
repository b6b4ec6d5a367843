// Stand-in for the absent WCF server: the dispatcher of IPMModuleServiceNew.HandleRequest, which
// hands each request to the stand-in's method named NameSpace_Name, and the readers of a request's
// parameters that those methods share.
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class PMModuleServiceNew
    {
        /// <summary>
        /// 通用请求：按NameSpace和Name交给名为“NameSpace_Name”的方法处理
        /// </summary>
        public ServiceResultEntity HandleRequest(ClientRequestEntity request)
        {
            MethodInfo route = typeof(PMModuleServiceNew).GetMethod(request.NameSpace + "_" + request.Name,
                BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(ClientRequestEntity) }, null);
            if (route == null)
            {
                throw new NotSupportedException("没有此请求：" + request.NameSpace + "/" + request.Name);
            }
            try
            {
                return (ServiceResultEntity)route.Invoke(this, new object[] { request });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        #region 请求的参数

        /// <summary>
        /// 参数的值（文本去掉前后空白），未设定时为null
        /// </summary>
        private static object Value(ClientRequestEntity request, string key)
        {
            object value;
            if (!request.Properties.TryGetValue(key, out value) || value == DBNull.Value)
            {
                return null;
            }
            return value is string ? ((string)value).Trim() : value;
        }

        /// <summary>
        /// 参数的文本（去掉前后空白），未设定时为null
        /// </summary>
        private static string Text(ClientRequestEntity request, string key)
        {
            return Value(request, key)?.ToString().Trim();
        }

        /// <summary>
        /// 参数的日期（"yyyy-MM-dd"等），未设定或为空时为null
        /// </summary>
        private static DateTime? Day(ClientRequestEntity request, string key)
        {
            string text = Text(request, key);
            return string.IsNullOrEmpty(text) ? (DateTime?)null : Convert.ToDateTime(text).Date;
        }

        #endregion
    }
}
