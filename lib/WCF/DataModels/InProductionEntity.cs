using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 在产产品（在产盘点单的保存也用它传递盘点单的内容）
    /// </summary>
    public class InProductionEntity
    {
        public string ProcedureIDS { get; set; }
        public string CompleteProcedureName { get; set; }
        public int? ReworkProcedureID { get; set; }
        public DataTable UserTable { get; set; }
        public DateTime? StartCompleteDate { get; set; }
        public DateTime? EndCompleteDate { get; set; }
        public string GoodsCodeList { get; set; }
        public string GoodsTypeCode { get; set; }
    }
}
