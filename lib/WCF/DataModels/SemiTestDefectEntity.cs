/*
 * One defect found in a semi test: which defect, at which position, how many, and a validity flag.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 半检缺陷
    /// </summary>
    public class SemiTestDefectEntity
    {
        public int DefectID { get; set; }
        public int DefectPositionID { get; set; }
        public int DefectNum { get; set; }
        public int ValueFlag { get; set; }
    }
}
