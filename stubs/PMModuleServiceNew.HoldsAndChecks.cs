// Stand-in for the absent WCF server: the HandleRequest routes of IPMModuleServiceNew for
// mould-opening scrap (F_PM_2901), product holds (F_PM_3001, F_PM_3002) and QA spot checks
// (F_PM_3101, F_PM_3102), computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class PMModuleServiceNew
    {
        #region 开模报损（F_PM_2901）

        /// <summary>
        /// 有效的开模（ScrapType为"0"）损坯原因
        /// </summary>
        private DataTable KmScrapReasons()
        {
            DataTable table = DataStore.NewTable("ScrapReason", "ScrapReasonID:int | ScrapReason");
            foreach (DataRow row in _store["ScrapReason"].Select("ValueFlag = '1' AND ScrapType = '0'", "ScrapReasonID"))
            {
                table.Rows.Add(row["ScrapReasonID"], row["ScrapReason"]);
            }
            return table;
        }

        /// <summary>
        /// 注浆明细的有效且未撤销的开模报损，没有时为null
        /// </summary>
        private DataRow KmScrap(DataRow detail)
        {
            return _store.Rows("GroutingScrapProduct", "GroutingDailyDetailID", detail["GroutingDailyDetailID"])
                .FirstOrDefault(r => "0".Equals(r["ScrapType"]) && "1".Equals(r["ValueFlag"]) && !"1".Equals(r["BackOutFlag"]));
        }

        /// <summary>
        /// 注浆明细有未撤销的报损（开模报损以外为成型报损）或审核通过的产品报损
        /// </summary>
        private bool ScrappedElsewhere(DataRow detail)
        {
            object id = detail["GroutingDailyDetailID"];
            return _store.Rows("GroutingScrapProduct", "GroutingDailyDetailID", id).Any(r => "1".Equals(r["ValueFlag"]) && !"1".Equals(r["BackOutFlag"]))
                || _store.Rows("ScrapProduct", "GroutingDailyDetailID", id).Any(r => "1".Equals(r["ValueFlag"]) && 1.Equals(r["AuditStatus"]));
        }

        /// <summary>
        /// 开模报损的保存：各明细写入备注；有开模报损的，勾选时更新原因，取消勾选时撤销；
        /// 其他勾选的明细报损（须已注浆、未交坯、未在别处报损），取消勾选的损坯不再是损坯（须未交坯、未在别处报损）；
        /// 不能的列在Message中。已是损坯且仍勾选、但不能报损的不变
        /// </summary>
        private ServiceResultEntity GroutingScrapProduct_SaveScrapKm(ClientRequestEntity request)
        {
            List<string> refused = new List<string>();
            foreach (DataRow row in request.Data.Tables[1].Rows)
            {
                DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", Convert.ToInt32(row["GroutingDailyDetailID"]));
                if (detail == null)
                {
                    return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Failure, Result = -99, Message = "注浆明细不存在。" };
                }
                DataRow scrap = KmScrap(detail);
                bool ticked = "1".Equals(Convert.ToString(row["ScrapFlag"]));
                detail["Remarks"] = row["Remarks"];
                if (scrap != null && ticked)
                {
                    scrap["ScrapRreasonID"] = row["SReasonID"];
                    continue;
                }
                if (scrap != null)
                {
                    BackOutKmScrap(detail, scrap);
                    continue;
                }
                bool marked = "1".Equals(detail["ScrapFlag"]);
                string reason = marked && ScrappedElsewhere(detail) ? "已报损" : !"1".Equals(detail["GroutingFlag"]) ? "没有注浆"
                    : "1".Equals(detail["DeliverFlag"]) ? "已交坯" : null;
                // 未勾选的非损坯，和仍勾选但不能报损的损坯不变
                if (ticked ? marked && reason != null : !marked)
                {
                    continue;
                }
                if (reason != null)
                {
                    refused.Add(string.Format("模具【{0}】{1}", detail["GroutingMouldCode"], reason));
                    continue;
                }
                if (ticked)
                {
                    AddKmScrap(detail, row["SReasonID"], row["Remarks"]);
                }
                else
                {
                    detail["ScrapFlag"] = "0";
                }
            }
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = 1, Message = string.Join("；", refused) };
        }

        /// <summary>
        /// 注浆明细的开模报损，责任工号为其成型工号，责任员工为该工号下的员工；明细记为损坯
        /// </summary>
        private void AddKmScrap(DataRow detail, object reasonID, object remarks)
        {
            DataRow added = _store["GroutingScrapProduct"].NewRow();
            added["ScrapProductID"] = _store.NextID("GroutingScrapProduct", "ScrapProductID");
            added["GroutingDailyDetailID"] = detail["GroutingDailyDetailID"];
            added["GroutingDailyID"] = detail["GroutingDailyID"];
            added["BarCode"] = detail["BarCode"];
            added["GoodsID"] = detail["GoodsID"];
            added["ScrapType"] = "0";
            added["ScrapDate"] = DateTime.Now;
            added["ScrapRreasonID"] = reasonID;
            added["ResponUserID"] = detail["UserID"];
            added["AuditStatus"] = 1;
            added["BackOutFlag"] = "0";
            added["Remarks"] = remarks;
            added["CreateTime"] = DateTime.Now;
            added["CreateUserID"] = CurrentUserID;
            added["ValueFlag"] = "1";
            _store["GroutingScrapProduct"].Rows.Add(added);
            AddResponsibles(added, new HRModuleService(_store).SearchHrStaffInfo((int)detail["UserID"]).Tables[0]);
            detail["ScrapFlag"] = "1";
        }

        /// <summary>
        /// 撤销开模报损，注浆明细不再是损坯
        /// </summary>
        private void BackOutKmScrap(DataRow detail, DataRow scrap)
        {
            scrap["BackOutFlag"] = "1";
            scrap["BackOutTime"] = DateTime.Now;
            scrap["BackOutUserID"] = CurrentUserID;
            detail["ScrapFlag"] = "0";
        }

        #endregion

        #region 产品挂起（F_PM_3001、F_PM_3002）

        /// <summary>
        /// 挂起画面的行（扫描挂起的产品和撤销的挂起记录同一格式）
        /// </summary>
        private static DataTable SuspendTable()
        {
            return DataStore.NewTable("ProductSuspend", "Sel:int | ProductSuspendID:int | groutingdailydetailid:int"
                + " | SuspendProcedureID:int | BarCode | GoodsCode | GroutingDate:datetime | GroutingMouldCode | usercode"
                + " | procedurename | suspendprocedurename | CreateUserCode | Createtime:datetime | remarks");
        }

        /// <summary>
        /// 产品挂起一览：挂起和已撤销的挂起，按条码、说明（包含）和挂起时间（含两端）查询
        /// </summary>
        private ServiceResultEntity ProductSuspend_GetAllSuspendProduct(ClientRequestEntity request)
        {
            DataTable table = DataStore.NewTable("ProductSuspend", "BarCode | GoodsCode | GroutingDate:datetime | GroutingUserCode"
                + " | GroutingMouldCode | procedurename | suspendprocedurename | Createtime:datetime | CreateUserCode | remarks"
                + " | RevokeTime:datetime | RevokeUserCode");
            DateTime? from = (DateTime?)Value(request, "datefrom"), end = (DateTime?)Value(request, "dateend");
            foreach (DataRow hold in _store["ProductSuspend"].Select("", "CreateTime, ProductSuspendID"))
            {
                DateTime created = (DateTime)hold["CreateTime"];
                if (!DataStore.Like(hold["BarCode"], (string)Value(request, "barcode"))
                    || !DataStore.Like(hold["Remarks"], (string)Value(request, "remarks"))
                    || created < from || created > end)
                {
                    continue;
                }
                Piece p = PieceOf((string)hold["BarCode"]);
                table.Rows.Add(hold["BarCode"], p.Goods?["GoodsCode"], p.Daily["GroutingDate"], p.User?["UserCode"],
                    p.Detail["GroutingMouldCode"], CurrentProcedureName(hold["BarCode"]), ProcedureName(hold["SuspendProcedureID"]),
                    created, UserCode(hold["CreateUserID"]), hold["Remarks"], hold["RevokeTime"], UserCode(hold["RevokeUserID"]));
            }
            return Result(table);
        }

        /// <summary>
        /// 可挂起的工序：有效的工序
        /// </summary>
        private ServiceResultEntity F_PM_3002_GetSuspendProcedure(ClientRequestEntity request)
        {
            DataTable table = DataStore.NewTable("Procedure", "ProcedureID:int | ProcedureName");
            foreach (DataRow row in _store["Procedure"].Select("ValueFlag = '1'", "ProcedureID"))
            {
                table.Rows.Add(row["ProcedureID"], row["ProcedureName"]);
            }
            return Result(table);
        }

        /// <summary>
        /// 挂起的条码检查：须在产且未损坯，返回产品的一行（已选择），不能挂起时为空表和消息
        /// </summary>
        private ServiceResultEntity F_PM_3002_CheckSuspendBarcode(ClientRequestEntity request)
        {
            string barCode = (string)Value(request, "Barcode");
            DataTable table = SuspendTable();
            Piece p = PieceOf(barCode);
            string message = _store.Find("InProduction", "BarCode", barCode) == null ? "条码[{0}]不在产，不能挂起。"
                : "1".Equals(p.Detail["ScrapFlag"]) ? "条码[{0}]已损坯，不能挂起。" : null;
            if (message == null)
            {
                table.Rows.Add(1, null, p.Detail["GroutingDailyDetailID"], null, barCode, p.Goods?["GoodsCode"], p.Daily["GroutingDate"],
                    p.Detail["GroutingMouldCode"], p.User?["UserCode"], CurrentProcedureName(barCode));
            }
            ServiceResultEntity result = Result(table);
            result.Message = message == null ? null : string.Format(message, barCode);
            return result;
        }

        /// <summary>
        /// 撤销挂起的条码：该条码未撤销的挂起（每个挂起工序一行，已选择），没有时为空表和消息
        /// </summary>
        private ServiceResultEntity F_PM_3002_GetSuspendProduct(ClientRequestEntity request)
        {
            string barCode = (string)Value(request, "Barcode");
            DataTable table = SuspendTable();
            foreach (DataRow hold in ActiveHolds(barCode))
            {
                Piece p = PieceOf(barCode);
                table.Rows.Add(1, hold["ProductSuspendID"], hold["GroutingDailyDetailID"], hold["SuspendProcedureID"], barCode,
                    p.Goods?["GoodsCode"], p.Daily["GroutingDate"], p.Detail["GroutingMouldCode"], p.User?["UserCode"],
                    CurrentProcedureName(barCode), ProcedureName(hold["SuspendProcedureID"]), UserCode(hold["CreateUserID"]),
                    hold["CreateTime"], hold["Remarks"]);
            }
            ServiceResultEntity result = Result(table);
            result.Message = table.Rows.Count == 0 ? string.Format("条码[{0}]没有挂起记录。", barCode) : null;
            return result;
        }

        /// <summary>
        /// 挂起的保存：各产品在各工序（ProcedureIDS，逗号分隔）挂起；已在该工序挂起时Result为-1和消息，
        /// 不保存任何挂起；否则Result为挂起的件数
        /// </summary>
        private ServiceResultEntity F_PM_3002_SaveSuspendProduct(ClientRequestEntity request)
        {
            int[] procedureIDs = ((string)Value(request, "ProcedureIDS")).Split(',').Select(int.Parse).ToArray();
            DataRow[] rows = request.Data.Tables[0].Rows.Cast<DataRow>().ToArray();
            foreach (DataRow row in rows)
            {
                DataRow held = ActiveHolds((string)row["BarCode"]).FirstOrDefault(h => procedureIDs.Contains((int)h["SuspendProcedureID"]));
                if (held != null)
                {
                    return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = -1, Message = string.Format("条码[{0}]已在【{1}】挂起。", row["BarCode"], ProcedureName(held["SuspendProcedureID"])) };
                }
            }
            foreach (DataRow row in rows)
            {
                foreach (int procedureID in procedureIDs)
                {
                    _store["ProductSuspend"].Rows.Add(_store.NextID("ProductSuspend", "ProductSuspendID"), row["groutingdailydetailid"],
                        row["BarCode"], procedureID, Value(request, "Remarks"), DateTime.Now, CurrentUserID);
                }
            }
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = rows.Length * procedureIDs.Length };
        }

        /// <summary>
        /// 挂起的撤销：各挂起记录记下撤销时间和撤销人；已撤销时Result为-1和消息，不撤销任何挂起
        /// </summary>
        private ServiceResultEntity F_PM_3002_DeleteSuspendProduct(ClientRequestEntity request)
        {
            DataRow[] holds = request.Data.Tables[0].Rows.Cast<DataRow>()
                .Select(row => _store.Find("ProductSuspend", "ProductSuspendID", row["ProductSuspendID"])).ToArray();
            DataRow lifted = holds.FirstOrDefault(h => !h.IsNull("RevokeTime"));
            if (lifted != null)
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = -1, Message = string.Format("条码[{0}]在【{1}】的挂起已撤销。", lifted["BarCode"], ProcedureName(lifted["SuspendProcedureID"])) };
            }
            foreach (DataRow hold in holds)
            {
                hold["RevokeTime"] = DateTime.Now;
                hold["RevokeUserID"] = CurrentUserID;
            }
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = holds.Length };
        }

        /// <summary>
        /// 条码未撤销的挂起
        /// </summary>
        private IEnumerable<DataRow> ActiveHolds(string barCode)
        {
            return _store.Rows("ProductSuspend", "BarCode", barCode).Where(h => h.IsNull("RevokeTime"));
        }

        #endregion

        #region 品保抽查（F_PM_3101、F_PM_3102）

        /// <summary>
        /// 品保抽查一览：按条码、产品编码、抽查工号、抽查结果（包含）和抽查时间（开始≤时间＜结束）查询
        /// </summary>
        private ServiceResultEntity QASpotCheck_GetAllQASpotCheck(ClientRequestEntity request)
        {
            DataTable table = DataStore.NewTable("QASpotCheck", "BarCode | GoodsCode | GroutingDate:datetime | GroutingUserCode"
                + " | GroutingMouldCode | procedurename | checktime:datetime | CheckUserCode | remarks | currprocedurename | ddefectcode");
            DateTime? begin = (DateTime?)Value(request, "checktimebegin"), end = (DateTime?)Value(request, "checktimeend");
            foreach (DataRow check in _store["QASpotCheck"].Select("", "CheckTime, QASpotCheckID"))
            {
                DateTime time = (DateTime)check["CheckTime"];
                Piece p = PieceOf((string)check["BarCode"]);
                if (!DataStore.Like(check["BarCode"], (string)Value(request, "barcode"))
                    || !DataStore.Like(p.Goods?["GoodsCode"], (string)Value(request, "goodscode"))
                    || !DataStore.Like(UserCode(check["CheckUserID"]), (string)Value(request, "usercode"))
                    || !DataStore.Like(check["Remarks"], (string)Value(request, "remarks"))
                    || time < begin || time >= end)
                {
                    continue;
                }
                table.Rows.Add(check["BarCode"], p.Goods?["GoodsCode"], p.Daily["GroutingDate"], p.User?["UserCode"],
                    p.Detail["GroutingMouldCode"], ProcedureName(check["ProcedureID"]), time, UserCode(check["CheckUserID"]),
                    check["Remarks"], CurrentProcedureName(check["BarCode"]), InspectionDefectCodes(check["BarCode"]));
            }
            return Result(table);
        }

        /// <summary>
        /// 抽查的条码：在产的产品的一行（当前工序、检验的缺陷），不在产时为空表和消息
        /// </summary>
        private ServiceResultEntity QASpotCheck_CheckQASpotCheckBarcode(ClientRequestEntity request)
        {
            string barCode = (string)Value(request, "BarCode");
            DataTable table = DataStore.NewTable("QASpotCheck", "BarCode | GoodsCode | GoodsName | GroutingDate:datetime"
                + " | GroutingUserCode | GroutingMouldCode | procedurename | ddefectcode");
            if (_store.Find("InProduction", "BarCode", barCode) == null)
            {
                ServiceResultEntity refused = Result(table);
                refused.Message = string.Format("条码[{0}]不在产，不能抽查。", barCode);
                return refused;
            }
            Piece p = PieceOf(barCode);
            table.Rows.Add(barCode, p.Goods?["GoodsCode"], p.Goods?["GoodsName"], p.Daily["GroutingDate"], p.User?["UserCode"],
                p.Detail["GroutingMouldCode"], CurrentProcedureName(barCode), InspectionDefectCodes(barCode));
            return Result(table);
        }

        /// <summary>
        /// 抽查的保存：在产品的当前工序记下抽查结果（Remarks）、时间和抽查人，Result为新的ID；
        /// 不在产时Result为-1和消息
        /// </summary>
        private ServiceResultEntity QASpotCheck_SaveQASpotCheck(ClientRequestEntity request)
        {
            string barCode = (string)Value(request, "BarCode");
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            if (piece == null)
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = -1, Message = string.Format("条码[{0}]不在产，不能抽查。", barCode) };
            }
            int id = _store.NextID("QASpotCheck", "QASpotCheckID");
            _store["QASpotCheck"].Rows.Add(id, barCode, piece["ProcedureID"], DateTime.Now, CurrentUserID, Value(request, "Remarks"));
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = id };
        }

        /// <summary>
        /// 条码在检验工序（ModelType为5）记下的缺陷编码（逗号分隔）
        /// </summary>
        private string InspectionDefectCodes(object barCode)
        {
            return string.Join(",", _store.Rows("ProductionData", "BarCode", barCode)
                .Where(d => 5.Equals(_store.Find("Procedure", "ProcedureID", d["ProcedureID"])?["ModelType"]))
                .SelectMany(d => _store.Rows("ProductionDefect", "ProductionDataID", d["ProductionDataID"]))
                .Select(d => _store.Find("Defect", "DefectID", d["DefectID"])?["DefectCode"]).Distinct());
        }

        #endregion

        #region 共通

        /// <summary>
        /// 条码的注浆明细及其关联的数据
        /// </summary>
        private Piece PieceOf(string barCode)
        {
            return Pieces().FirstOrDefault(p => barCode.Equals(p.Detail["BarCode"]));
        }

        private string ProcedureName(object procedureID)
        {
            return (string)_store.Find("Procedure", "ProcedureID", procedureID)?["ProcedureName"];
        }

        /// <summary>
        /// 在产的条码的当前工序名称，不在产时为null
        /// </summary>
        private string CurrentProcedureName(object barCode)
        {
            return ProcedureName(_store.Find("InProduction", "BarCode", barCode)?["ProcedureID"]);
        }

        private string UserCode(object userID)
        {
            return (string)_store.Find("User", "UserID", userID)?["UserCode"];
        }

        #endregion
    }
}
