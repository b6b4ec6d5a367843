/*
 * Names one procedure held responsible for a scrap, linked to a barcode and a production-data
 * record, together with its production line, procedure and user, each given as ID, code and name.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 报损的责任工序
    /// </summary>
    public class ResponProcedureEntity
    {
        public int ResponProcedureID { get; set; }
        public string BarCode { get; set; }
        public int ProductionDataID { get; set; }
        /// <summary>
        /// The production line is nullable, so a responsible procedure can be recorded without a
        /// line.
        /// </summary>
        public int? ProductionLineID { get; set; }
        public string ProductionLineCode { get; set; }
        public string ProductionLineName { get; set; }
        public int ProcedureID { get; set; }
        public string ProcedureCode { get; set; }
        public string ProcedureName { get; set; }
        public int UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// 有效标识（0：不再是责任工序）
        /// </summary>
        public int ValueFlag { get; set; } = 1;
    }
}
