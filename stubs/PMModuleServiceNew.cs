// Stand-in for the absent WCF server: the methods of IPMModuleServiceNew, computed from the
// in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务（新）的替代实现
    /// </summary>
    public class PMModuleServiceNew : IPMModuleServiceNew
    {
        private readonly DataStore _store;

        public PMModuleServiceNew(DataStore store)
        {
            _store = store;
        }

        /// <summary>
        /// 有效的成型线类型（按显示顺序）
        /// </summary>
        public ServiceResultEntity GetFPM0101IData()
        {
            DataTable table = new DataTable("GMouldType");
            table.Columns.Add("GMOULDTYPEID", typeof(int));
            table.Columns.Add("GMOULDTYPENAME", typeof(string));
            foreach (DataRow row in _store["GMouldType"].Select("ValueFlag = '1'", "DisplayNo"))
            {
                table.Rows.Add(row["GMouldTypeID"], row["GMouldTypeName"]);
            }
            return Result(table);
        }

        /// <summary>
        /// 条码查询：已绑定条码的注浆明细，带当前工序、交坯时间和生产工号
        /// </summary>
        public ServiceResultEntity GetFPM0202SData(FPM0202_SE se)
        {
            DataTable table = new DataTable("BarCode");
            table.Columns.Add("BarCode", typeof(string));
            table.Columns.Add("BarCodeRecord", typeof(string));
            table.Columns.Add("GroutingLineCode", typeof(string));
            table.Columns.Add("GroutingLineName", typeof(string));
            table.Columns.Add("GroutingDate", typeof(DateTime));
            table.Columns.Add("GroutingBatchNo", typeof(int));
            table.Columns.Add("UserCode", typeof(string));
            table.Columns.Add("GoodsCode", typeof(string));
            table.Columns.Add("GoodsName", typeof(string));
            table.Columns.Add("GroutingMouldCode", typeof(string));
            table.Columns.Add("GMouldStatusName", typeof(string));
            table.Columns.Add("GroutingCount", typeof(int));
            table.Columns.Add("GMouldTypeName", typeof(string));
            table.Columns.Add("Remarks", typeof(string));
            table.Columns.Add("ProcedureName", typeof(string));
            table.Columns.Add("ProcedureTime", typeof(DateTime));
            table.Columns.Add("DMCreateTime", typeof(DateTime));
            table.Columns.Add("IsPublicBody", typeof(string));
            table.Columns.Add("WorkUserCodes", typeof(string));

            foreach (DataRow detail in _store["GroutingDailyDetail"].Rows)
            {
                string barCode = detail["BarCode"] as string;
                if (string.IsNullOrEmpty(barCode))
                {
                    continue;
                }
                DataRow daily = _store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"]);
                DataRow line = _store.Find("GroutingLine", "GroutingLineID", daily["GroutingLineID"]);
                DataRow lineDetail = _store.Find("GroutingLineDetail", "GroutingLineDetailID", detail["GroutingLineDetailID"]);
                DataRow goods = _store.Find("Goods", "GoodsID", detail["GoodsID"]);
                DataRow user = _store.Find("User", "UserID", detail["UserID"]);
                DataRow mouldType = _store.Find("GMouldType", "GMouldTypeID", line["GMouldTypeID"]);
                DataRow mouldStatus = lineDetail == null ? null
                    : _store.Find("GMouldStatus", "GMouldStatusID", lineDetail["GMouldStatusID"]);
                DataRow inProduction = _store.Find("InProduction", "BarCode", barCode);
                DataRow procedure = inProduction == null ? null
                    : _store.Find("Procedure", "ProcedureID", inProduction["ProcedureID"]);
                string[] workUserCodes = _store["ProductionData"].Rows.Cast<DataRow>()
                    .Where(r => barCode.Equals(r["BarCode"]))
                    .Select(r => _store.Find("User", "UserID", r["UserID"]))
                    .Where(u => u != null).Select(u => (string)u["UserCode"]).Distinct().ToArray();

                if (!DataStore.Like(line["GroutingLineCode"], se.GroutingLineCode)
                    || !DataStore.Like(line["GroutingLineName"], se.GroutingLineName)
                    || !DataStore.Like(detail["GroutingMouldCode"], se.GroutingMouldCode)
                    || !DataStore.Like(goods?["GoodsCode"], se.GoodsCode)
                    || !DataStore.Like(goods?["GoodsName"], se.GoodsName)
                    || !DataStore.Like(detail["Remarks"], se.Remarks)
                    || !DataStore.Like(barCode, se.BarCode)
                    || !DataStore.Like(user?["UserCode"], se.GroutingUserCode)
                    || (!string.IsNullOrEmpty(se.WorkUserCode) && !workUserCodes.Any(c => DataStore.Like(c, se.WorkUserCode)))
                    || (se.GroutingBatchNo.HasValue && !se.GroutingBatchNo.Value.Equals(daily["GroutingBatchNo"]))
                    || (se.GMouldTypeID.HasValue && !se.GMouldTypeID.Value.Equals(line["GMouldTypeID"]))
                    || !DataStore.InDays(daily["GroutingDate"], se.GroutingDateBegin, se.GroutingDateEnd)
                    || !DataStore.InDays(detail["DeliverTime"], se.DeliverMudDateBegin, se.DeliverMudDateEnd))
                {
                    continue;
                }

                table.Rows.Add(barCode, detail["BarCodeRecord"],
                    line["GroutingLineCode"], line["GroutingLineName"],
                    daily["GroutingDate"], daily["GroutingBatchNo"], user?["UserCode"],
                    goods?["GoodsCode"], goods?["GoodsName"], detail["GroutingMouldCode"],
                    mouldStatus?["GMouldStatusName"], detail["GroutingCount"], mouldType?["GMouldTypeName"],
                    detail["Remarks"], procedure?["ProcedureName"], inProduction?["ProcedureTime"],
                    detail["DeliverTime"], inProduction?["IsPublicBody"] ?? "0",
                    string.Join(",", workUserCodes));
            }
            table.DefaultView.Sort = "BarCode";
            return Result(table.DefaultView.ToTable());
        }

        #region 共通

        /// <summary>
        /// 成功的处理结果
        /// </summary>
        private static ServiceResultEntity Result(params DataTable[] tables)
        {
            DataSet data = new DataSet();
            data.Tables.AddRange(tables);
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Data = data };
        }

        #endregion
    }
}
