// Stand-in for the absent WCF server: the methods of IPMModuleService for the in-production and
// finished-product queries, the grouting count per worker and the semi-inspection, computed from
// the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.Utilities;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务的替代实现：在产产品、产成品、注浆次数统计、半检
    /// </summary>
    public partial class PMModuleService
    {
        /// <summary>
        /// 注浆信息的列（在产产品、产成品共用）
        /// </summary>
        private const string GroutingColumns = "BarCode | GoodsID:int | GoodsCode | GoodsName | ProductionLineID:int | ProductionLineCode"
            + " | ProductionLineName | IsPublicBody | IsReFire | GoodsLevelName | GoodsLevelTypeName | GroutingDailyID:int"
            + " | GroutingDailyDetailID:int | GroutingDate:datetime | GroutingLineID:int | GroutingLineCode | GroutingLineName"
            + " | GMouldTypeID:int | GMouldTypeName | CanManyTimes | GroutingLineDetailID:int | GroutingMouldCode | CreateTime:datetime"
            + " | CreateUserID:int | CreateUserName | UpdateTime:datetime | UpdateUserID:int | UpdateUserName | Remarks";

        #region 在产产品、产成品

        /// <summary>
        /// 在产产品：完成工序及其工号、注浆信息，最后检验的分级；按条码、产品、生产线、工序、成型线类型、工号、成型线和创建时间，
        /// 及更多条件（F_PM_1402）的名称、编码、分级、返工工序、工序模型类别、操作员、备注、注浆日期、更新时间、各标识和工序模型查询
        /// </summary>
        public DataSet GetInProductionData(SearchInProductionEntity entity)
        {
            DataTable table = DataStore.NewTable("InProduction", GroutingColumns
                + " | CompleteProcedureID:int | CompleteProcedureName | UserID:int | UserCode | UserName | ProcedureModel | ModelType:int");
            foreach (DataRow piece in _store["InProduction"].Select("", "BarCode"))
            {
                DataRow procedure = _store.Find("Procedure", "ProcedureID", piece["ProcedureID"]);
                DataRow done = _store.Rows("ProductionData", "BarCode", piece["BarCode"])
                    .Where(r => piece["ProcedureID"].Equals(r["ProcedureID"])).OrderBy(r => (DateTime)r["CreateTime"]).LastOrDefault();
                DataRow inspected = CompleteRecord((string)piece["BarCode"]);
                DataRow row = GroutingRow(table, piece["BarCode"], piece["GroutingDailyDetailID"], piece["IsPublicBody"],
                    _store.Rows("ProductionData", "BarCode", piece["BarCode"]).Any(r => 9.Equals(r["ProcedureID"])) ? "1" : "0",
                    GoodsLevelOf(piece)?["GoodsLevelID"], null, piece["ProcedureTime"], done?["CreateUserID"], null);
                DataRow user = _store.Find("User", "UserID", done == null
                    ? _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", piece["GroutingDailyDetailID"])?["UserID"] : done["UserID"]);
                row["CompleteProcedureID"] = piece["ProcedureID"];
                row["CompleteProcedureName"] = procedure?["ProcedureName"];
                row["UserID"] = user?["UserID"] ?? DBNull.Value;
                row["UserCode"] = user?["UserCode"];
                row["UserName"] = user?["UserName"];
                row["ModelType"] = procedure?["ModelType"] ?? DBNull.Value;
                row["ProcedureModel"] = procedure == null ? null : new[] { 5, 7 }.Contains((int)procedure["ModelType"]) ? "2" : "1";
                if (!DataStore.Like(row["BarCode"], entity.BarCode)
                    || !IDListUtility.Contains(entity.GoodsIDS, row["GoodsID"])
                    || !IDListUtility.Contains(entity.ProductionLineIDS, row["ProductionLineID"])
                    || !IDListUtility.Contains(entity.ProcedureIDS, row["CompleteProcedureID"])
                    || !IDListUtility.Contains(entity.GMouldTypeIDS, row["GMouldTypeID"])
                    || !IDListUtility.Contains(entity.UserIDS, row["UserID"])
                    || !IDListUtility.Contains(entity.GroutingLineIDS, row["GroutingLineID"])
                    || !Between(row["CreateTime"], entity.CreateTimeStart, entity.CreateTimeEnd)
                    || !DataStore.Like(row["GroutingLineName"], entity.GroutingLineName)
                    || !DataStore.Like(row["GroutingLineCode"], entity.GroutingLineCode)
                    || !DataStore.Like(row["GMouldTypeName"], entity.GMouldTypeName)
                    || !DataStore.Like(_store.Find("Procedure", "ProcedureID", inspected?["ReworkProcedureID"])?["ProcedureName"], entity.ReworkProcedureName)
                    || !DataStore.Like(_store.Find("ProcedureModelType", "ModelType", row["ModelType"])?["ModelTypeName"], entity.ModelTypeName)
                    || !DataStore.Like(row["GoodsLevelName"], entity.GoodsLevelName)
                    || !DataStore.Like(row["GoodsLevelTypeName"], entity.GoodsLevelTypeName)
                    || !DataStore.Like(row["GroutingMouldCode"], entity.GroutingMouldCode)
                    || !DataStore.Like(row["Remarks"], entity.Remarks)
                    || !Between(row["GroutingDate"], entity.GroutingDateStart, entity.GroutingDateEnd)
                    || !DataStore.Like(row["UpdateUserName"], entity.UpdateUserName)
                    || !DataStore.Like(row["CreateUserName"], entity.CreateUserName)
                    || !Between(row["UpdateTime"], entity.UpdateTimeStart, entity.UpdateTimeEnd)
                    || !IDListUtility.Contains(entity.IsPublicBody, row["IsPublicBody"])
                    || !IDListUtility.Contains(entity.IsReFire, row["IsReFire"])
                    || !IDListUtility.Contains(entity.CanManyTimes, row["CanManyTimes"])
                    || !IDListUtility.Contains(entity.ProcedureModel, row["ProcedureModel"]))
                {
                    table.Rows.Remove(row);
                }
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 产成品：按条码、生产线、成型线类型、产品、成型线、创建时间和账务日期，及更多条件（F_PM_1502）的名称、编码、分级、
        /// 操作员、备注、注浆日期、更新时间、各标识和工资结算标识查询
        /// </summary>
        public DataSet GetFinishedProductionData(SearchFinishedProductEntity entity)
        {
            DataTable table = DataStore.NewTable("FinishedProduct", GroutingColumns + " | GOODSLEVELNAME | GOODSLEVELTYPENAME | SettlementFlag | AccountDate:datetime");
            foreach (DataRow product in _store["FinishedProduct"].Select("ValueFlag = '1'", "BarCode"))
            {
                DataRow row = GroutingRow(table, product["BarCode"], product["GroutingDailyDetailID"], product["IsPublicBody"],
                    product["IsReFire"], product["GoodsLevelID"], product["CreateTime"], product["UpdateTime"], product["UpdateUserID"], product["Remarks"]);
                row["CreateUserID"] = product["CreateUserID"];
                row["CreateUserName"] = _store.Find("User", "UserID", product["CreateUserID"])?["UserName"];
                row["SettlementFlag"] = product["SettlementFlag"];
                row["AccountDate"] = product["AccountDate"];
                if (!DataStore.Like(row["BarCode"], entity.BarCode)
                    || !IDListUtility.Contains(entity.ProductionLineIDS, row["ProductionLineID"])
                    || !IDListUtility.Contains(entity.GMouldTypeIDS, row["GMouldTypeID"])
                    || !IDListUtility.Contains(entity.GoodsIDS, row["GoodsID"])
                    || !IDListUtility.Contains(entity.GroutingLineIDS, row["GroutingLineID"])
                    || !Between(row["CreateTime"], entity.CreateTimeStart, entity.CreateTimeEnd)
                    || !Between(row["AccountDate"], entity.AccountDateStart, entity.AccountDateEnd)
                    || !DataStore.Like(row["GroutingLineName"], entity.GroutingLineName)
                    || !DataStore.Like(row["GroutingLineCode"], entity.GroutingLineCode)
                    || !DataStore.Like(row["GMouldTypeName"], entity.GMouldTypeName)
                    || !DataStore.Like(row["GoodsCode"], entity.GoodsCode)
                    || !DataStore.Like(row["GoodsName"], entity.GoodsName)
                    || !DataStore.Like(row["GoodsLevelName"], entity.GoodsLevelName)
                    || !DataStore.Like(row["GoodsLevelTypeName"], entity.GoodsLevelTypeName)
                    || !DataStore.Like(row["GroutingMouldCode"], entity.GroutingMouldCode)
                    || !DataStore.Like(row["Remarks"], entity.Remarks)
                    || !Between(row["GroutingDate"], entity.GroutingDateStart, entity.GroutingDateEnd)
                    || !DataStore.Like(row["UpdateUserName"], entity.UpdateUserName)
                    || !DataStore.Like(row["CreateUserName"], entity.CreateUserName)
                    || !Between(row["UpdateTime"], entity.UpdateTimeStart, entity.UpdateTimeEnd)
                    || !IDListUtility.Contains(entity.IsPublicBody, row["IsPublicBody"])
                    || !IDListUtility.Contains(entity.IsReFire, row["IsReFire"])
                    || !IDListUtility.Contains(entity.SettlementFlag, row["SettlementFlag"]))
                {
                    table.Rows.Remove(row);
                }
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 加入一行条码的注浆信息：产品、成型线及其生产线、成型线类型、模具、等级，创建者为注浆登记者
        /// </summary>
        private DataRow GroutingRow(DataTable table, object barCode, object detailID, object isPublicBody, object isReFire,
            object goodsLevelID, object createTime, object updateTime, object updateUserID, object remarks)
        {
            DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", detailID);
            DataRow daily = _store.Find("GroutingDaily", "GroutingDailyID", detail?["GroutingDailyID"]);
            DataRow line = _store.Find("GroutingLine", "GroutingLineID", daily?["GroutingLineID"]);
            DataRow goods = _store.Find("Goods", "GoodsID", detail?["GoodsID"]);
            DataRow productionLine = _store.Find("ProductionLine", "ProductionLineID",
                _store.Find("GroutingLineProductionLine", "GroutingLineID", line?["GroutingLineID"])?["ProductionLineID"]);
            DataRow level = _store.Find("GoodsLevel", "GoodsLevelID", goodsLevelID);
            DataRow levelType = _store.Find("GoodsLevelType", "GoodsLevelTypeID", level?["GoodsLevelTypeID"]);
            DataRow row = table.NewRow();
            row.ItemArray = new[] { barCode, goods?["GoodsID"], goods?["GoodsCode"], goods?["GoodsName"],
                productionLine?["ProductionLineID"], productionLine?["ProductionLineCode"], productionLine?["ProductionLineName"],
                isPublicBody, isReFire, level?["GoodsLevelName"], levelType?["GoodsLevelTypeName"], daily?["GroutingDailyID"],
                detailID, daily?["GroutingDate"], line?["GroutingLineID"], line?["GroutingLineCode"], line?["GroutingLineName"],
                line?["GMouldTypeID"], _store.Find("GMouldType", "GMouldTypeID", line?["GMouldTypeID"])?["GMouldTypeName"],
                line?["CanManyTimes"], detail?["GroutingLineDetailID"], detail?["GroutingMouldCode"], createTime ?? detail?["CreateTime"],
                daily?["CreateUserID"], _store.Find("User", "UserID", daily?["CreateUserID"])?["UserName"], updateTime, updateUserID,
                _store.Find("User", "UserID", updateUserID)?["UserName"], remarks ?? detail?["Remarks"] }
                .Select(v => v ?? DBNull.Value).ToArray();
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// 时间在起止时间之间（未指定的一端不限，两端都未指定时没有时间也可）
        /// </summary>
        private static bool Between(object value, DateTime? begin, DateTime? end)
        {
            return (!begin.HasValue || value is DateTime && (DateTime)value >= begin.Value) && (!end.HasValue || value is DateTime && (DateTime)value <= end.Value);
        }

        #endregion

        #region 成型工注浆次数统计

        /// <summary>
        /// 注浆日期在范围内、已注浆的注浆明细，按成型工、成型线和产品计数；按成型线、产品、工号的编码和产品类别查询
        /// </summary>
        public DataSet GetGroutingCountByUser(GroutingCountByUserEntity entity)
        {
            DataTable table = DataStore.NewTable("GroutingCount", "UserCode | UserName | GroutingLineCode | GoodsCode | GoodsName | GroutingCount:int");
            var counts = from detail in _store["GroutingDailyDetail"].Select("GroutingFlag = '1'")
                         let daily = _store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"])
                         let line = _store.Find("GroutingLine", "GroutingLineID", daily["GroutingLineID"])
                         let goods = _store.Find("Goods", "GoodsID", detail["GoodsID"])
                         let user = _store.Find("User", "UserID", detail["UserID"])
                         where Between(daily["GroutingDate"], entity.GroutingDateS, entity.GroutingDateE)
                             && DataStore.Like(line["GroutingLineCode"], entity.GroutingLineCode)
                             && DataStore.Like(goods["GoodsCode"], entity.GoodsCode)
                             && DataStore.Like(user["UserCode"], entity.UserCode)
                             && Convert.ToString(_store.Find("GoodsType", "GoodsTypeID", goods["GoodsTypeID"])?["GoodsTypeCode"]).StartsWith(entity.GoodsTypeCode ?? "")
                         group detail by new { user, line, goods } into g
                         orderby g.Key.user["UserCode"], g.Key.line["GroutingLineCode"], g.Key.goods["GoodsCode"]
                         select g;
            foreach (var g in counts)
            {
                table.Rows.Add(g.Key.user["UserCode"], g.Key.user["UserName"], g.Key.line["GroutingLineCode"],
                    g.Key.goods["GoodsCode"], g.Key.goods["GoodsName"], g.Count());
            }
            return new DataSet { Tables = { table } };
        }

        #endregion

        #region 半检

        /// <summary>
        /// 半检明细一览：按检验日期、产品、检验工号、成型工号、备注、半检类别和可查看的成型工查询
        /// </summary>
        public DataSet GetSearchSemiTestListModule(SemiTestDetailEntity entity)
        {
            DataTable table = DataStore.NewTable("SemiTestDetail", "SemiTestID:int | Semitestdetailid:int | TestUserID | Testdate:datetime"
                + " | SemiTestType | Remarks | GroutingUserID | GoodsTypeName | GoodsCode | GoodsName | GoodsSpecification | GoodsModel"
                + " | TestNum:int | ScrapNum:int | ScrapReason | Feedback");
            foreach (DataRow test in _store["SemiTest"].Select("ValueFlag = '1'", "TestDate, SemiTestID"))
            {
                if (!Between(test["TestDate"], entity.SemiTestDateStart, entity.SemiTestDateEnd)
                    || !IDListUtility.Contains(entity.TestUserIDS, test["TestUserID"])
                    || !DataStore.Like(test["Remarks"], entity.Remarks)
                    || (entity.SemiTestType != 0 && !entity.SemiTestType.Equals(test["SemiTestType"])))
                {
                    continue;
                }
                foreach (DataRow detail in SemiTestDetails(test["SemiTestID"]))
                {
                    DataRow goods = _store.Find("Goods", "GoodsID", detail["GoodsID"]);
                    if (IDListUtility.Contains(entity.GoodsIDS, detail["GoodsID"])
                        && IDListUtility.Contains(entity.GroutingUserIDS, detail["GroutingUserID"])
                        && IDListUtility.Contains(entity.UserPurviews, detail["GroutingUserID"]))
                    {
                        table.Rows.Add(test["SemiTestID"], detail["SemiTestDetailID"], UserCode(test["TestUserID"]), test["TestDate"],
                            Dictionary(test["SemiTestType"]), test["Remarks"], UserCode(detail["GroutingUserID"]), GoodsTypeName(goods),
                            goods?["GoodsCode"], goods?["GoodsName"], goods?["GoodsSpecification"], goods?["GoodsModel"],
                            detail["TestNum"], detail["ScrapNum"], detail["ScrapReason"], detail["Feedback"]);
                    }
                }
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 半检明细的缺陷：每缺陷一行，Col+缺陷位置ID列为该位置的数量合计；没有缺陷时为空表
        /// </summary>
        public DataSet SearchSemiTestDetailInfo(int semiTestDetailID)
        {
            DataTable table = DefectPivotTable("dictionaryvalue");
            AddDefectPivot(table, semiTestDetailID, row => { });
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 半检数据的明细及缺陷：每明细每缺陷一行（没有缺陷的明细为一行）
        /// </summary>
        public DataSet SearchSemiTestInfo(int semiTestID)
        {
            DataTable table = DefectPivotTable("SemiTestDate:datetime | UserCode | GoodsCode | GoodsName | GoodsSpecification | GoodsModel | GoodsTypeName | dictionaryvalue");
            DataRow test = _store.Find("SemiTest", "SemiTestID", semiTestID);
            foreach (DataRow detail in SemiTestDetails(semiTestID))
            {
                DataRow goods = _store.Find("Goods", "GoodsID", detail["GoodsID"]);
                object[] values = { test["TestDate"], UserCode(detail["GroutingUserID"]), goods?["GoodsCode"], goods?["GoodsName"],
                    goods?["GoodsSpecification"], goods?["GoodsModel"], GoodsTypeName(goods) };
                Action<DataRow> fill = row =>
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        row[i] = values[i] ?? DBNull.Value;
                    }
                };
                if (AddDefectPivot(table, (int)detail["SemiTestDetailID"], fill) == 0)
                {
                    DataRow row = table.NewRow();
                    fill(row);
                    table.Rows.Add(row);
                }
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 缺陷透视表：指定的列，加每个缺陷位置（TPC006）的Col+ID列
        /// </summary>
        private DataTable DefectPivotTable(string columns)
        {
            DataTable table = DataStore.NewTable("SemiTestDefect", columns);
            foreach (DataRow position in DictionaryRows("TPC006"))
            {
                table.Columns.Add("Col" + position["DictionaryID"], typeof(int));
            }
            return table;
        }

        /// <summary>
        /// 加入明细的每个缺陷一行（各位置的数量合计），返回加入的行数
        /// </summary>
        private int AddDefectPivot(DataTable table, int semiTestDetailID, Action<DataRow> fill)
        {
            var defects = _store.Rows("SemiTestDefect", "SemiTestDetailID", semiTestDetailID)
                .Where(r => "1".Equals(r["ValueFlag"])).GroupBy(r => r["DefectID"]).OrderBy(g => (int)g.Key).ToList();
            foreach (var defect in defects)
            {
                DataRow row = table.NewRow();
                fill(row);
                row["dictionaryvalue"] = Dictionary(defect.Key);
                foreach (var position in defect.GroupBy(r => "Col" + r["DefectPositionID"]).Where(p => table.Columns.Contains(p.Key)))
                {
                    row[position.Key] = position.Sum(r => (int)r["DefectNum"]);
                }
                table.Rows.Add(row);
            }
            return defects.Count;
        }

        /// <summary>
        /// 半检数据：表头（检验者为UserID）、明细（带产品）、全部明细的缺陷
        /// </summary>
        public DataSet GetSemiTestByID(int semiTestID)
        {
            DataTable header = DataStore.NewTable("SemiTest", "UserID:int | TestDate:datetime | Remarks | OPTimeStamp:datetime | SemiTestType:int | AuditStatus:int");
            DataTable details = DataStore.NewTable("SemiTestDetail", "SemiTestDetailID:int | GroutingUserID:int | GoodsID:int | GoodsCode | GoodsName"
                + " | GoodsSpecification | GoodsModel | GoodsTypeName | TestNum:int | ScrapNum:int | ScrapReason | Feedback");
            DataTable defects = DataStore.NewTable("SemiTestDefect", "SemiTestDetailID:int | DefectID:int | DefectPositionID:int | DefectNum:int");
            DataRow test = _store.Find("SemiTest", "SemiTestID", semiTestID);
            if (test != null && "1".Equals(test["ValueFlag"]))
            {
                header.Rows.Add(test["TestUserID"], test["TestDate"], test["Remarks"], test["OPTimeStamp"], test["SemiTestType"], test["AuditStatus"]);
                foreach (DataRow detail in SemiTestDetails(semiTestID))
                {
                    DataRow goods = _store.Find("Goods", "GoodsID", detail["GoodsID"]);
                    details.Rows.Add(detail["SemiTestDetailID"], detail["GroutingUserID"], detail["GoodsID"], goods?["GoodsCode"],
                        goods?["GoodsName"], goods?["GoodsSpecification"], goods?["GoodsModel"], GoodsTypeName(goods),
                        detail["TestNum"], detail["ScrapNum"], detail["ScrapReason"], detail["Feedback"]);
                    foreach (DataRow defect in _store.Rows("SemiTestDefect", "SemiTestDetailID", detail["SemiTestDetailID"]).Where(r => "1".Equals(r["ValueFlag"])))
                    {
                        defects.Rows.Add(defect["SemiTestDetailID"], defect["DefectID"], defect["DefectPositionID"], defect["DefectNum"]);
                    }
                }
            }
            return new DataSet { Tables = { header, details, defects } };
        }

        /// <summary>
        /// 新建半检数据（未审核），连同其明细和缺陷
        /// </summary>
        public string AddSemiTest(SemiTestEntity[] semiTests)
        {
            foreach (SemiTestEntity test in semiTests)
            {
                int semiTestID = _store.NextID("SemiTest", "SemiTestID");
                _store["SemiTest"].Rows.Add(semiTestID, test.TestUserID, test.TestDate, test.SemiTestType, test.Remarks, 0, NewTimeStamp(null), "1");
                foreach (SemiTestDetailEntity detail in test.SemiTestDetails ?? new List<SemiTestDetailEntity>())
                {
                    int detailID = _store.NextID("SemiTestDetail", "SemiTestDetailID");
                    _store["SemiTestDetail"].Rows.Add(detailID, semiTestID, detail.GroutingUserID, detail.GoodsID, detail.TestNum,
                        detail.ScrapNum, detail.ScrapReason, detail.Feedback, "1");
                    foreach (SemiTestDefectEntity defect in detail.SemiTestDefects ?? new List<SemiTestDefectEntity>())
                    {
                        _store["SemiTestDefect"].Rows.Add(_store.NextID("SemiTestDefect", "SemiTestDefectID"), detailID,
                            defect.DefectID, defect.DefectPositionID, defect.DefectNum, "1");
                    }
                }
            }
            _store.Data.AcceptChanges();
            return string.Empty;
        }

        /// <summary>
        /// 删除（无效化）半检数据及其明细和缺陷，返回删除的行数
        /// </summary>
        public int DeleteSemiTestDataByID(int semiTestID)
        {
            List<DataRow> rows = _store.Rows("SemiTest", "SemiTestID", semiTestID).ToList();
            foreach (DataRow detail in SemiTestDetails(semiTestID))
            {
                rows.Add(detail);
                rows.AddRange(_store.Rows("SemiTestDefect", "SemiTestDetailID", detail["SemiTestDetailID"]));
            }
            rows.RemoveAll(r => !"1".Equals(r["ValueFlag"]));
            rows.ForEach(r => r["ValueFlag"] = "0");
            _store.Data.AcceptChanges();
            return rows.Count;
        }

        /// <summary>
        /// 半检数据不存在、已删除或时间戳不同时为-1，否则为1
        /// </summary>
        public int ValidateOPTimeStamp(int semiTestID, DateTime opTimeStamp)
        {
            DataRow test = _store.Find("SemiTest", "SemiTestID", semiTestID);
            return test != null && "1".Equals(test["ValueFlag"]) && opTimeStamp.Equals(test["OPTimeStamp"]) ? 1 : -1;
        }

        /// <summary>
        /// 半检数据一览：按检验日期、备注、检验工号、半检类别查询，带审核状态
        /// </summary>
        public DataSet SearchSemiTestList(SemiTestEntity entity)
        {
            DataTable table = DataStore.NewTable("SemiTest", "SemiTestID:int | UserCode | TestDate:datetime | SemiTestType | Remarks | 审核状态 | OPTimeStamp:datetime");
            foreach (DataRow test in _store["SemiTest"].Select("ValueFlag = '1'", "TestDate, SemiTestID"))
            {
                DateTime testDate = (DateTime)test["TestDate"];
                if (testDate >= entity.beginDate && testDate < entity.endDate
                    && DataStore.Like(test["Remarks"], entity.Remarks)
                    && (entity.TestUserID == 0 || entity.TestUserID.Equals(test["TestUserID"]))
                    && (entity.SemiTestType == 0 || entity.SemiTestType.Equals(test["SemiTestType"]))
                    && IDListUtility.Contains(entity.TestUserIDS, test["TestUserID"]))
                {
                    table.Rows.Add(test["SemiTestID"], UserCode(test["TestUserID"]), testDate, Dictionary(test["SemiTestType"]),
                        test["Remarks"], new[] { "未审核", "审核通过", "审核不通过" }[(int)test["AuditStatus"]], test["OPTimeStamp"]);
                }
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 审核半检数据，更新时间戳，返回更新的行数
        /// </summary>
        public int UpdateSemiTestByID(int semiTestID, int auditStatus)
        {
            DataRow test = _store.Rows("SemiTest", "SemiTestID", semiTestID).FirstOrDefault(r => "1".Equals(r["ValueFlag"]));
            if (test == null)
            {
                return 0;
            }
            test["AuditStatus"] = auditStatus;
            test["OPTimeStamp"] = NewTimeStamp(test["OPTimeStamp"]);
            _store.Data.AcceptChanges();
            return 1;
        }

        /// <summary>
        /// 新的时间戳：到秒的现在时间，且晚于原来的时间戳
        /// </summary>
        private static DateTime NewTimeStamp(object old)
        {
            DateTime now = DateTime.Now;
            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            return old is DateTime && (DateTime)old >= now ? ((DateTime)old).AddSeconds(1) : now;
        }

        /// <summary>
        /// 半检数据的有效明细
        /// </summary>
        private IEnumerable<DataRow> SemiTestDetails(object semiTestID)
        {
            return _store.Rows("SemiTestDetail", "SemiTestID", semiTestID).Where(r => "1".Equals(r["ValueFlag"]));
        }

        private object UserCode(object userID)
        {
            return _store.Find("User", "UserID", userID)?["UserCode"];
        }

        private object GoodsTypeName(DataRow goods)
        {
            return _store.Find("GoodsType", "GoodsTypeID", goods?["GoodsTypeID"])?["GoodsTypeName"];
        }

        /// <summary>
        /// 数据字典的值
        /// </summary>
        private object Dictionary(object dictionaryID)
        {
            return _store["DataDictionary"].Rows.Cast<DataRow>()
                .FirstOrDefault(r => Convert.ToString(r["DictionaryID"]) == Convert.ToString(dictionaryID))?["DictionaryValue"];
        }

        /// <summary>
        /// 某类的有效数据字典，按显示顺序
        /// </summary>
        private DataRow[] DictionaryRows(string dictionaryType)
        {
            return _store["DataDictionary"].Select("DictionaryType = '" + dictionaryType + "' AND ValueFlag = '1'", "DisplayNo");
        }

        #endregion
    }
}
