// Stand-in for the absent WCF server: the dispatcher of IPMModuleServiceNew.HandleRequest, which
// hands each request to the stand-in's method named NameSpace_Name.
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
    }
}
