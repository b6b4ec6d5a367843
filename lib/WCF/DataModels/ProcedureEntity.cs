/*
 * Describes one procedure by ID, code and name; ModelType says which kiln step it is, and two
 * different values both mean kiln-car loading.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 工序
    /// </summary>
    public class ProcedureEntity
    {
        public int ProcedureID { get; set; }
        public string ProcedureCode { get; set; }
        public string ProcedureName { get; set; }

        /// <summary>
        /// 工序类型（1、6：装窑车，2：入窑，3：出窑，4：卸车）
        /// </summary>
        public int ModelType { get; set; }
    }
}
