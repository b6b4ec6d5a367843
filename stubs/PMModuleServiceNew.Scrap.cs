// Stand-in for the absent WCF server: the HandleRequest routes of the grouting scrap reports
// (成型报损), computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务（新）的替代实现：成型报损
    /// </summary>
    public partial class PMModuleServiceNew
    {
        #region 成型报损

        /// <summary>
        /// 有效的成型报损（含已撤销的）：按条件（文本为包含，报损日期按日，审核状态、ID为相等）查询，报损日期新的在前；
        /// IsSearchStaff时第二个表为其责任员工
        /// </summary>
        private ServiceResultEntity GroutingScrapProduct_GetGroutingScrapProduct(ClientRequestEntity request)
        {
            DataTable table = DataStore.NewTable("GroutingScrapProduct", "ScrapProductID:int | BarCode | GoodsID:int | GoodsCode | GoodsName"
                + " | GroutingDailyID:int | GroutingDailyDetailID:int | GroutingDate:datetime | GroutingUserCode | GroutingLineID:int"
                + " | GroutingLineCode | GroutingLineName | GMouldTypeID:int | GroutingLineDetailID:int | GroutingMouldCode | MouldCode"
                + " | ScrapDate:datetime | ScrapType | ScrapTypeName | ScrapRreasonID:int | ScrapReason | Rreason | ResponUserID:int"
                + " | ResponUserCode | ResponUserName | UserID:int | UserCode | UserName | Remarks | AuditStatus:int | AuditStatusName"
                + " | Auditor:int | AuditDate:datetime | AuditOpinion | UName | BackOutFlag | BackOutTime:datetime | BackOutUserCode"
                + " | GoodsLevelID:int | GoodsLevelTypeID:int | ResponType:int | ProductionLineID:int | ProductionLineCode | ProductionLineName"
                + " | ProcedureID:int | SettlementFlag:int | AccountID:int | ValueFlag | OPTimeStamp:datetime");
            DateTime? begin = Day(request, "ScrapDateStart"), end = Day(request, "ScrapDateEnd");
            object id = Value(request, "ScrapProductID"), status = Value(request, "AuditStatus");
            foreach (DataRow scrap in _store["GroutingScrapProduct"].Select("ValueFlag = '1'", "ScrapDate DESC"))
            {
                DataRow row = table.NewRow();
                ScrapGrouting.Fill(_store, _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", scrap["GroutingDailyDetailID"]), row);
                foreach (string column in new[] { "ScrapProductID", "BarCode", "ScrapDate", "ScrapType", "ScrapRreasonID", "ResponUserID",
                    "Remarks", "AuditStatus", "Auditor", "AuditDate", "AuditOpinion", "BackOutFlag", "BackOutTime", "GoodsLevelID",
                    "SettlementFlag", "AccountID", "ValueFlag", "OPTimeStamp" })
                {
                    row[column] = scrap[column];
                }
                row["ScrapTypeName"] = "0".Equals(scrap["ScrapType"]) ? "开模" : "成型";
                row["ScrapReason"] = row["Rreason"] = _store.Find("ScrapReason", "ScrapReasonID", scrap["ScrapRreasonID"])?["ScrapReason"] ?? DBNull.Value;
                DataRow user = _store.Find("User", "UserID", scrap["ResponUserID"]);
                row["ResponUserCode"] = row["UserCode"] = user?["UserCode"] ?? DBNull.Value;
                row["ResponUserName"] = row["UserName"] = user?["UserName"] ?? DBNull.Value;
                row["UserID"] = scrap["ResponUserID"];
                row["AuditStatusName"] = _store.Find("AuditStatus", "AuditStatusID", scrap["AuditStatus"])?["AuditStatusName"] ?? DBNull.Value;
                row["UName"] = _store.Find("User", "UserID", scrap["Auditor"])?["UserName"] ?? DBNull.Value;
                row["BackOutUserCode"] = _store.Find("User", "UserID", scrap["BackOutUserID"])?["UserCode"] ?? DBNull.Value;
                row["GoodsLevelTypeID"] = _store.Find("GoodsLevel", "GoodsLevelID", scrap["GoodsLevelID"])?["GoodsLevelTypeID"] ?? DBNull.Value;
                // 成型报损的责任为责任工号下的员工（无责任工序）
                row["ResponType"] = 2;
                if ((id == null || Same(id, row["ScrapProductID"])) && (status == null || Same(status, row["AuditStatus"]))
                    && DataStore.InDays(row["ScrapDate"], begin, end)
                    && new[] { "GroutingUserCode", "BarCode", "ResponUserCode", "GoodsCode", "GoodsName", "Remarks", "Rreason" }
                        .All(c => DataStore.Like(row[c], Text(request, c))))
                {
                    table.Rows.Add(row);
                }
            }
            if (!true.Equals(Value(request, "IsSearchStaff")))
            {
                return Result(table);
            }
            DataTable staff = DataStore.NewTable("Staff", "UserSelected:int | UJobsName | StaffCode | Staffname | Jobsname | Jobs:int | StaffID:int | StaffStatus:int | UJobsId:int");
            foreach (DataRow person in _store.Rows("GroutingScrapResponsible", "ScrapProductID", id).Where(r => "1".Equals(r["ValueFlag"])))
            {
                DataRow member = _store.Find("Staff", "StaffID", person["StaffID"]);
                staff.Rows.Add(1, _store.Find("Jobs", "JobsID", person["UJobsID"])?["JobsName"], member["StaffCode"], member["StaffName"],
                    _store.Find("Jobs", "JobsID", person["Jobs"])?["JobsName"], person["Jobs"], person["StaffID"], person["StaffStatus"], person["UJobsID"]);
            }
            return Result(table, staff);
        }

        /// <summary>
        /// 条码的注浆明细（注浆、交坯、损坯标识为"0"/"1"），没有时为空表
        /// </summary>
        private ServiceResultEntity GroutingScrapProduct_GetGroutingDailyDetail(ClientRequestEntity request)
        {
            string barCode = Text(request, "BarCode");
            DataTable table = DataStore.NewTable("GroutingDailyDetail", "BarCode | GroutingFlag | DeliverFlag | ScrapFlag | GoodsID:int | GoodsCode"
                + " | GoodsName | GroutingDailyID:int | GroutingDailyDetailID:int | GroutingDate:datetime | GroutingLineID:int | GroutingLineCode"
                + " | GroutingLineName | GMouldTypeID:int | GroutingLineDetailID:int | GroutingMouldCode | MouldCode | GroutingUserID:int"
                + " | GroutingUserCode | GroutingNum:int");
            DataRow detail = Detail(barCode);
            if (detail != null)
            {
                DataRow row = table.NewRow();
                ScrapGrouting.Fill(_store, detail, row);
                row["BarCode"] = detail["BarCode"];
                row["GroutingFlag"] = detail["GroutingFlag"];
                row["DeliverFlag"] = detail["DeliverFlag"];
                row["ScrapFlag"] = detail["ScrapFlag"];
                table.Rows.Add(row);
            }
            return Result(table);
        }

        /// <summary>
        /// 成型报损的保存。新建：条码须已注浆、未交坯、未损坯（-99没有、-100未注浆、-101已交坯、-102已损坯），
        /// 记为损坯；修改：该ID的记录（没有时为0）。审核状态为画面所选。替换责任员工。返回ID
        /// </summary>
        private ServiceResultEntity GroutingScrapProduct_SaveGroutingScrapProduct(ClientRequestEntity request)
        {
            DataRow scrap;
            if (Value(request, "ScrapProductID") == null)
            {
                DataRow detail = Detail(Text(request, "BarCode"));
                int check = detail == null ? -99 : "0".Equals(detail["GroutingFlag"]) ? -100 : "1".Equals(detail["DeliverFlag"]) ? -101
                    : "1".Equals(detail["ScrapFlag"]) ? -102 : 0;
                if (check < 0)
                {
                    return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = check };
                }
                scrap = _store["GroutingScrapProduct"].NewRow();
                scrap["ScrapProductID"] = _store.NextID("GroutingScrapProduct", "ScrapProductID");
                scrap["GroutingDailyDetailID"] = detail["GroutingDailyDetailID"];
                scrap["BarCode"] = detail["BarCode"];
                scrap["BackOutFlag"] = "0";
                scrap["GoodsLevelID"] = _store["GoodsLevel"].Select("ValueFlag = '1' AND GoodsLevelTypeID = " + (int)Constant.GoodsLevelType.KTC)[0]["GoodsLevelID"];
                scrap["SettlementFlag"] = 0;
                scrap["AccountID"] = 1;
                scrap["ValueFlag"] = "1";
                scrap["CreateTime"] = DateTime.Now;
                scrap["CreateUserID"] = CurrentUserID;
                _store["GroutingScrapProduct"].Rows.Add(scrap);
                detail["ScrapFlag"] = "1";
            }
            else
            {
                scrap = _store.Find("GroutingScrapProduct", "ScrapProductID", Convert.ToInt32(Value(request, "ScrapProductID")));
                if (scrap == null)
                {
                    return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = 0 };
                }
                foreach (DataRow old in _store.Rows("GroutingScrapResponsible", "ScrapProductID", scrap["ScrapProductID"]))
                {
                    old["ValueFlag"] = "0";
                }
            }
            scrap["ScrapType"] = Text(request, "ScrapType");
            scrap["ScrapDate"] = Day(request, "ScrapDate");
            scrap["ScrapRreasonID"] = Convert.ToInt32(Value(request, "ScrapRreasonID"));
            scrap["ResponUserID"] = Convert.ToInt32(Value(request, "ResponUserID"));
            scrap["Remarks"] = Text(request, "Remarks");
            scrap["AuditStatus"] = Convert.ToInt32(Value(request, "AuditStatus") ?? 0);
            scrap["OPTimeStamp"] = DateTime.Now;
            AddResponsibles(scrap, request.Data.Tables[0]);
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = (int)scrap["ScrapProductID"] };
        }

        /// <summary>
        /// 成型报损的责任员工（员工表的格式）
        /// </summary>
        private void AddResponsibles(DataRow scrap, DataTable staff)
        {
            foreach (DataRow person in staff.Rows)
            {
                _store["GroutingScrapResponsible"].Rows.Add(_store.NextID("GroutingScrapResponsible", "ResponsibleID"), scrap["ScrapProductID"],
                    Convert.ToInt32(person["StaffID"]), Convert.ToInt32(person["UJobsId"]), Convert.ToInt32(person["Jobs"]), Convert.ToInt32(person["StaffStatus"]), "1");
            }
        }

        /// <summary>
        /// 撤销条码最近的成型报损：没有时-99，已撤销时-100；条码不再是损坯。返回撤销的件数
        /// </summary>
        private ServiceResultEntity GroutingScrapProduct_ReverseGroutingScrapProduct(ClientRequestEntity request)
        {
            string barCode = Text(request, "BarCode");
            DataRow scrap = _store.Rows("GroutingScrapProduct", "BarCode", barCode).Where(r => "1".Equals(r["ValueFlag"]))
                .OrderByDescending(r => (int)r["ScrapProductID"]).FirstOrDefault();
            int check = scrap == null ? -99 : "1".Equals(scrap["BackOutFlag"]) ? -100 : 1;
            if (check > 0)
            {
                scrap["BackOutFlag"] = "1";
                scrap["BackOutTime"] = DateTime.Now;
                scrap["BackOutUserID"] = CurrentUserID;
                scrap["OPTimeStamp"] = DateTime.Now;
                _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", scrap["GroutingDailyDetailID"])["ScrapFlag"] = "0";
                _store.Data.AcceptChanges();
            }
            return new ServiceResultEntity { Status = check > 0 ? Constant.ServiceResultStatus.Success : Constant.ServiceResultStatus.Fail, Result = check };
        }

        /// <summary>
        /// 成型报损的审核：读取后已被修改（时间戳不同）、已审核或已撤销时为-500；返回审核的件数
        /// </summary>
        private ServiceResultEntity GroutingScrapProduct_AuditGroutingScrapProduct(ClientRequestEntity request)
        {
            DataRow scrap = _store.Find("GroutingScrapProduct", "ScrapProductID", Value(request, "ScrapProductID"));
            if (scrap == null || !"0".Equals(scrap["BackOutFlag"]) || !0.Equals(scrap["AuditStatus"]) || !scrap["OPTimeStamp"].Equals(Value(request, "OPTimeStamp")))
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = -500 };
            }
            scrap["AuditStatus"] = Value(request, "AuditStatus");
            scrap["Auditor"] = Value(request, "Auditor") ?? DBNull.Value;
            scrap["AuditDate"] = Value(request, "AuditDate") ?? DBNull.Value;
            scrap["AuditOpinion"] = Text(request, "AuditOpinion");
            scrap["OPTimeStamp"] = DateTime.Now;
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = 1 };
        }

        /// <summary>
        /// 条码的注浆明细
        /// </summary>
        private DataRow Detail(string barCode)
        {
            return string.IsNullOrEmpty(barCode) ? null : _store.Rows("GroutingDailyDetail", "BarCode", barCode).LastOrDefault();
        }

        #endregion
    }
}
