/*
 * Identifies one production-data record and the procedure it belongs to, by ID, code and name.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 生产数据（条码经过的工序）
    /// </summary>
    public class ProductionDataEntity
    {
        public int ProductionDataID { get; set; }
        public int ProcedureID { get; set; }
        public string ProcedureCode { get; set; }
        public string ProcedureName { get; set; }
    }
}
