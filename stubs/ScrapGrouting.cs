// Stand-in for the absent WCF server: the grouting facts of a barcode (goods, line, mould, grouting
// worker) that the scrap reports show, joined from the in-memory store.
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 报损记录的注浆信息
    /// </summary>
    internal static class ScrapGrouting
    {
        /// <summary>
        /// 把注浆明细的信息放入目标行中同名的列（目标表没有的列不放）
        /// </summary>
        public static void Fill(DataStore store, DataRow detail, DataRow target)
        {
            DataRow daily = store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"]);
            DataRow line = store.Find("GroutingLine", "GroutingLineID", daily["GroutingLineID"]);
            DataRow goods = store.Find("Goods", "GoodsID", detail["GoodsID"]);
            DataRow user = store.Find("User", "UserID", detail["UserID"]);
            object[] values =
            {
                "GoodsID", goods["GoodsID"], "GoodsCode", goods["GoodsCode"], "GoodsName", goods["GoodsName"],
                "GroutingDailyID", daily["GroutingDailyID"], "GroutingDailyDetailID", detail["GroutingDailyDetailID"],
                "GroutingDate", daily["GroutingDate"], "GroutingLineID", line["GroutingLineID"],
                "GroutingLineCode", line["GroutingLineCode"], "GroutingLineName", line["GroutingLineName"],
                "GMouldTypeID", line["GMouldTypeID"], "GroutingLineDetailID", detail["GroutingLineDetailID"],
                "GroutingMouldCode", detail["GroutingMouldCode"], "MouldCode", detail["GroutingMouldCode"],
                "GroutingUserID", user["UserID"], "GroutingUserCode", user["UserCode"], "GroutingNum", detail["GroutingCount"],
                "LogoID", detail["LogoID"],
            };
            for (int i = 0; i < values.Length; i += 2)
            {
                if (target.Table.Columns.Contains((string)values[i]))
                {
                    target[(string)values[i]] = values[i + 1];
                }
            }
        }
    }
}
