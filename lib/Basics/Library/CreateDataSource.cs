/*
 * Builds the fixed two-row lookup table for the defect flag, with int IDs 0 and 1 and their
 * display names, ready to bind as a list's data source.
 */
using System.Data;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>
    /// 固定的选择项目
    /// </summary>
    public static class CreateDataSource
    {
        /// <summary>
        /// 检验标识（0：合格，1：缺陷）
        /// </summary>
        public static DataTable GetDefectFlagTable()
        {
            DataTable table = new DataTable("DefectFlag");
            table.Columns.Add("DefectFlagID", typeof(int));
            table.Columns.Add("DefectFlagName", typeof(string));
            table.Rows.Add(0, "合格");
            table.Rows.Add(1, "缺陷");
            return table;
        }
    }
}
