/*
 * The two update times form a range, the ID lists are passed as single strings, and the two
 * nullable flags filter by scrap state and rework state.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 在产产品的查询条件（未设定的条件不限）
    /// </summary>
    public class RPT010401_SE
    {
        public string ProductionLineIDS { get; set; }
        public string ProcedureIDS { get; set; }
        public DateTime? UpdateTimeStart { get; set; }
        public DateTime? UpdateTimeEnd { get; set; }
        public string Barcode { get; set; }
        public int? inscrapflag { get; set; }
        public int? IsReworkFlag { get; set; }
    }
}
