// Stand-in for the absent WCF server: the product scrap reports (产品报损) of IPMModuleService,
// computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务的替代实现：产品报损
    /// </summary>
    public partial class PMModuleService
    {
        /// <summary>
        /// 替代服务端只有一个账套
        /// </summary>
        private const int ScrapAccountID = 1;

        #region 查询

        /// <summary>
        /// 有效的报损记录：按各条件（文本为包含，报损日期按日，审核状态、ID为相等）查询，报损日期新的在前
        /// </summary>
        public DataSet GetScrapProduct(ScrapProductEntity e)
        {
            DataTable table = DataStore.NewTable("ScrapProduct", "ScrapProductID:int | BarCode | ProductionLineID:int | ProductionLineCode"
                + " | ProductionLineName | ResponProcedureID:int | ResponProcedureCode | ResponProcedureName | ProcedureID:int | ProcedureCode"
                + " | ProcedureName | UserID:int | UserCode | UserName | CreateUser | GoodsID:int | GoodsCode | GoodsName | GroutingDailyID:int"
                + " | GroutingDailyDetailID:int | GroutingDate:datetime | GroutingUserCode | GroutingLineID:int | GroutingLineCode"
                + " | GroutingLineName | GMouldTypeID:int | GroutingLineDetailID:int | GroutingMouldCode | MouldCode | LogoID:int"
                + " | GoodsLevelID:int | GoodsLevelName | GoodsLevelTypeID:int | ScrapDate:datetime | Rreason | AuditStatus:int"
                + " | AuditStatusName | Remarks | ResponType:int | ScrapFine:decimal | Auditor:int | AuditDate:datetime | AuditOpinion"
                + " | UName | SettlementFlag:int | AccountID:int | ValueFlag | ISPUBLICBODY | SPECIALREPAIRFLAG:int | OPTimeStamp:datetime");
            foreach (DataRow scrap in _store["ScrapProduct"].Select("ValueFlag = '1'", "ScrapDate DESC"))
            {
                DataRow row = table.NewRow();
                foreach (string column in new[] { "ScrapProductID", "BarCode", "ProductionLineID", "ProcedureID", "GoodsLevelID", "ScrapDate",
                    "Rreason", "AuditStatus", "Remarks", "ResponType", "ScrapFine", "Auditor", "AuditDate", "AuditOpinion", "SettlementFlag",
                    "AccountID", "ValueFlag", "OPTimeStamp" })
                {
                    row[column] = scrap[column];
                }
                row["ISPUBLICBODY"] = scrap["IsPublicBody"];
                row["SPECIALREPAIRFLAG"] = scrap["SpecialRepairFlag"];
                DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", scrap["GroutingDailyDetailID"]);
                if (detail != null)
                {
                    ScrapGrouting.Fill(_store, detail, row);
                }
                row["LogoID"] = scrap["LogoID"];
                DataRow line = _store.Find("ProductionLine", "ProductionLineID", scrap["ProductionLineID"]);
                row["ProductionLineCode"] = line?["ProductionLineCode"] ?? DBNull.Value;
                row["ProductionLineName"] = line?["ProductionLineName"] ?? DBNull.Value;
                DataRow done = _store.Find("Procedure", "ProcedureID", scrap["ProcedureID"]);
                row["ProcedureCode"] = done?["ProcedureCode"] ?? DBNull.Value;
                row["ProcedureName"] = done?["ProcedureName"] ?? DBNull.Value;
                DataRow respon = _store.Rows("ResponProcedure", "ScrapProductID", scrap["ScrapProductID"]).FirstOrDefault(r => "1".Equals(r["ValueFlag"]));
                DataRow responProcedure = respon == null ? null : _store.Find("Procedure", "ProcedureID", respon["ProcedureID"]);
                row["ResponProcedureID"] = respon?["ProcedureID"] ?? DBNull.Value;
                row["ResponProcedureCode"] = responProcedure?["ProcedureCode"] ?? DBNull.Value;
                row["ResponProcedureName"] = responProcedure?["ProcedureName"] ?? DBNull.Value;
                DataRow user = _store.Find("User", "UserID", scrap["ResponUserID"]);
                row["UserID"] = user?["UserID"] ?? DBNull.Value;
                row["UserCode"] = user?["UserCode"] ?? DBNull.Value;
                row["UserName"] = user?["UserName"] ?? DBNull.Value;
                row["CreateUser"] = _store.Find("User", "UserID", scrap["CreateUserID"])?["UserCode"] ?? DBNull.Value;
                row["UName"] = _store.Find("User", "UserID", scrap["Auditor"])?["UserName"] ?? DBNull.Value;
                DataRow level = _store.Find("GoodsLevel", "GoodsLevelID", scrap["GoodsLevelID"]);
                row["GoodsLevelName"] = level?["GoodsLevelName"] ?? DBNull.Value;
                row["GoodsLevelTypeID"] = level?["GoodsLevelTypeID"] ?? DBNull.Value;
                row["AuditStatusName"] = _store.Find("AuditStatus", "AuditStatusID", scrap["AuditStatus"])?["AuditStatusName"] ?? DBNull.Value;
                if (Matches(e, row))
                {
                    table.Rows.Add(row);
                }
            }
            return new DataSet { Tables = { table } };
        }

        private static bool Matches(ScrapProductEntity e, DataRow row)
        {
            return (e.ScrapProductID.GetValueOrDefault() <= 0 || e.ScrapProductID.Equals(row["ScrapProductID"]))
                && (e.AuditStatus == null || e.AuditStatus.Equals(row["AuditStatus"]))
                && DataStore.InDays(row["ScrapDate"], e.ScrapDate, e.ScrapDateEnd)
                && DataStore.Like(row["ProductionLineCode"], e.ProductionLineCode) && DataStore.Like(row["ProductionLineName"], e.ProductionLineName)
                && DataStore.Like(row["ResponProcedureCode"], e.ResponProcedureCode) && DataStore.Like(row["ResponProcedureName"], e.ResponProcedureName)
                && DataStore.Like(row["GroutingUserCode"], e.GroutingUserCode) && DataStore.Like(row["BarCode"], e.BarCode)
                && DataStore.Like(row["UserCode"], e.ResponUserCode) && DataStore.Like(row["GoodsCode"], e.GoodsCode)
                && DataStore.Like(row["GoodsName"], e.GoodsName) && DataStore.Like(row["Remarks"], e.Remarks)
                && DataStore.Like(row["Rreason"], e.Rreason);
        }

        /// <summary>
        /// 条码能否报损："1:"可以；"2:"不在产；"0:"已有未驳回的报损记录；"3:工序名"登录的工号是工人而不能进行产品所在的工序
        /// </summary>
        public string ScrapProductChack(string barCode)
        {
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            if (piece == null)
            {
                return "2:";
            }
            if (_store.Rows("ScrapProduct", "BarCode", barCode).Any(r => "1".Equals(r["ValueFlag"]) && !2.Equals(r["AuditStatus"])))
            {
                return "0:";
            }
            object userID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            if (_store.Rows("ProcedureUser", "UserID", userID).Any()
                && !_store.Rows("ProcedureUser", "ProcedureID", piece["ProcedureID"]).Any(r => userID.Equals(r["UserID"])))
            {
                return "3:" + _store.Find("Procedure", "ProcedureID", piece["ProcedureID"])["ProcedureName"];
            }
            return "1:";
        }

        /// <summary>
        /// 在产产品（含当前工序及其类型、生产线、注浆信息）及条码经过的工序的生产数据（按时间；不再在产的也有）
        /// </summary>
        public DataSet GetInProductionAndProductionData(string barCode)
        {
            DataTable product = DataStore.NewTable("InProduction", "BarCode | ProductionLineID:int | ProductionLineCode | ProductionLineName"
                + " | GoodsID:int | GoodsCode | GoodsName | GroutingDailyID:int | GroutingDailyDetailID:int | GroutingDate:datetime"
                + " | GroutingLineID:int | GroutingLineCode | GroutingLineName | GMouldTypeID:int | GroutingLineDetailID:int | GroutingMouldCode"
                + " | MouldCode | GroutingUserID:int | GroutingUserCode | GroutingNum:int | IsPublicBody | IsReFire | SpecialRepairFlag:int"
                + " | LogoID:int | ProcedureID:int | ProcedureCode | ProcedureName | ProcedureModelTypeID:int | EndMode | IsReworkFlag");
            DataTable data = DataStore.NewTable("ProductionData", "ProductionDataID:int | ProcedureID:int | ProcedureCode | ProcedureName | UserID:int");
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            if (piece != null)
            {
                DataRow row = product.NewRow();
                ScrapGrouting.Fill(_store, _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", piece["GroutingDailyDetailID"]), row);
                DataRow line = _store.Find("ProductionLine", "ProductionLineID", piece["ProductionLineID"]);
                DataRow procedure = _store.Find("Procedure", "ProcedureID", piece["ProcedureID"]);
                row["BarCode"] = barCode;
                row["ProductionLineID"] = piece["ProductionLineID"];
                row["ProductionLineCode"] = line?["ProductionLineCode"] ?? DBNull.Value;
                row["ProductionLineName"] = line?["ProductionLineName"] ?? DBNull.Value;
                row["IsPublicBody"] = piece["IsPublicBody"];
                // 经过重烧装窑（工序类型6）的为重烧品
                row["IsReFire"] = _store.Rows("ProductionData", "BarCode", barCode)
                    .Any(r => 6.Equals(_store.Find("Procedure", "ProcedureID", r["ProcedureID"])["ModelType"])) ? "1" : "0";
                row["SpecialRepairFlag"] = piece.IsNull("SpecialRepairFlag") ? 0 : piece["SpecialRepairFlag"];
                row["ProcedureID"] = procedure["ProcedureID"];
                row["ProcedureCode"] = procedure["ProcedureCode"];
                row["ProcedureName"] = procedure["ProcedureName"];
                row["ProcedureModelTypeID"] = procedure["ModelType"];
                row["EndMode"] = piece["EndMode"];
                row["IsReworkFlag"] = piece["IsReworkFlag"];
                product.Rows.Add(row);
            }
            foreach (DataRow done in _store.Rows("ProductionData", "BarCode", barCode).OrderBy(r => (DateTime)r["CreateTime"]))
            {
                DataRow doneProcedure = _store.Find("Procedure", "ProcedureID", done["ProcedureID"]);
                data.Rows.Add(done["ProductionDataID"], done["ProcedureID"], doneProcedure["ProcedureCode"], doneProcedure["ProcedureName"], done["UserID"]);
            }
            return new DataSet { Tables = { product, data } };
        }

        /// <summary>
        /// 条码的注浆明细
        /// </summary>
        public DataSet GetBarCodeInGroutingDailyDetail(string barCode)
        {
            DataTable table = DataStore.NewTable("GroutingDailyDetail", "GroutingDailyDetailID:int | BarCode");
            foreach (DataRow detail in _store.Rows("GroutingDailyDetail", "BarCode", barCode))
            {
                table.Rows.Add(detail["GroutingDailyDetailID"], detail["BarCode"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 生产数据的工号
        /// </summary>
        public DataSet GetScrapProductUserCodeByProductionDataID(int productionDataID)
        {
            DataTable table = DataStore.NewTable("User", "UserId:int | UserCode | UserName");
            DataRow data = _store.Find("ProductionData", "ProductionDataID", productionDataID);
            DataRow user = data == null ? null : _store.Find("User", "UserID", data["UserID"]);
            if (user != null)
            {
                table.Rows.Add(user["UserID"], user["UserCode"], user["UserName"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 报损的有效的责任工序
        /// </summary>
        public DataSet GetResponProcedureBySPId(int scrapProductID)
        {
            DataTable table = DataStore.NewTable("ResponProcedure", "ResponProcedureID:int | ScrapProductID:int | ProductionDataID:int | ProcedureID:int | UserID:int");
            foreach (DataRow row in _store.Rows("ResponProcedure", "ScrapProductID", scrapProductID).Where(r => "1".Equals(r["ValueFlag"])))
            {
                table.Rows.Add(row["ResponProcedureID"], row["ScrapProductID"], row["ProductionDataID"], row["ProcedureID"], row["UserID"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 报损的有效的责任员工
        /// </summary>
        public DataSet GetScrapResponsibleBySPId(int scrapProductID)
        {
            DataTable table = DataStore.NewTable("ScrapResponsible", "ResponsibleID:int | ScrapProductID:int | BarCode | ResponType:int"
                + " | ResponProcedureID:int | StaffID:int | UserID:int | UserCode | userName | UJobsID:int | SJobsID:int | StaffStatus:int"
                + " | AccountID:int | CreateTime:datetime | CreateUserID:int | UpdateTime:datetime | UpdateUserID:int | OPTimeStamp:datetime");
            DataRow scrap = _store.Find("ScrapProduct", "ScrapProductID", scrapProductID);
            foreach (DataRow row in _store.Rows("ScrapResponsible", "ScrapProductID", scrapProductID).Where(r => "1".Equals(r["ValueFlag"])))
            {
                DataRow user = _store.Find("User", "UserID", row["UserID"]);
                table.Rows.Add(row["ResponsibleID"], row["ScrapProductID"], scrap["BarCode"], row["ResponType"], row["ResponProcedureID"],
                    row["StaffID"], row["UserID"], user?["UserCode"], user?["UserName"], row["UJobsID"], row["SJobsID"], row["StaffStatus"],
                    scrap["AccountID"], row["CreateTime"], row["CreateUserID"], row["UpdateTime"], row["UpdateUserID"], row["OPTimeStamp"]);
            }
            return new DataSet { Tables = { table } };
        }

        #endregion

        #region 新建、修改、审核

        /// <summary>
        /// 产品报损的新建：条码须仍可报损（否则-7），记录报损、责任工序和责任员工；返回新的ID
        /// </summary>
        public int AddScrapProduct(ScrapProductEntity e, ResponProcedureEntity responProcedure, List<ScrapResponsibleEntity> responsibles)
        {
            if (ScrapProductChack(e.BarCode) != "1:")
            {
                return -7;
            }
            DataRow piece = _store.Find("InProduction", "BarCode", e.BarCode);
            DataRow scrap = _store["ScrapProduct"].NewRow();
            int id = _store.NextID("ScrapProduct", "ScrapProductID");
            scrap["ScrapProductID"] = id;
            scrap["BarCode"] = e.BarCode;
            scrap["GroutingDailyDetailID"] = piece["GroutingDailyDetailID"];
            scrap["ProductionLineID"] = (object)e.ProductionLineID ?? DBNull.Value;
            scrap["GoodsLevelID"] = e.GoodsLevelID;
            scrap["IsPublicBody"] = e.IsPublicBody.ToString();
            scrap["SpecialRepairFlag"] = e.SpecialRepairflag;
            scrap["LogoID"] = (object)e.LogoID ?? DBNull.Value;
            scrap["ProcedureID"] = (object)e.ProcedureID ?? DBNull.Value;
            scrap["ResponUserID"] = (object)e.ResponUserID ?? DBNull.Value;
            scrap["SettlementFlag"] = e.SettlementFlag;
            scrap["AccountID"] = ScrapAccountID;
            scrap["CreateUserID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            scrap["CreateTime"] = DateTime.Now;
            scrap["ValueFlag"] = "1";
            _store["ScrapProduct"].Rows.Add(scrap);
            SetScrap(scrap, e, responProcedure, responsibles);
            return id;
        }

        /// <summary>
        /// 产品报损的修改：已审核的记录不能修改（0）；替换责任工序和责任员工
        /// </summary>
        public int UpdateScrapProduct(ScrapProductEntity e, ResponProcedureEntity responProcedure, List<ScrapResponsibleEntity> responsibles, List<ScrapResponsibleEntity> oldResponsibles)
        {
            DataRow scrap = _store.Find("ScrapProduct", "ScrapProductID", e.ScrapProductID);
            if (scrap == null || !"1".Equals(scrap["ValueFlag"]) || !0.Equals(scrap["AuditStatus"]))
            {
                return 0;
            }
            foreach (DataRow old in _store.Rows("ScrapResponsible", "ScrapProductID", scrap["ScrapProductID"]))
            {
                old["ValueFlag"] = "0";
            }
            SetScrap(scrap, e, responProcedure, responsibles);
            return 1;
        }

        /// <summary>
        /// 产品报损的审核：读取后已被修改（时间戳不同）或已审核时为-500；通过时产品报废（不再在产）
        /// </summary>
        public int AuditScrapProduct(ScrapProductEntity e)
        {
            DataRow scrap = _store.Find("ScrapProduct", "ScrapProductID", e.ScrapProductID);
            if (scrap == null || !"1".Equals(scrap["ValueFlag"]) || !0.Equals(scrap["AuditStatus"]) || !e.OPTimeStamp.Equals(scrap["OPTimeStamp"]))
            {
                return -500;
            }
            scrap["AuditStatus"] = e.AuditStatus;
            scrap["Auditor"] = e.Auditor;
            scrap["AuditDate"] = (object)e.AuditlDate ?? DBNull.Value;
            scrap["AuditOpinion"] = e.AuditOpinion;
            Touch(scrap);
            _store.Data.AcceptChanges();
            return 1;
        }

        /// <summary>
        /// 写入报损的可修改的项目、责任工序（其工号即报损的责任工号）和责任员工
        /// </summary>
        private void SetScrap(DataRow scrap, ScrapProductEntity e, ResponProcedureEntity responProcedure, List<ScrapResponsibleEntity> responsibles)
        {
            scrap["ScrapDate"] = (object)e.ScrapDate ?? DBNull.Value;
            scrap["Rreason"] = e.Rreason;
            scrap["Remarks"] = e.Remarks;
            scrap["ResponType"] = (object)e.ResponType ?? DBNull.Value;
            scrap["ScrapFine"] = (object)e.ScrapFine ?? DBNull.Value;
            scrap["AuditStatus"] = e.AuditStatus ?? 0;
            Touch(scrap);
            object responProcedureID = DBNull.Value;
            if (responProcedure != null)
            {
                DataRow row = _store.Find("ResponProcedure", "ResponProcedureID", responProcedure.ResponProcedureID);
                if (row == null)
                {
                    row = _store["ResponProcedure"].Rows.Add(_store.NextID("ResponProcedure", "ResponProcedureID"), scrap["ScrapProductID"]);
                }
                row["ProductionDataID"] = responProcedure.ProductionDataID;
                row["ProcedureID"] = responProcedure.ProcedureID;
                row["UserID"] = responProcedure.UserID;
                row["ValueFlag"] = responProcedure.ValueFlag.ToString();
                responProcedureID = responProcedure.ValueFlag == 1 ? row["ResponProcedureID"] : DBNull.Value;
                if (responProcedure.ValueFlag == 1)
                {
                    scrap["ResponUserID"] = responProcedure.UserID;
                }
            }
            foreach (ScrapResponsibleEntity person in responsibles)
            {
                _store["ScrapResponsible"].Rows.Add(_store.NextID("ScrapResponsible", "ResponsibleID"), scrap["ScrapProductID"], scrap["ResponType"],
                    responProcedureID, person.StaffID, person.UserID, person.UJobsID, person.SJobsID, person.StaffStatus, "1",
                    DateTime.Now, scrap["UpdateUserID"], DateTime.Now, scrap["UpdateUserID"], scrap["OPTimeStamp"]);
            }
            _store.Data.AcceptChanges();
        }

        /// <summary>
        /// 记下修改者和新的时间戳；审核通过时产品报废，不再在产
        /// </summary>
        private void Touch(DataRow scrap)
        {
            scrap["UpdateUserID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            scrap["UpdateTime"] = DateTime.Now;
            scrap["OPTimeStamp"] = DateTime.Now;
            if (1.Equals(scrap["AuditStatus"]))
            {
                _store.Find("InProduction", "BarCode", scrap["BarCode"])?.Delete();
                _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", scrap["GroutingDailyDetailID"])["ScrapFlag"] = "1";
            }
        }

        #endregion
    }
}
