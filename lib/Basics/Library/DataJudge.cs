/*
 * Reports whether a table holds unsaved added, modified or deleted rows; a null table counts as
 * unchanged.
 */
using System.Data;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>
    /// 数据的判断
    /// </summary>
    public static class DataJudge
    {
        /// <summary>
        /// 数据表有无变更（新增、修改、删除的行）
        /// </summary>
        public static bool IsChange(DataTable table)
        {
            return table != null && table.GetChanges() != null;
        }
    }
}
