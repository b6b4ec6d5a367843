// Stand-in for the absent WCF server: the product holds (F_PM_3002) as IPMModuleService's barcode
// check (CheckBarcode) sees them, computed from the in-memory store.
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class PMModuleService
    {
        /// <summary>
        /// 条码在此工序有未撤销的挂起
        /// </summary>
        private bool IsHeld(int procedureID, object barCode)
        {
            return _store.Rows("ProductSuspend", "BarCode", barCode)
                .Any(h => h.IsNull("RevokeTime") && procedureID.Equals(h["SuspendProcedureID"]));
        }
    }
}
