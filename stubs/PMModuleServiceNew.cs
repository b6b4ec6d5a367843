// Stand-in for the absent WCF server: the methods of IPMModuleServiceNew, computed from the
// in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务（新）的替代实现
    /// </summary>
    public partial class PMModuleServiceNew : IPMModuleServiceNew
    {
        private readonly DataStore _store;

        public PMModuleServiceNew(DataStore store)
        {
            _store = store;
        }

        #region 注浆登记一览（F_PM_0101）、条码查询（F_PM_0202）

        /// <summary>
        /// 有效的成型线类型（按显示顺序）
        /// </summary>
        public ServiceResultEntity GetFPM0101IData()
        {
            DataTable table = DataStore.NewTable("GMouldType", "GMOULDTYPEID:int | GMOULDTYPENAME");
            foreach (DataRow row in _store["GMouldType"].Select("ValueFlag = '1'", "DisplayNo"))
            {
                table.Rows.Add(row["GMouldTypeID"], row["GMouldTypeName"]);
            }
            return Result(table);
        }

        /// <summary>
        /// 注浆明细的查询
        /// </summary>
        public ServiceResultEntity GetFPM0101SData(FPM0101_SE se)
        {
            return Result(DailyDetailTable(Pieces().Where(p =>
                DataStore.Like(p.Line["GroutingLineCode"], se.GroutingLineCode)
                && DataStore.Like(p.Line["GroutingLineName"], se.GroutingLineName)
                && DataStore.Like(p.Detail["GroutingMouldCode"], se.GroutingMouldCode)
                && DataStore.Like(p.Goods?["GoodsCode"], se.GoodsCode)
                && DataStore.Like(p.Goods?["GoodsName"], se.GoodsName)
                && DataStore.Like(p.Detail["Remarks"], se.Remarks)
                && DataStore.Like(p.User?["UserCode"], se.GroutingUserCode)
                && DataStore.InDays(p.Daily["GroutingDate"], se.GroutingDateBegin, se.GroutingDateEnd)
                && (!se.GroutingBatchNo.HasValue || se.GroutingBatchNo.Value.Equals(p.Daily["GroutingBatchNo"]))
                && (!se.GMouldTypeID.HasValue || se.GMouldTypeID.Value.Equals(p.Line["GMouldTypeID"]))
                && (se.GroutingFlag == null || se.GroutingFlag.Equals(p.Detail["GroutingFlag"]))
                && (se.ScrapFlag == null || se.ScrapFlag.Equals(p.Detail["ScrapFlag"]))
                && (se.DeliverFlag == null || se.DeliverFlag.Equals(p.Detail["DeliverFlag"]))
                && (se.BarCodeFlag == null || se.BarCodeFlag == (p.Detail.IsNull("BarCode") ? "0" : "1"))
                && DataStore.InDays(p.Detail["DeliverTime"], se.DeliverTimeBegin, se.DeliverTimeEnd))));
        }

        /// <summary>
        /// 指定注浆登记（GroutingDailyID，逗号分隔）的注浆明细
        /// </summary>
        public ServiceResultEntity GetFPM0101SData(string groutingDailyIDs)
        {
            HashSet<int> ids = new HashSet<int>((groutingDailyIDs ?? string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => int.Parse(id.Trim())));
            return Result(DailyDetailTable(Pieces().Where(p => ids.Contains((int)p.Daily["GroutingDailyID"]))));
        }

        /// <summary>
        /// 条码查询：已绑定条码的注浆明细，带当前工序、交坯时间和生产工号
        /// </summary>
        public ServiceResultEntity GetFPM0202SData(FPM0202_SE se)
        {
            DataTable table = DataStore.NewTable("BarCode", "BarCode | BarCodeRecord | GroutingLineCode | GroutingLineName"
                + " | GroutingDate:datetime | GroutingBatchNo:int | UserCode | GoodsCode | GoodsName | GroutingMouldCode"
                + " | GMouldStatusName | GroutingCount:int | GMouldTypeName | Remarks | ProcedureName | ProcedureTime:datetime"
                + " | DMCreateTime:datetime | IsPublicBody | WorkUserCodes");

            foreach (Piece p in Pieces().Where(p => !p.Detail.IsNull("BarCode")))
            {
                string barCode = (string)p.Detail["BarCode"];
                DataRow inProduction = _store.Find("InProduction", "BarCode", barCode);
                DataRow procedure = inProduction == null ? null
                    : _store.Find("Procedure", "ProcedureID", inProduction["ProcedureID"]);
                string[] workUserCodes = _store.Rows("ProductionData", "BarCode", barCode)
                    .Select(r => _store.Find("User", "UserID", r["UserID"]))
                    .Where(u => u != null).Select(u => (string)u["UserCode"]).Distinct().ToArray();

                if (!DataStore.Like(p.Line["GroutingLineCode"], se.GroutingLineCode)
                    || !DataStore.Like(p.Line["GroutingLineName"], se.GroutingLineName)
                    || !DataStore.Like(p.Detail["GroutingMouldCode"], se.GroutingMouldCode)
                    || !DataStore.Like(p.Goods?["GoodsCode"], se.GoodsCode)
                    || !DataStore.Like(p.Goods?["GoodsName"], se.GoodsName)
                    || !DataStore.Like(p.Detail["Remarks"], se.Remarks)
                    || !DataStore.Like(barCode, se.BarCode)
                    || !DataStore.Like(p.User?["UserCode"], se.GroutingUserCode)
                    || (!string.IsNullOrEmpty(se.WorkUserCode) && !workUserCodes.Any(c => DataStore.Like(c, se.WorkUserCode)))
                    || (se.GroutingBatchNo.HasValue && !se.GroutingBatchNo.Value.Equals(p.Daily["GroutingBatchNo"]))
                    || (se.GMouldTypeID.HasValue && !se.GMouldTypeID.Value.Equals(p.Line["GMouldTypeID"]))
                    || !DataStore.InDays(p.Daily["GroutingDate"], se.GroutingDateBegin, se.GroutingDateEnd)
                    || !DataStore.InDays(p.Detail["DeliverTime"], se.DeliverMudDateBegin, se.DeliverMudDateEnd))
                {
                    continue;
                }

                table.Rows.Add(barCode, p.Detail["BarCodeRecord"],
                    p.Line["GroutingLineCode"], p.Line["GroutingLineName"],
                    p.Daily["GroutingDate"], p.Daily["GroutingBatchNo"], p.User?["UserCode"],
                    p.Goods?["GoodsCode"], p.Goods?["GoodsName"], p.Detail["GroutingMouldCode"],
                    p.MouldStatus?["GMouldStatusName"], p.Detail["GroutingCount"], p.MouldType?["GMouldTypeName"],
                    p.Detail["Remarks"], procedure?["ProcedureName"], inProduction?["ProcedureTime"],
                    p.Detail["DeliverTime"], inProduction?["IsPublicBody"] ?? "0",
                    string.Join(",", workUserCodes));
            }
            table.DefaultView.Sort = "BarCode";
            return Result(table.DefaultView.ToTable());
        }

        #endregion

        #region 注浆登记（F_PM_0102）、选择成型线（F_PM_0104_1）

        /// <summary>
        /// 未注浆原因，新建时Result为会计日期，编辑时加注浆登记和明细，Result为1（可编辑）或0
        /// </summary>
        public ServiceResultEntity GetFPM0102IData(int groutingDailyID)
        {
            DataTable reasons = DataStore.NewTable("NoGroutingReason", "DictionaryID:decimal | DictionaryValue | DisplayNo:int");
            foreach (DataRow row in _store["DataDictionary"].Select("DictionaryType = 'NoGroutingReason' AND ValueFlag = '1'", "DisplayNo"))
            {
                reasons.Rows.Add(row["DictionaryID"], row["DictionaryValue"], row["DisplayNo"]);
            }
            if (groutingDailyID == 0)
            {
                ServiceResultEntity add = Result(reasons);
                add.Result = AccountDate;
                return add;
            }

            DataRow daily = _store.Find("GroutingDaily", "GroutingDailyID", groutingDailyID);
            if (daily == null)
            {
                return Failure(Constant.ServiceResultStatus.Fail, "注浆登记不存在。");
            }
            DataRow line = _store.Find("GroutingLine", "GroutingLineID", daily["GroutingLineID"]);
            DataRow user = _store.Find("User", "UserID", daily["UserID"]);
            DataTable header = DataStore.NewTable("GroutingDaily", "GroutingDailyID:int | GroutingLineID:int | GroutingLineCode"
                + " | MouldQuantity:int | GroutingDate:datetime | GroutingBatchNo:int | UserID:int | UserCode");
            header.Rows.Add(daily["GroutingDailyID"], daily["GroutingLineID"], line["GroutingLineCode"],
                daily["MouldQuantity"], daily["GroutingDate"], daily["GroutingBatchNo"], daily["UserID"], user?["UserCode"]);
            DataTable details = DataStore.NewTable("GroutingDailyDetail", "GroutingDailyID:int | GroutingDailyDetailID:int"
                + " | GroutingLineID:int | GroutingLineDetailID:int | GroutingLineCode | GroutingLineName | GroutingUserID:int"
                + " | GroutingUserCode | monitorid:int | monitorcode | GoodsCode | GoodsName | GroutingMouldCode | GMouldStatusName"
                + " | GroutingBatchNo:int | GroutingFlag | NoGroutingRreason:decimal | LogoID:int | BarCode | ScrapFlag | DeliverFlag | Remarks");
            foreach (Piece p in Pieces().Where(p => p.Daily == daily))
            {
                details.Rows.Add(daily["GroutingDailyID"], p.Detail["GroutingDailyDetailID"], p.Line["GroutingLineID"],
                    p.Detail["GroutingLineDetailID"], p.Line["GroutingLineCode"], p.Line["GroutingLineName"],
                    p.Detail["UserID"], p.User?["UserCode"], p.Monitor?["UserID"], p.Monitor?["UserCode"],
                    p.Goods?["GoodsCode"], p.Goods?["GoodsName"], p.Detail["GroutingMouldCode"], p.MouldStatus?["GMouldStatusName"],
                    daily["GroutingBatchNo"], p.Detail["GroutingFlag"], p.Detail["NoGroutingRreason"], p.Detail["LogoID"],
                    p.Detail["BarCode"], p.Detail["ScrapFlag"], p.Detail["DeliverFlag"], p.Detail["Remarks"]);
            }
            string message;
            ServiceResultEntity edit = Result(reasons, header, details);
            edit.Result = Editable(daily, out message) ? 1 : 0;
            edit.Message = message;
            return edit;
        }

        /// <summary>
        /// 可注浆的成型线（正常状态）及其正常状态的模具。日期为null时为会计日期，成型线ID为null时为全部成型线
        /// </summary>
        public ServiceResultEntity GetFPM0102_GroutingLine(DateTime? groutingDate, string groutingLineIDs)
        {
            DateTime day = (groutingDate ?? AccountDate).Date;
            string message = PeriodMessage(day);
            List<DataRow> lines = UsableLines().ToList();
            if (groutingLineIDs != null)
            {
                HashSet<int> ids = new HashSet<int>(groutingLineIDs.Split(',').Select(id => int.Parse(id.Trim())));
                lines = lines.Where(l => ids.Contains((int)l["GroutingLineID"])).ToList();
            }
            if (message == null && lines.Count == 0)
            {
                message = "没有可注浆的成型线。";
            }
            DataRow cast = lines.FirstOrDefault(l => !"1".Equals(l["CanManyTimes"]) && NextBatchNo(l, day) > 1);
            if (message == null && cast != null)
            {
                message = string.Format("成型线【{0}】当日已注浆，不能再次注浆。", cast["GroutingLineCode"]);
            }
            if (message != null)
            {
                ServiceResultEntity failure = Failure(Constant.ServiceResultStatus.Fail, message);
                failure.Result = day;
                return failure;
            }

            DataTable lineTable = DataStore.NewTable("GroutingLine", "GroutingLineID:int | GroutingLineCode | GroutingLineName"
                + " | MouldQuantity:int | monitorid:int | monitorcode | UserID:int | UserCode | CanManyTimes | GroutingBatchNo:int");
            DataTable mouldTable = DataStore.NewTable("GroutingLineDetail", "GroutingLineID:int | GroutingLineDetailID:int"
                + " | GroutingLineCode | GroutingLineName | GroutingUserID:int | GroutingUserCode | monitorid:int | monitorcode"
                + " | GoodsID:int | GoodsCode | GoodsName | GroutingMouldCode | GMouldStatusName | GroutingBatchNo:int"
                + " | GroutingFlag | LogoID:int");
            foreach (DataRow line in lines)
            {
                DataRow monitor = _store.Find("User", "UserID", line["MonitorUserID"]);
                DataRow user = _store.Find("User", "UserID", line["UserID"]);
                int batchNo = NextBatchNo(line, day);
                lineTable.Rows.Add(line["GroutingLineID"], line["GroutingLineCode"], line["GroutingLineName"],
                    line["MouldQuantity"], monitor?["UserID"], monitor?["UserCode"], user?["UserID"], user?["UserCode"],
                    line["CanManyTimes"], batchNo);
                foreach (DataRow mould in UsableMoulds(line))
                {
                    DataRow goods = _store.Find("Goods", "GoodsID", mould["GoodsID"]);
                    DataRow status = _store.Find("GMouldStatus", "GMouldStatusID", mould["GMouldStatusID"]);
                    mouldTable.Rows.Add(line["GroutingLineID"], mould["GroutingLineDetailID"], line["GroutingLineCode"],
                        line["GroutingLineName"], user?["UserID"], user?["UserCode"], monitor?["UserID"], monitor?["UserCode"],
                        mould["GoodsID"], goods?["GoodsCode"], goods?["GoodsName"], mould["GroutingMouldCode"],
                        status?["GMouldStatusName"], batchNo, "1", goods?["LogoID"]);
                }
            }
            ServiceResultEntity result = Result(lineTable, mouldTable);
            result.Result = day;
            return result;
        }

        /// <summary>
        /// 注浆登记的保存。新建（日期不为null）：按成型线和批次登记注浆及其明细，Result为新的GroutingDailyID（逗号分隔）；
        /// 编辑（日期为null）：更新明细的注浆标识、未注浆原因、商标和备注，Result为GroutingDailyID
        /// </summary>
        public ServiceResultEntity SetFPM0102Data(DateTime? groutingDate, DataSet data)
        {
            if (groutingDate.HasValue)
            {
                return AddGroutingDaily(groutingDate.Value.Date, data);
            }

            List<DataRow> changes = new List<DataRow>();
            DataRow daily = null;
            foreach (DataRow row in data.Tables[1].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", Convert.ToInt32(row["GroutingDailyDetailID"]));
                if (detail == null)
                {
                    return Failure(Constant.ServiceResultStatus.Fail, "注浆明细不存在。");
                }
                daily = _store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"]);
                string message;
                if (!Editable(daily, out message))
                {
                    return Failure(Constant.ServiceResultStatus.Fail, message);
                }
                string flag = row["GroutingFlag"].ToString();
                bool flagChanged = !Same(flag, detail["GroutingFlag"]) || !Same(row["NoGroutingRreason"], detail["NoGroutingRreason"]);
                if ("1".Equals(detail["DeliverFlag"]) && (flagChanged || !Same(row["LogoID"], detail["LogoID"])))
                {
                    return Failure(Constant.ServiceResultStatus.Fail, string.Format("模具【{0}】已交坯，不能修改。", detail["GroutingMouldCode"]));
                }
                if ((!detail.IsNull("BarCode") || "1".Equals(detail["ScrapFlag"])) && flagChanged)
                {
                    return Failure(Constant.ServiceResultStatus.Fail, string.Format("模具【{0}】已绑定条码或已损坯，不能修改注浆标识。", detail["GroutingMouldCode"]));
                }
                changes.Add(row);
            }
            foreach (DataRow row in changes)
            {
                DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", Convert.ToInt32(row["GroutingDailyDetailID"]));
                string flag = row["GroutingFlag"].ToString();
                detail["GroutingFlag"] = flag;
                detail["NoGroutingRreason"] = "1" == flag ? DBNull.Value : row["NoGroutingRreason"];
                detail["LogoID"] = row["LogoID"];
                detail["Remarks"] = row["Remarks"];
            }
            _store.Data.AcceptChanges();
            ServiceResultEntity result = Result();
            result.Result = daily?["GroutingDailyID"].ToString();
            return result;
        }

        /// <summary>
        /// 新建注浆登记：每个成型线和批次一条注浆登记，其模具为明细
        /// </summary>
        private ServiceResultEntity AddGroutingDaily(DateTime day, DataSet data)
        {
            string message = PeriodMessage(day);
            if (message != null)
            {
                return Failure(Constant.ServiceResultStatus.Fail, message);
            }
            List<DataRow> lineRows = data.Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            foreach (DataRow row in lineRows)
            {
                DataRow line = _store.Find("GroutingLine", "GroutingLineID", Convert.ToInt32(row["GroutingLineID"]));
                int batchNo = Convert.ToInt32(row["GroutingBatchNo"]);
                if (DailiesOf(line, day).Any(d => batchNo.Equals(d["GroutingBatchNo"])))
                {
                    return Failure(Constant.ServiceResultStatus.Fail,
                        string.Format("成型线【{0}】第{1}批次已注浆登记。", line["GroutingLineCode"], batchNo));
                }
            }

            List<int> ids = new List<int>();
            foreach (DataRow row in lineRows)
            {
                int lineID = Convert.ToInt32(row["GroutingLineID"]);
                int batchNo = Convert.ToInt32(row["GroutingBatchNo"]);
                DataRow line = _store.Find("GroutingLine", "GroutingLineID", lineID);
                int dailyID = _store.NextID("GroutingDaily", "GroutingDailyID");
                _store["GroutingDaily"].Rows.Add(dailyID, lineID, day, batchNo, row["UserID"], row["monitorid"],
                    line["MouldQuantity"], null, DateTime.Now, CurrentUserID);
                ids.Add(dailyID);
                foreach (DataRow mouldRow in data.Tables[1].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted
                    && lineID == Convert.ToInt32(r["GroutingLineID"]) && batchNo == Convert.ToInt32(r["GroutingBatchNo"])))
                {
                    DataRow mould = _store.Find("GroutingLineDetail", "GroutingLineDetailID", Convert.ToInt32(mouldRow["GroutingLineDetailID"]));
                    string flag = mouldRow["GroutingFlag"].ToString();
                    if ("1" == flag)
                    {
                        mould["GroutingCount"] = (int)mould["GroutingCount"] + 1;
                    }
                    _store["GroutingDailyDetail"].Rows.Add(_store.NextID("GroutingDailyDetail", "GroutingDailyDetailID"),
                        dailyID, mould["GroutingLineDetailID"], mould["GroutingMouldCode"], mould["GoodsID"],
                        mouldRow["GroutingUserID"], flag, "1" == flag ? DBNull.Value : mouldRow["NoGroutingRreason"],
                        mould["GroutingCount"], null, null, mouldRow["LogoID"], "0", "0", null, mouldRow["Remarks"], DateTime.Now);
                }
            }
            _store.Data.AcceptChanges();
            ServiceResultEntity result = Result();
            result.Result = string.Join(",", ids);
            return result;
        }

        /// <summary>
        /// 选择成型线：可注浆的成型线及其成型工
        /// </summary>
        public ServiceResultEntity GetFPM0104SData(FPM0104_SE se)
        {
            DateTime day = se.GroutingDate.Date;
            string message = PeriodMessage(day);
            List<DataRow> lines = UsableLines().Where(l => DataStore.Like(l["GroutingLineCode"], se.GroutingLineCode)
                && DataStore.Like(l["GroutingLineName"], se.GroutingLineName)
                && (string.IsNullOrEmpty(se.GroutingUserCode) || LineUsers(l).Any(u => DataStore.Like(u["UserCode"], se.GroutingUserCode))))
                .ToList();
            if (message == null && lines.Count == 0)
            {
                message = "没有符合条件的成型线。";
            }
            if (message != null)
            {
                ServiceResultEntity warning = Failure(Constant.ServiceResultStatus.Warning, message);
                warning.OtherStatus = -1;
                return warning;
            }

            DataTable lineTable = DataStore.NewTable("GroutingLine", "GroutingLineID:int | GroutingLineCode | GroutingLineName"
                + " | GMouldTypeName | GMouldStatusName | MouldQuantity:int | GoodsCode | GroutingUserID:int | GroutingUserCode"
                + " | LastGroutingDate:datetime | LastGroutingBatchNo:int | GroutingNum:int | UserCount:int | CanManyTimes");
            DataTable userTable = DataStore.NewTable("GroutingLineUser", "GroutingLineID:int | GroutingUserID:int | GroutingUserCode | Remarks");
            foreach (DataRow line in lines)
            {
                DataRow[] users = LineUsers(line).ToArray();
                DataRow only = users.Length == 1 ? users[0] : null;
                DataRow last = _store.Rows("GroutingDaily", "GroutingLineID", line["GroutingLineID"])
                    .OrderBy(d => (DateTime)d["GroutingDate"]).ThenBy(d => (int)d["GroutingBatchNo"]).LastOrDefault();
                string goodsCodes = string.Join(",", UsableMoulds(line).Select(m => _store.Find("Goods", "GoodsID", m["GoodsID"]))
                    .Where(g => g != null).Select(g => (string)g["GoodsCode"]).Distinct());
                lineTable.Rows.Add(line["GroutingLineID"], line["GroutingLineCode"], line["GroutingLineName"],
                    _store.Find("GMouldType", "GMouldTypeID", line["GMouldTypeID"])?["GMouldTypeName"],
                    _store.Find("GMouldStatus", "GMouldStatusID", line["GMouldStatusID"])?["GMouldStatusName"],
                    line["MouldQuantity"], goodsCodes, only?["UserID"], only?["UserCode"],
                    last?["GroutingDate"], last?["GroutingBatchNo"], 1, users.Length, line["CanManyTimes"]);
                foreach (DataRow user in users)
                {
                    userTable.Rows.Add(line["GroutingLineID"], user["UserID"], user["UserCode"], user["Remarks"]);
                }
            }
            return Result(lineTable, userTable);
        }

        #endregion

        #region 绑定条码（F_PM_0103）、选择注浆登记（F_PM_0105）

        /// <summary>
        /// 注浆登记及其明细（带开模报损原因SReasonID）和开模的损坯原因，Result为1（可编辑条码）或0
        /// </summary>
        public ServiceResultEntity GetFPM0103Data(int groutingDailyID)
        {
            DataRow daily = _store.Find("GroutingDaily", "GroutingDailyID", groutingDailyID);
            if (daily == null)
            {
                return Failure(Constant.ServiceResultStatus.Fail, "注浆登记不存在。");
            }
            DataRow line = _store.Find("GroutingLine", "GroutingLineID", daily["GroutingLineID"]);
            DataTable header = DataStore.NewTable("GroutingDaily", "GroutingDailyID:int | GroutingDate:datetime | GroutingLineCode | MouldQuantity:int");
            header.Rows.Add(daily["GroutingDailyID"], daily["GroutingDate"], line["GroutingLineCode"], daily["MouldQuantity"]);
            DataTable details = DataStore.NewTable("GroutingDailyDetail", "GroutingDailyID:int | GroutingDailyDetailID:int"
                + " | GroutingLineID:int | GroutingLineDetailID:int | GroutingLineCode | GroutingLineName | UserID:int | UserCode"
                + " | GoodsCode | GoodsName | GroutingMouldCode | GMouldStatusName | GroutingFlag | GroutingBatchNo:int"
                + " | NoGroutingRreason | BarCode | LogoID:int | ScrapFlag | Remarks | OBarCode | OScrapFlag | DeliverFlag | SReasonID:int");
            foreach (Piece p in Pieces().Where(p => p.Daily == daily))
            {
                details.Rows.Add(daily["GroutingDailyID"], p.Detail["GroutingDailyDetailID"], p.Line["GroutingLineID"],
                    p.Detail["GroutingLineDetailID"], p.Line["GroutingLineCode"], p.Line["GroutingLineName"],
                    p.Detail["UserID"], p.User?["UserCode"], p.Goods?["GoodsCode"], p.Goods?["GoodsName"],
                    p.Detail["GroutingMouldCode"], p.MouldStatus?["GMouldStatusName"], p.Detail["GroutingFlag"],
                    daily["GroutingBatchNo"], p.Reason?["DictionaryValue"], p.Detail["BarCode"], p.Detail["LogoID"],
                    p.Detail["ScrapFlag"], p.Detail["Remarks"], p.Detail["BarCode"], p.Detail["ScrapFlag"], p.Detail["DeliverFlag"],
                    KmScrap(p.Detail)?["ScrapRreasonID"]);
            }
            string message;
            ServiceResultEntity result = Result(header, details, KmScrapReasons());
            result.Result = Editable(daily, out message) ? 1 : 0;
            result.Message = message;
            return result;
        }

        /// <summary>
        /// 绑定条码的保存：写入各明细的条码、损坯标识（取消时撤销开模报损）、商标和备注，新绑定的条码进入在产
        /// </summary>
        public ServiceResultEntity SetFPM0103Data(DataSet data)
        {
            List<KeyValuePair<DataRow, DataRow>> changes = new List<KeyValuePair<DataRow, DataRow>>();
            HashSet<string> barCodes = new HashSet<string>();
            foreach (DataRow row in data.Tables[1].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", Convert.ToInt32(row["GroutingDailyDetailID"]));
                if (detail == null)
                {
                    return Failure(Constant.ServiceResultStatus.Fail, "注浆明细不存在。");
                }
                string message;
                if (!Editable(_store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"]), out message))
                {
                    return Failure(Constant.ServiceResultStatus.Fail, message);
                }
                string barCode = row.IsNull("BarCode") ? null : row["BarCode"].ToString().Trim();
                barCode = string.IsNullOrEmpty(barCode) ? null : barCode;
                string oldBarCode = detail.IsNull("BarCode") ? null : (string)detail["BarCode"];
                object mould = detail["GroutingMouldCode"];
                bool changed = barCode != oldBarCode || !Same(row["ScrapFlag"], detail["ScrapFlag"]) || !Same(row["LogoID"], detail["LogoID"]);
                if (!changed)
                {
                    if (!Same(row["Remarks"], detail["Remarks"]))
                    {
                        changes.Add(new KeyValuePair<DataRow, DataRow>(detail, row));
                    }
                    continue;
                }
                if ("1".Equals(detail["DeliverFlag"]))
                {
                    return Failure(Constant.ServiceResultStatus.Fail, string.Format("模具【{0}】已交坯，不能修改。", mould));
                }
                if (oldBarCode != null && barCode != oldBarCode)
                {
                    return Failure(Constant.ServiceResultStatus.Fail, string.Format("条码【{0}】已绑定，不能修改。", oldBarCode));
                }
                if (barCode != null && oldBarCode == null)
                {
                    if (!"1".Equals(detail["GroutingFlag"]))
                    {
                        return Failure(Constant.ServiceResultStatus.Fail, string.Format("模具【{0}】没有注浆，不能绑定条码。", mould));
                    }
                    if (!barCodes.Add(barCode) || _store.Rows("GroutingDailyDetail", "BarCode", barCode).Any()
                        || _store.Find("InProduction", "BarCode", barCode) != null)
                    {
                        return Failure(Constant.ServiceResultStatus.Fail, string.Format("条码【{0}】已被使用。", barCode));
                    }
                }
                changes.Add(new KeyValuePair<DataRow, DataRow>(detail, row));
            }

            int procedureID = _store["Procedure"].Rows.Cast<DataRow>().Min(r => (int)r["ProcedureID"]);
            foreach (KeyValuePair<DataRow, DataRow> change in changes)
            {
                DataRow detail = change.Key;
                DataRow row = change.Value;
                string barCode = row.IsNull("BarCode") ? null : row["BarCode"].ToString().Trim();
                if (!string.IsNullOrEmpty(barCode) && detail.IsNull("BarCode"))
                {
                    detail["BarCode"] = barCode;
                    _store["InProduction"].Rows.Add(barCode, detail["GroutingDailyDetailID"], procedureID, DateTime.Now, "0");
                }
                bool scrapped = "1".Equals(row["ScrapFlag"].ToString());
                DataRow kmScrap = KmScrap(detail);
                if (!scrapped && kmScrap != null)
                {
                    BackOutKmScrap(detail, kmScrap);
                }
                detail["ScrapFlag"] = scrapped ? "1" : "0";
                detail["LogoID"] = row["LogoID"];
                detail["Remarks"] = row["Remarks"];
            }
            _store.Data.AcceptChanges();
            return Result();
        }

        /// <summary>
        /// 选择注浆登记：指定日期的注浆登记
        /// </summary>
        public ServiceResultEntity GetFPM0105SData(FPM0104_SE se)
        {
            DataTable table = DataStore.NewTable("GroutingDaily", "GroutingDailyID:int | GroutingLineCode | GroutingLineName"
                + " | GMouldTypeName | GMouldStatusName | MouldQuantity:int | GoodsCode | GroutingUserCode | GroutingBatchNo:int");
            foreach (DataRow daily in _store["GroutingDaily"].Select("", "GroutingDate, GroutingDailyID"))
            {
                DataRow line = _store.Find("GroutingLine", "GroutingLineID", daily["GroutingLineID"]);
                DataRow user = _store.Find("User", "UserID", daily["UserID"]);
                if (((DateTime)daily["GroutingDate"]).Date != se.GroutingDate.Date
                    || !DataStore.Like(line["GroutingLineCode"], se.GroutingLineCode)
                    || !DataStore.Like(line["GroutingLineName"], se.GroutingLineName)
                    || !DataStore.Like(user?["UserCode"], se.GroutingUserCode)
                    || (se.GroutingBatchNo.HasValue && !se.GroutingBatchNo.Value.Equals(daily["GroutingBatchNo"])))
                {
                    continue;
                }
                string goodsCodes = string.Join(",", _store.Rows("GroutingDailyDetail", "GroutingDailyID", daily["GroutingDailyID"])
                    .Select(d => _store.Find("Goods", "GoodsID", d["GoodsID"])).Where(g => g != null)
                    .Select(g => (string)g["GoodsCode"]).Distinct());
                table.Rows.Add(daily["GroutingDailyID"], line["GroutingLineCode"], line["GroutingLineName"],
                    _store.Find("GMouldType", "GMouldTypeID", line["GMouldTypeID"])?["GMouldTypeName"],
                    _store.Find("GMouldStatus", "GMouldStatusID", line["GMouldStatusID"])?["GMouldStatusName"],
                    daily["MouldQuantity"], goodsCodes, user?["UserCode"], daily["GroutingBatchNo"]);
            }
            if (table.Rows.Count == 0)
            {
                ServiceResultEntity fault = Failure(Constant.ServiceResultStatus.Fault, "不存在记录。");
                fault.OtherStatus = -1;
                return fault;
            }
            return Result(table);
        }

        #endregion

        #region 注浆的共通规则

        /// <summary>
        /// 注浆明细及其关联的数据
        /// </summary>
        private class Piece
        {
            public DataRow Detail, Daily, Line, LineDetail, Goods, User, Monitor, MouldType, MouldStatus, Logo, Reason, Creator;
        }

        /// <summary>
        /// 全部注浆明细（按注浆日期、成型线、批次、模具排序）
        /// </summary>
        private IEnumerable<Piece> Pieces()
        {
            return _store["GroutingDailyDetail"].Rows.Cast<DataRow>().Select(detail =>
            {
                Piece p = new Piece { Detail = detail };
                p.Daily = _store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"]);
                p.Line = _store.Find("GroutingLine", "GroutingLineID", p.Daily["GroutingLineID"]);
                p.LineDetail = _store.Find("GroutingLineDetail", "GroutingLineDetailID", detail["GroutingLineDetailID"]);
                p.Goods = _store.Find("Goods", "GoodsID", detail["GoodsID"]);
                p.User = _store.Find("User", "UserID", detail["UserID"]);
                p.Monitor = _store.Find("User", "UserID", p.Daily["MonitorUserID"]);
                p.Creator = _store.Find("User", "UserID", p.Daily["CreateUserID"]);
                p.MouldType = _store.Find("GMouldType", "GMouldTypeID", p.Line["GMouldTypeID"]);
                p.MouldStatus = p.LineDetail == null ? null : _store.Find("GMouldStatus", "GMouldStatusID", p.LineDetail["GMouldStatusID"]);
                p.Logo = _store.Find("Logo", "LogoID", detail["LogoID"]);
                p.Reason = _store.Find("DataDictionary", "DictionaryID", detail["NoGroutingRreason"]);
                return p;
            }).OrderBy(p => (DateTime)p.Daily["GroutingDate"]).ThenBy(p => (string)p.Line["GroutingLineCode"])
                .ThenBy(p => (int)p.Daily["GroutingBatchNo"]).ThenBy(p => (string)p.Detail["GroutingMouldCode"]).ToList();
        }

        /// <summary>
        /// 注浆登记一览的结果表
        /// </summary>
        private static DataTable DailyDetailTable(IEnumerable<Piece> pieces)
        {
            DataTable table = DataStore.NewTable("GroutingDailyDetail", "GroutingDailyDetailID:int | GroutingDailyID:int"
                + " | GroutingLineID:int | GroutingLineDetailID:int | GroutingLineCode | GroutingLineName | GroutingDate:datetime"
                + " | GroutingBatchNo:int | UserCode | GoodsCode | GoodsName | GroutingMouldCode | GMouldStatusName | GroutingFlag"
                + " | NoGroutingRreason | GroutingCount:int | BarCode | LogoNameCode | GMouldTypeName | ScrapFlag | DeliverFlag"
                + " | DeliverTime:datetime | CreateTime:datetime | CreateUser | Remarks");
            foreach (Piece p in pieces)
            {
                table.Rows.Add(p.Detail["GroutingDailyDetailID"], p.Daily["GroutingDailyID"], p.Line["GroutingLineID"],
                    p.Detail["GroutingLineDetailID"], p.Line["GroutingLineCode"], p.Line["GroutingLineName"],
                    p.Daily["GroutingDate"], p.Daily["GroutingBatchNo"], p.User?["UserCode"], p.Goods?["GoodsCode"],
                    p.Goods?["GoodsName"], p.Detail["GroutingMouldCode"], p.MouldStatus?["GMouldStatusName"],
                    p.Detail["GroutingFlag"], p.Reason?["DictionaryValue"], p.Detail["GroutingCount"], p.Detail["BarCode"],
                    p.Logo == null ? null : string.Format("{0}({1})", p.Logo["LogoName"], p.Logo["LogoCode"]),
                    p.MouldType?["GMouldTypeName"], p.Detail["ScrapFlag"], p.Detail["DeliverFlag"], p.Detail["DeliverTime"],
                    p.Detail["CreateTime"], p.Creator?["UserCode"], p.Detail["Remarks"]);
            }
            return table;
        }

        /// <summary>
        /// 会计日期（新的注浆登记的日期）
        /// </summary>
        private DateTime AccountDate
        {
            get { return (DateTime)_store["AccountPeriod"].Rows[0]["AccountDate"]; }
        }

        /// <summary>
        /// 日期不在当前会计期间（期间开始日至会计日期）时的消息，在期间内时为null
        /// </summary>
        private string PeriodMessage(DateTime day)
        {
            DateTime begin = (DateTime)_store["AccountPeriod"].Rows[0]["BeginDate"];
            if (day.Date < begin.Date || day.Date > AccountDate.Date)
            {
                return string.Format("注浆日期【{0:yyyy-MM-dd}】不在当前会计期间（{1:yyyy-MM-dd}～{2:yyyy-MM-dd}）内。", day, begin, AccountDate);
            }
            return null;
        }

        /// <summary>
        /// 注浆登记是否可修改：注浆日期在当前会计期间开始以前的不可修改
        /// </summary>
        private bool Editable(DataRow daily, out string message)
        {
            DateTime begin = (DateTime)_store["AccountPeriod"].Rows[0]["BeginDate"];
            message = ((DateTime)daily["GroutingDate"]).Date < begin.Date ? "已过会计期间，不能修改。" : null;
            return message == null;
        }

        /// <summary>
        /// 有效且正常状态的成型线
        /// </summary>
        private IEnumerable<DataRow> UsableLines()
        {
            return _store["GroutingLine"].Select("ValueFlag = '1' AND GMouldStatusID = 1", "GroutingLineCode");
        }

        /// <summary>
        /// 成型线的有效且正常状态的模具
        /// </summary>
        private IEnumerable<DataRow> UsableMoulds(DataRow line)
        {
            return _store["GroutingLineDetail"].Select("ValueFlag = '1' AND GMouldStatusID = 1 AND GroutingLineID = " + line["GroutingLineID"], "GroutingMouldCode");
        }

        /// <summary>
        /// 成型线的成型工（User的列加Remarks）
        /// </summary>
        private IEnumerable<DataRow> LineUsers(DataRow line)
        {
            return _store.Rows("GroutingLineUser", "GroutingLineID", line["GroutingLineID"]).Select(lu =>
            {
                DataRow user = _store.Find("User", "UserID", lu["UserID"]);
                DataRow row = DataStore.NewTable("User", "UserID:int | UserCode | Remarks").NewRow();
                row.ItemArray = new[] { user["UserID"], user["UserCode"], lu["Remarks"] };
                return row;
            });
        }

        /// <summary>
        /// 成型线在该日的注浆登记
        /// </summary>
        private IEnumerable<DataRow> DailiesOf(DataRow line, DateTime day)
        {
            return _store.Rows("GroutingDaily", "GroutingLineID", line["GroutingLineID"])
                .Where(d => ((DateTime)d["GroutingDate"]).Date == day.Date);
        }

        /// <summary>
        /// 成型线在该日的下一个批次号
        /// </summary>
        private int NextBatchNo(DataRow line, DateTime day)
        {
            return DailiesOf(line, day).Select(d => (int)d["GroutingBatchNo"]).DefaultIfEmpty(0).Max() + 1;
        }

        #endregion

        #region 共通

        /// <summary>
        /// 当前登录用户的ID
        /// </summary>
        private static object CurrentUserID
        {
            get { return LogInUserInfo.CurrentUser?.CurrentUserEntity?.UserID; }
        }

        /// <summary>
        /// 两个值相同（null和DBNull视为空文本）
        /// </summary>
        private static bool Same(object a, object b)
        {
            return Convert.ToString(a) == Convert.ToString(b);
        }

        /// <summary>
        /// 成功的处理结果
        /// </summary>
        private static ServiceResultEntity Result(params DataTable[] tables)
        {
            DataSet data = new DataSet();
            data.Tables.AddRange(tables);
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Data = data };
        }

        /// <summary>
        /// 失败的处理结果
        /// </summary>
        private static ServiceResultEntity Failure(Constant.ServiceResultStatus status, string message)
        {
            return new ServiceResultEntity { Status = status, Message = message };
        }

        #endregion
    }
}
