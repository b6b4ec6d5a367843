/*
 * Enums whose member names match the column names used for production data, its defects, staff and
 * staff qualifications.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels.PMModuleSchema
{
    /// <summary>
    /// 生产数据的列名
    /// </summary>
    public enum ProductionDataColumn
    {
        /// <summary>
        /// Member order sets each member's integer value, so adding members at the end keeps
        /// existing values, while inserting one shifts every member after it.
        /// </summary>
        BarCode, GoodsID, GoodsCode, GoodsName, DefectFlagID, ReworkProcedureID, Remarks, UserID, GoodsLevelTypeID,
        UserCode, UserName, OrgGoodsLevelTypeID, ReadOnly, KilnCarCode, KilnCode, Dictionaryvalue, MouldCode,
        GroutingUserCode, GroutingNum, IsPublicBody, GroutingDate, LogoCodeName, LogoId, OPTimeStamp,
    }

    /// <summary>
    /// 生产数据的缺陷的列名
    /// </summary>
    public enum DefectProductionDataColumn
    {
        BarCode, DefectID, DefectName, DefectCode, DefectPositionID, DefectPositionName, DefectPositionCode,
        DefectProcedureID, DefectProcedureName, DefectProcedureCode, DefectUserID, DefectUserName, DefectUserCode,
    }

    /// <summary>
    /// 员工的列名
    /// </summary>
    public enum HRStaffColumn
    {
        StaffID, StaffCode, StaffName,
    }

    /// <summary>
    /// 员工资格的列名
    /// </summary>
    public enum HRStaffQualificationColumn
    {
        StaffStatus,
    }
}
