// Stand-in for the absent WCF server: the methods of IPMModuleService for the in-production count
// sheets, the grouting info of a barcode, the damaged-blank cancel, the public blank, and the
// clearing and restoring of in-production leftovers, computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务的替代实现：在产盘点、注浆信息、损坯撤销、公坯、在产残留数据的清除与恢复
    /// </summary>
    public partial class PMModuleService
    {
        /// <summary>
        /// 损坯的产品等级类别
        /// </summary>
        private const int DamagedBlank = 8;

        private static object LoginUserID
        {
            get { return LogInUserInfo.CurrentUser?.CurrentUserEntity?.UserID; }
        }

        #region 盘点单

        /// <summary>
        /// 有效的盘点单：种类0为在产盘点单，1为坯体盘点单
        /// </summary>
        public DataSet GetInCheckedData(int checkType)
        {
            DataTable table = DataStore.NewTable("InChecked", "InCheckedID:int | InCheckedNo | InCheckedName");
            string name = checkType == 1 ? "GBChecked" : "InChecked";
            foreach (DataRow row in _store[name].Select("ValueFlag = '1'", name + "No"))
            {
                table.Rows.Add(row[name + "ID"], row[name + "No"], row[checkType == 1 ? "GBCheckName" : "InCheckedName"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 在产盘点单的盘点人员
        /// </summary>
        public DataSet GetInCheckedUserList(int inCheckedID)
        {
            return new DataSet { Tables = { CheckedUsers("InCheckedUser", "InCheckedID", inCheckedID) } };
        }

        /// <summary>
        /// 盘点单的盘点人员（UserID、UserCode、UserName）
        /// </summary>
        internal DataTable CheckedUsers(string tableName, string keyColumn, int id)
        {
            DataTable table = DataStore.NewTable("CheckedUser", "UserID:int | UserCode | UserName");
            foreach (DataRow link in _store.Rows(tableName, keyColumn, id))
            {
                DataRow user = _store.Find("User", "UserID", link["UserID"]);
                table.Rows.Add(user["UserID"], user["UserCode"], user["UserName"]);
            }
            return table;
        }

        /// <summary>
        /// 替换盘点单的盘点人员（表中UserID不为空的行，不论行状态）
        /// </summary>
        internal void SetCheckedUsers(string tableName, string keyColumn, int id, DataTable users)
        {
            foreach (DataRow link in _store.Rows(tableName, keyColumn, id))
            {
                link.Delete();
            }
            _store[tableName].AcceptChanges();
            foreach (DataRow user in users.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && !r.IsNull("UserID")))
            {
                if (_store.Rows(tableName, keyColumn, id).All(r => !user["UserID"].Equals(r["UserID"])))
                {
                    _store[tableName].Rows.Add(id, user["UserID"]);
                }
            }
            _store[tableName].AcceptChanges();
        }

        /// <summary>
        /// 新的盘点单号：前缀＋日期＋当日序号
        /// </summary>
        internal string NewCheckedNo(string tableName, string prefix)
        {
            string head = prefix + DateTime.Today.ToString("yyyyMMdd");
            int count = _store[tableName].Rows.Cast<DataRow>().Count(r => Convert.ToString(r[tableName + "No"]).StartsWith(head));
            return head + (count + 1).ToString("000");
        }

        /// <summary>
        /// 保存在产盘点单：新建时登记盘点单、盘点人员，并把符合条件（完成工序、完成时间、产品、
        /// 产品类别）的在产产品作为盘点明细；编辑时只更新名称、备注和盘点人员。返回盘点单ID
        /// </summary>
        public int SaveInChecked(InProductionEntity[] inProductionEntitys, string remarks)
        {
            InProductionEntity sheet = inProductionEntitys[0];
            int id = sheet.ReworkProcedureID.GetValueOrDefault();
            if (id > 0)
            {
                DataRow row = _store.Find("InChecked", "InCheckedID", id);
                if (row == null)
                {
                    return 0;
                }
                row["InCheckedName"] = sheet.CompleteProcedureName;
                row["Remarks"] = remarks;
            }
            else
            {
                id = _store.NextID("InChecked", "InCheckedID");
                _store["InChecked"].Rows.Add(id, NewCheckedNo("InChecked", "PD"), sheet.CompleteProcedureName, remarks,
                    sheet.ProcedureIDS, sheet.StartCompleteDate, sheet.EndCompleteDate, sheet.GoodsCodeList, sheet.GoodsTypeCode,
                    DateTime.Now, LoginUserID, "1");
                string[] procedures = IDs(sheet.ProcedureIDS);
                string[] goodsIDs = IDs(sheet.GoodsCodeList);
                foreach (DataRow piece in _store["InProduction"].Select("", "BarCode"))
                {
                    DataRow goods = GoodsOf(piece);
                    if ((procedures.Length == 0 || procedures.Contains(Convert.ToString(piece["ProcedureID"])))
                        && InTime(piece["ProcedureTime"], sheet.StartCompleteDate, sheet.EndCompleteDate)
                        && (goodsIDs.Length == 0 || goodsIDs.Contains(Convert.ToString(goods?["GoodsID"])))
                        && OfGoodsType(goods, sheet.GoodsTypeCode))
                    {
                        _store["InCheckedDetail"].Rows.Add(id, piece["BarCode"], "0", null, null, "0");
                    }
                }
            }
            SetCheckedUsers("InCheckedUser", "InCheckedID", id, sheet.UserTable);
            _store.Data.AcceptChanges();
            return id;
        }

        /// <summary>
        /// 扫描盘点：盘点明细中的条码记为本人盘点；不在明细中的在产条码记为盘盈
        /// </summary>
        public int UpdateInChecked(int inCheckedID, string barCode)
        {
            if (_store.Find("InProduction", "BarCode", barCode) == null)
            {
                return -2;
            }
            DataRow detail = _store.Rows("InCheckedDetail", "InCheckedID", inCheckedID)
                .FirstOrDefault(r => barCode.Equals(r["BarCode"]));
            if (detail == null)
            {
                _store["InCheckedDetail"].Rows.Add(inCheckedID, barCode, "1", LoginUserID, DateTime.Now, "1");
                return 10;
            }
            if ("1".Equals(detail["InCheckedFlag"]))
            {
                bool mine = detail["InCheckedUserID"].Equals(LoginUserID);
                return "1".Equals(detail["SurplusFlag"]) ? (mine ? -25 : -23) : (mine ? -24 : -22);
            }
            detail["InCheckedFlag"] = "1";
            detail["InCheckedUserID"] = LoginUserID;
            detail["InCheckedTime"] = DateTime.Now;
            return 1;
        }

        #endregion

        #region 条码的注浆信息、损坯撤销、公坯设定

        /// <summary>
        /// 损坯撤销：有效的损坯记录作废，产品从回收站回到在产
        /// </summary>
        public ServiceResultEntity AddCancelScrapProduction(string barCode)
        {
            DataRow scrap = _store.Rows("ScrapProduct", "BarCode", barCode)
                .FirstOrDefault(r => "1".Equals(r["ValueFlag"]) && DamagedBlank.Equals(r["GoodsLevelTypeID"]));
            if (scrap == null)
            {
                return new ServiceResultEntity { Result = -1 };
            }
            if (1.Equals(scrap["SettlementFlag"]))
            {
                return new ServiceResultEntity { Result = -200, Message = "此产品的损坯已经结算，不能撤销。" };
            }
            DataRow trash = _store.Find("InProductionTrash", "BarCode", barCode);
            if (trash == null)
            {
                return new ServiceResultEntity { Result = 0 };
            }
            scrap["ValueFlag"] = "0";
            Move(trash, "InProduction", null);
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Result = 1 };
        }

        /// <summary>
        /// 公坯设定：在产产品标识为公坯
        /// </summary>
        public int AddPublicBodyProduct(string barCode)
        {
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            if (piece == null)
            {
                return -1;
            }
            if ("1".Equals(piece["IsPublicBody"]))
            {
                return -2;
            }
            piece["IsPublicBody"] = "1";
            _store.Data.AcceptChanges();
            return 1;
        }

        #endregion

        #region 在产残留数据的清除与恢复

        /// <summary>
        /// 在产产品（不限条件的项目为null）
        /// </summary>
        public ServiceResultEntity GetPM2108Data(RPT010401_SE se)
        {
            return Pieces("InProduction", r => Matches(r, se.ProductionLineIDS, se.ProcedureIDS, se.UpdateTimeStart, se.UpdateTimeEnd, se.Barcode));
        }

        /// <summary>
        /// 清除选定的在产产品：有返工产品时为-1，有报损待审产品时为-2，否则移入在产临时表
        /// </summary>
        public int SaveClearInproduction(string barCodes)
        {
            DataRow[] pieces = Codes(barCodes).Select(c => _store.Find("InProduction", "BarCode", c)).Where(r => r != null).ToArray();
            if (pieces.Any(r => "1".Equals(r["IsReworkFlag"])))
            {
                return -1;
            }
            if (pieces.Any(PendingScrap))
            {
                return -2;
            }
            return ToTmp(pieces, "0");
        }

        /// <summary>
        /// 清除符合条件的在产产品（返工、报损待审的产品除外）
        /// </summary>
        public int SaveClearAllInproduction(RPT010401_SE se)
        {
            return ToTmp(_store["InProduction"].Select().Where(r => Matches(r, se.ProductionLineIDS, se.ProcedureIDS, se.UpdateTimeStart, se.UpdateTimeEnd, se.Barcode)
                && !(se.IsReworkFlag == 0 && "1".Equals(r["IsReworkFlag"])) && !PendingScrap(r)).ToArray(), "0");
        }

        /// <summary>
        /// 在产回收站的产品
        /// </summary>
        public ServiceResultEntity GetPM2110Data(FPM2110_SE se)
        {
            return Pieces("InProductionTrash", r => TrashMatches(r, se));
        }

        /// <summary>
        /// 清除选定的在产回收站产品（移入在产临时表）
        /// </summary>
        public int SaveClearInproductionTrash(string barCodes)
        {
            return ToTmp(Codes(barCodes).Select(c => _store.Find("InProductionTrash", "BarCode", c)).Where(r => r != null).ToArray(), "1");
        }

        /// <summary>
        /// 清除符合条件的在产回收站产品
        /// </summary>
        public int SaveClearAllInproductionTrash(FPM2110_SE se)
        {
            return ToTmp(_store["InProductionTrash"].Select().Where(r => TrashMatches(r, se)).ToArray(), "1");
        }

        /// <summary>
        /// 在产临时表中该来源（0 在产，1 回收站）的清除数据
        /// </summary>
        public ServiceResultEntity GetPM2112Data(FPM2112_SE se)
        {
            return Pieces("InProductionTmp", r => TmpMatches(r, se));
        }

        /// <summary>
        /// 恢复选定的清除数据：有不在在产临时表的条码时为-1；已回到来源表的条码不恢复
        /// </summary>
        public int ResetSelectedBarCode(string barCodes)
        {
            DataRow[] rows = Codes(barCodes).Select(c => _store.Find("InProductionTmp", "BarCode", c)).ToArray();
            return rows.Any(r => r == null) ? -1 : Restore(rows);
        }

        /// <summary>
        /// 恢复符合条件的清除数据
        /// </summary>
        public int ResetAllInproductionTmp(FPM2112_SE se)
        {
            return Restore(_store["InProductionTmp"].Select().Where(r => TmpMatches(r, se)).ToArray());
        }

        /// <summary>
        /// 彻底删除选定的清除数据
        /// </summary>
        public int SaveClearInproductionTmp(string barCodes)
        {
            return Delete(Codes(barCodes).Select(c => _store.Find("InProductionTmp", "BarCode", c)).Where(r => r != null).ToArray());
        }

        /// <summary>
        /// 彻底删除符合条件的清除数据
        /// </summary>
        public int SaveClearAllInproductionTmp(FPM2112_SE se)
        {
            return Delete(_store["InProductionTmp"].Select().Where(r => TmpMatches(r, se)).ToArray());
        }

        private bool TrashMatches(DataRow row, FPM2110_SE se)
        {
            return Matches(row, se.ProductionLineIDS, se.ProcedureIDS, se.UpdateTimeStart, se.UpdateTimeEnd, se.Barcode)
                && DataStore.InDays(row["ScrapDate"], se.ScrapDataStart, se.ScrapDataEnd)
                && (se.GooddLevelTypeID.GetValueOrDefault(-100) == -100 || se.GooddLevelTypeID.Value.Equals(row["GoodsLevelTypeID"]));
        }

        private bool TmpMatches(DataRow row, FPM2112_SE se)
        {
            return Convert.ToString(se.TrashFlag).Equals(row["TrashFlag"]) && TrashMatches(row, se)
                && InTime(row["DeletedTime"], se.DeletedTimeStart, se.DeletedTimeEnd);
        }

        /// <summary>
        /// 生产线、完成工序（以逗号分隔的ID）、完成时间和条码的条件
        /// </summary>
        private bool Matches(DataRow row, string lineIDs, string procedureIDs, DateTime? begin, DateTime? end, string barCode)
        {
            string[] lines = IDs(lineIDs), procedures = IDs(procedureIDs);
            return (lines.Length == 0 || lines.Contains(Convert.ToString(row["ProductionLineID"])))
                && (procedures.Length == 0 || procedures.Contains(Convert.ToString(row["ProcedureID"])))
                && InTime(row["ProcedureTime"], begin, end) && DataStore.Like(row["BarCode"], barCode);
        }

        /// <summary>
        /// 有报损待审（未审核）的废弃产品记录
        /// </summary>
        private bool PendingScrap(DataRow piece)
        {
            return _store.Rows("ScrapProduct", "BarCode", piece["BarCode"]).Any(s => "1".Equals(s["ValueFlag"]) && 0.Equals(s["AuditStatus"]));
        }

        /// <summary>
        /// 移入在产临时表（记下来源、删除时间和删除者），返回件数
        /// </summary>
        private int ToTmp(DataRow[] rows, string trashFlag)
        {
            foreach (DataRow row in rows)
            {
                Move(row, "InProductionTmp", tmp =>
                {
                    tmp["TrashFlag"] = trashFlag;
                    tmp["DeletedTime"] = DateTime.Now;
                    tmp["DeletedUserID"] = LoginUserID;
                });
            }
            _store.Data.AcceptChanges();
            return rows.Length;
        }

        /// <summary>
        /// 清除数据回到其来源表（已在来源表的条码除外），返回件数
        /// </summary>
        private int Restore(DataRow[] rows)
        {
            int count = 0;
            foreach (DataRow row in rows)
            {
                string source = "1".Equals(row["TrashFlag"]) ? "InProductionTrash" : "InProduction";
                if (_store.Find(source, "BarCode", row["BarCode"]) == null)
                {
                    Move(row, source, null);
                    count++;
                }
            }
            _store.Data.AcceptChanges();
            return count;
        }

        private int Delete(DataRow[] rows)
        {
            foreach (DataRow row in rows)
            {
                row.Delete();
            }
            _store.Data.AcceptChanges();
            return rows.Length;
        }

        /// <summary>
        /// 把行移到另一表（同名的列复制值）
        /// </summary>
        private void Move(DataRow row, string tableName, Action<DataRow> set)
        {
            DataTable table = _store[tableName];
            DataRow copy = table.NewRow();
            foreach (DataColumn column in row.Table.Columns)
            {
                if (table.Columns.Contains(column.ColumnName))
                {
                    copy[column.ColumnName] = row[column];
                }
            }
            set?.Invoke(copy);
            table.Rows.Add(copy);
            row.Delete();
        }

        /// <summary>
        /// 在产、回收站或临时表的产品一览（Sel为"0"），按条码
        /// </summary>
        private ServiceResultEntity Pieces(string tableName, Func<DataRow, bool> filter)
        {
            DataTable table = DataStore.NewTable("InProduction", "Sel | BarCode | GoodsID:int | GoodsCode | GoodsName | ProductionLineID:int"
                + " | ProductionLineName | CompleteProcedureID:int | CompleteProcedureName | SCRAPDATE:datetime | CreateTime:datetime"
                + " | UpdateTime:datetime | UserCode | inscrapflag | GoodsLevelName | GoodsLevelTypeName | GroutingLineID:int | GroutingLineCode | GMouldTypeName"
                + " | GroutingMouldCode | GroutingDate:datetime | GROUTINGCOUNT:int | GROUTINGUSERCODE | GroutingDailyID:int"
                + " | GroutingDailyDetailID:int | IsPublicBody | IsReFire | SPECIALREPAIRFLAG | IsReworkFlag");
            foreach (DataRow row in _store[tableName].Select("", "BarCode").Where(filter))
            {
                DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", row["GroutingDailyDetailID"]);
                DataRow daily = _store.Find("GroutingDaily", "GroutingDailyID", detail?["GroutingDailyID"]);
                DataRow line = _store.Find("GroutingLine", "GroutingLineID", daily?["GroutingLineID"]);
                DataRow goods = GoodsOf(row);
                DataRow level = GoodsLevelOf(row);
                DataRow last = _store.Rows("ProductionData", "BarCode", row["BarCode"])
                    .Where(d => d["ProcedureID"].Equals(row["ProcedureID"])).LastOrDefault();
                table.Rows.Add("0", row["BarCode"], goods?["GoodsID"], goods?["GoodsCode"], goods?["GoodsName"], row["ProductionLineID"],
                    _store.Find("ProductionLine", "ProductionLineID", row["ProductionLineID"])?["ProductionLineName"],
                    row["ProcedureID"], _store.Find("Procedure", "ProcedureID", row["ProcedureID"])?["ProcedureName"],
                    row.Table.Columns.Contains("ScrapDate") ? row["ScrapDate"] : null, detail?["DeliverTime"], row["ProcedureTime"],
                    _store.Find("User", "UserID", last?["UserID"])?["UserCode"], tableName == "InProduction" ? "0" : "1",
                    level?["GoodsLevelName"], _store.Find("GoodsLevelType", "GoodsLevelTypeID", level?["GoodsLevelTypeID"])?["GoodsLevelTypeName"],
                    line?["GroutingLineID"], line?["GroutingLineCode"], _store.Find("GMouldType", "GMouldTypeID", line?["GMouldTypeID"])?["GMouldTypeName"],
                    detail?["GroutingMouldCode"], daily?["GroutingDate"], detail?["GroutingCount"],
                    _store.Find("User", "UserID", detail?["UserID"])?["UserCode"], daily?["GroutingDailyID"], row["GroutingDailyDetailID"],
                    row.IsNull("IsPublicBody") ? "0" : row["IsPublicBody"], "0", "0", row.IsNull("IsReworkFlag") ? "0" : row["IsReworkFlag"]);
            }
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Data = new DataSet { Tables = { table } } };
        }

        #endregion

        #region 共通

        /// <summary>
        /// 产品的产品（经注浆明细）
        /// </summary>
        private DataRow GoodsOf(DataRow piece)
        {
            DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", piece["GroutingDailyDetailID"]);
            return _store.Find("Goods", "GoodsID", detail?["GoodsID"]);
        }

        /// <summary>
        /// 产品的分级：回收站的为其报损的分级，在产的（及从在产清除的）为最后的检验的分级
        /// </summary>
        private DataRow GoodsLevelOf(DataRow piece)
        {
            return _store.Find("GoodsLevel", "GoodsLevelID", piece.Table.Columns.Contains("GoodsLevelID") && !piece.IsNull("GoodsLevelID")
                ? piece["GoodsLevelID"] : CompleteRecord((string)piece["BarCode"])?["DefectFlagID"]);
        }

        /// <summary>
        /// 产品类别的编码以该编码开头（编码为空时不限）
        /// </summary>
        internal bool OfGoodsType(DataRow goods, string goodsTypeCode)
        {
            return string.IsNullOrEmpty(goodsTypeCode)
                || Convert.ToString(_store.Find("GoodsType", "GoodsTypeID", goods?["GoodsTypeID"])?["GoodsTypeCode"]).StartsWith(goodsTypeCode);
        }

        /// <summary>
        /// 以逗号分隔的ID或编码
        /// </summary>
        internal static string[] IDs(string list)
        {
            return (list ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        private static IEnumerable<string> Codes(string barCodes)
        {
            return IDs(barCodes).Distinct();
        }

        /// <summary>
        /// 时间在起止时间之间（未指定的一端不限）
        /// </summary>
        internal static bool InTime(object value, DateTime? begin, DateTime? end)
        {
            if (!begin.HasValue && !end.HasValue)
            {
                return true;
            }
            return value is DateTime time && (!begin.HasValue || time >= begin.Value) && (!end.HasValue || time <= end.Value);
        }

        #endregion
    }
}
