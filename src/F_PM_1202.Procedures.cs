/*
 * Both methods pass the form's shared _procedureID field to the PM module service proxy, one
 * fetching the procedure entity and the other its rework procedures, and return the result
 * untyped.
 */
using System;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Library.DataConvert;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 实现自检过程维护和返修过程维护
    /// </summary>
    public partial class F_PM_1202 : FormBase
    {
        /// <summary>
        /// 获取当前过程
        /// </summary>
        /// <returns></returns>
        private Object GetCurProcedure()
        {
            // _procedureID must be set before this call; callers must cast the returned Object
            // themselves.
            Object obj = PMModuleProxy.Service.GetProcedureDataEntityByID(_procedureID);

            return obj;
        }

        /// <summary>
        /// 获取返修过程
        /// </summary>
        /// <returns></returns>
        private Object GetProcedureDataEntityList()
        {
            // Same ID, but the service is asked for rework data instead of the procedure entity.
            Object obj= PMModuleProxy.Service.GetReworkProcedureByProcedureID(_procedureID);

            return obj;
        }
    }
}
