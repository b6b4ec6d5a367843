// Stand-in for the absent WCF server: the production-data methods of IPMModuleService (browse
// and correction of inspected products), computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务的替代实现：生产数据的浏览和产品修正
    /// </summary>
    public partial class PMModuleService
    {
        /// <summary>
        /// 检验工序的工序类型（检验、坯检）
        /// </summary>
        private static readonly int[] InspectionModelTypes = { 5, 7 };

        #region 完成工序

        /// <summary>
        /// 条码最后的检验工序的生产数据（没有时为null）
        /// </summary>
        private DataRow CompleteRecord(string barCode)
        {
            return Records(barCode).LastOrDefault(r => InspectionModelTypes.Contains((int)_store.Find("Procedure", "ProcedureID", r["ProcedureID"])["ModelType"]));
        }

        public int GetCompleteProcedureID(string barCode)
        {
            DataRow record = CompleteRecord(barCode);
            return record == null ? -1 : (int)record["ProcedureID"];
        }

        public int GetCompleteProductionDataID(string barCode)
        {
            DataRow record = CompleteRecord(barCode);
            return record == null ? -1 : (int)record["ProductionDataID"];
        }

        /// <summary>
        /// 废品时为其生产数据ID，完成工序之后有生产数据时为其ID，否则为-100
        /// </summary>
        public int CheckScrapProduct(string barCode)
        {
            DataRow scrap = _store.Rows("ScrapProduct", "BarCode", barCode).FirstOrDefault(r => "1".Equals(r["ValueFlag"]));
            if (scrap != null)
            {
                return (int)scrap["ProductionDataID"];
            }
            DataRow next = Records(barCode).SkipWhile(r => r != CompleteRecord(barCode)).Skip(1).FirstOrDefault();
            return next == null ? -100 : (int)next["ProductionDataID"];
        }

        public DataSet GetCompleteProcedureIDPDA(string barCode)
        {
            DataTable table = DataStore.NewTable("CompleteProcedure", "ProductionDataID:int | ProcedureID:int | OPTimeStamp:datetime");
            DataRow record = CompleteRecord(barCode);
            if (record != null)
            {
                table.Rows.Add(record["ProductionDataID"], record["ProcedureID"], record["CreateTime"]);
            }
            return new DataSet { Tables = { table } };
        }

        #endregion

        #region 条码的产品、成型、特修、重烧、次品

        /// <summary>
        /// 条码的成型信息：模具、成型工号、注浆次数、公坯、注浆日期、商标（没有注浆记录时为空表）
        /// </summary>
        public DataSet GetGroutingProducttByBarCode(string barCode)
        {
            DataTable table = DataStore.NewTable("GroutingProduct", "MouldCode | GroutingUserCode | GroutingNum:int | IsPublicBody"
                + " | GroutingDate:datetime | LogoName | LogoCode | LogoID:int");
            DataRow detail = _store.Rows("GroutingDailyDetail", "BarCode", barCode).FirstOrDefault();
            if (detail != null)
            {
                DataRow logo = _store.Find("Logo", "LogoID", detail["LogoID"]);
                table.Rows.Add(detail["GroutingMouldCode"], _store.Find("User", "UserID", detail["UserID"])?["UserCode"], detail["GroutingCount"],
                    _store.Find("InProduction", "BarCode", barCode)?["IsPublicBody"] ?? "0",
                    _store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"])["GroutingDate"],
                    logo?["LogoName"], logo?["LogoCode"], detail["LogoID"]);
            }
            return new DataSet { Tables = { table } };
        }

        public DataSet GetGoodsInfoBybarcode(string barCode)
        {
            DataTable table = DataStore.NewTable("Goods", "GoodsID:int | GoodsCode | GoodsName");
            DataRow detail = _store.Rows("GroutingDailyDetail", "BarCode", barCode).FirstOrDefault();
            DataRow goods = detail == null ? null : _store.Find("Goods", "GoodsID", detail["GoodsID"]);
            if (goods != null)
            {
                table.Rows.Add(goods["GoodsID"], goods["GoodsCode"], goods["GoodsName"]);
            }
            return new DataSet { Tables = { table } };
        }

        public int GetSpecialRepairflagByBarcode(string barCode)
        {
            return _store.Rows("SpecialRepair", "BarCode", barCode).Any() ? 1 : 0;
        }

        /// <summary>
        /// 条码做过重烧装窑（工序类型6）时IsReFire为6，否则为空表
        /// </summary>
        public DataSet GetReFine(string barCode)
        {
            DataTable table = DataStore.NewTable("ReFine", "IsReFire");
            if (Records(barCode).Any(r => 6.Equals(_store.Find("Procedure", "ProcedureID", r["ProcedureID"])["ModelType"])))
            {
                table.Rows.Add("6");
            }
            return new DataSet { Tables = { table } };
        }

        public DataSet GetSubstandardInfo(string barCode)
        {
            DataTable table = DataStore.NewTable("SubstandardInfo", "BarCode | RecyclingFlag");
            foreach (DataRow row in _store.Rows("SubstandardInfo", "BarCode", barCode))
            {
                table.Rows.Add(row["BarCode"], row["RecyclingFlag"]);
            }
            return new DataSet { Tables = { table } };
        }

        public int GetRecyclingflagByBarcode(string barCode)
        {
            return _store.Rows("SubstandardInfo", "BarCode", barCode).Count(r => "1".Equals(r["RecyclingFlag"]));
        }

        #endregion

        #region 品等、返工工序、设定

        /// <summary>
        /// 修正可选的品等（DefectFlagID为品等ID）；废品和损坯由报损处理，不在其中
        /// </summary>
        public DataSet GetGoodsLevelData()
        {
            DataTable table = DataStore.NewTable("GoodsLevel", "DefectFlagID:int | DefectFlagName | GoodsLevelTypeID:int");
            foreach (DataRow level in _store["GoodsLevel"].Select(string.Format("ValueFlag = '1' AND GoodsLevelTypeID NOT IN ({0}, {1})",
                (int)Constant.GoodsLevelType.ScrapProduct, (int)Constant.GoodsLevelType.KTC), "GoodsLevelID"))
            {
                table.Rows.Add(level["GoodsLevelID"], level["GoodsLevelName"], level["GoodsLevelTypeID"]);
            }
            return new DataSet { Tables = { table } };
        }

        public DataSet GetReworkProcedureByProcedureID(int procedureID)
        {
            DataTable table = DataStore.NewTable("ReworkProcedure", "ReworkProcedureID:int | ReworkProcedureCode | ReworkProcedureName");
            foreach (DataRow link in _store.Rows("ReworkProcedure", "ProcedureID", procedureID))
            {
                DataRow procedure = _store.Find("Procedure", "ProcedureID", link["ReworkProcedureID"]);
                table.Rows.Add(procedure["ProcedureID"], procedure["ProcedureCode"], procedure["ProcedureName"]);
            }
            return new DataSet { Tables = { table } };
        }

        public string GetSettingValue(string settingType)
        {
            return _store.Rows("SystemSetting", "SettingType", settingType).Select(r => (string)r["SettingValue"]).FirstOrDefault();
        }

        /// <summary>
        /// 创建时间起超过天数时Result为-1
        /// </summary>
        public ServiceResultEntity BarcodeAllowCancel(DateTime createTime, int days, string settingType)
        {
            if (DateTime.Now > createTime.AddDays(days))
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = -1, Message = string.Format("已超过{0}天，不允许改判。", days) };
            }
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = 1 };
        }

        #endregion

        #region 生产数据及其缺陷

        /// <summary>
        /// 生产数据（含产品、窑车、成型信息）、缺陷、责任员工、缺陷图片、漏检员工
        /// </summary>
        public DataSet GetProductionDataByID(int productionDataID)
        {
            DataTable production = DataStore.NewTable("ProductionData", "createtime:datetime | GoodsLevelTypeID:int | BarCode | GoodsID:int"
                + " | GoodsCode | GoodsName | DefectFlagID:int | ReworkProcedureID:int | Remarks | UserID:int | UserCode | UserName | KilnCarCode"
                + " | KilnCode | Dictionaryvalue | MouldCode | GroutingUserCode | GroutingNum:int | IsPublicBody | GroutingDate:datetime"
                + " | LogoName | LogoCode | LogoId:int | CheckTime:datetime");
            DataTable defects = DataStore.NewTable("ProductionDefect", "ProductionDefectID:int | BarCode | DefectID:decimal | DefectName | DefectCode"
                + " | DefectPositionID:decimal | DefectPositionName | DefectPositionCode | DefectProcedureID:decimal | DefectProcedureName"
                + " | DefectProcedureCode | DefectUserID:decimal | DefectUserName | DefectUserCode | Jobs:decimal | JobsText | DefectRemarks"
                + " | DefectProductionDataID:int | DefectFineID | DefectFineValue:decimal | MissedUserID:int | MissedUserCode | MissedUserName"
                + " | DefectDeductionNum | SpecialDefect | CheckTime:datetime");
            DataTable staff = DataStore.NewTable("DefectStaff", "ProductionDefectID:int | StaffID:int | StaffCode | StaffName | StaffStatus");
            DataTable images = DataStore.NewTable("DefectImage", "ProductionDefectID:int | SourcePathByte:bytes");
            DataTable missed = DataStore.NewTable("MissedStaff", "ProductionDefectID:int | StaffID:int | StaffCode | StaffName | StaffStatus | UJobsID:int | SJobsID:int");
            DataSet result = new DataSet { Tables = { production, defects, staff, images, missed } };
            DataRow data = _store.Find("ProductionData", "ProductionDataID", productionDataID);
            if (data == null)
            {
                return result;
            }
            string barCode = (string)data["BarCode"];
            DataRow user = _store.Find("User", "UserID", data["UserID"]);
            DataRow goods = GetGoodsInfoBybarcode(barCode).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
            DataRow grouting = GetGroutingProducttByBarCode(barCode).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
            DataRow onCar = Records(barCode).LastOrDefault(r => !r.IsNull("KilnCarID"));
            production.Rows.Add(data["CreateTime"], _store.Find("GoodsLevel", "GoodsLevelID", data["DefectFlagID"])?["GoodsLevelTypeID"], barCode,
                goods?["GoodsID"], goods?["GoodsCode"], goods?["GoodsName"], data["DefectFlagID"], data["ReworkProcedureID"], data["Remarks"],
                data["UserID"], user?["UserCode"], user?["UserName"], _store.Find("KilnCar", "KilnCarID", onCar?["KilnCarID"])?["KilnCarCode"],
                _store.Find("Kiln", "KilnID", onCar?["KilnID"])?["KilnCode"], onCar == null ? null : Position(onCar["KilnCarPosition"]),
                grouting?["MouldCode"], grouting?["GroutingUserCode"], grouting?["GroutingNum"], grouting?["IsPublicBody"], grouting?["GroutingDate"],
                grouting?["LogoName"], grouting?["LogoCode"], grouting?["LogoID"], data["CreateTime"]);
            foreach (DataRow row in _store.Rows("ProductionDefect", "ProductionDataID", productionDataID))
            {
                DataRow defect = _store.Find("Defect", "DefectID", row["DefectID"]);
                DataRow position = _store.Find("DefectPosition", "DefectPositionID", row["DefectPositionID"]);
                DataRow procedure = _store.Find("Procedure", "ProcedureID", row["DefectProcedureID"]);
                DataRow dutyUser = _store.Find("User", "UserID", row["DefectUserID"]);
                DataRow missedUser = _store.Find("User", "UserID", row["MissedUserID"]);
                defects.Rows.Add(row["ProductionDefectID"], barCode, row["DefectID"], defect?["DefectName"], defect?["DefectCode"],
                    row["DefectPositionID"], position?["DefectPositionName"], row["DefectPositionID"], row["DefectProcedureID"],
                    procedure?["ProcedureName"], procedure?["ProcedureCode"], row["DefectUserID"], dutyUser?["UserName"], dutyUser?["UserCode"],
                    row["JobsID"], _store.Find("Jobs", "JobsID", row["JobsID"])?["JobsName"], row["Remarks"], row["DutyProductionDataID"],
                    null, defect?["DefectFine"], row["MissedUserID"], missedUser?["UserCode"], missedUser?["UserName"], null, row["Discarde"],
                    data["CreateTime"]);
                foreach (DataRow link in _store.Rows("ProductionDefectStaff", "ProductionDefectID", row["ProductionDefectID"]))
                {
                    DataRow person = _store.Find("Staff", "StaffID", link["StaffID"]);
                    staff.Rows.Add(link["ProductionDefectID"], person["StaffID"], person["StaffCode"], person["StaffName"]);
                }
                foreach (DataRow image in _store.Rows("ProductionDefectImage", "ProductionDefectID", row["ProductionDefectID"]))
                {
                    images.Rows.Add(image["ProductionDefectID"], image["ImageByte"]);
                }
                foreach (DataRow link in _store.Rows("ProductionDefectMissedStaff", "ProductionDefectID", row["ProductionDefectID"]))
                {
                    DataRow person = _store.Find("Staff", "StaffID", link["StaffID"]);
                    missed.Rows.Add(link["ProductionDefectID"], person["StaffID"], person["StaffCode"], person["StaffName"], null, link["UJobsID"], link["SJobsID"]);
                }
            }
            return result;
        }

        /// <summary>
        /// 产品修正的保存：有生产数据ID的条码修改该生产数据，没有的须能进行此工序，新加生产数据；
        /// 品等、返工工序、备注，以及替换后的缺陷、责任员工、漏检员工和图片
        /// </summary>
        public ServiceResultEntity SaveProductionCorrection(int procedureID, DataSet correction)
        {
            DataTable products = correction.Tables["ProductionData"];
            foreach (DataRow product in products.Rows)
            {
                if (IsNew(product))
                {
                    string warning = CheckBarcode(procedureID, (string)product["BarCode"]).Tables[0].Rows[0]["WarningMSG"].ToString();
                    if (warning.Length > 0)
                    {
                        return Failure(string.Format(warning, product["BarCode"], "产品条码"));
                    }
                }
            }
            List<object> ids = new List<object>();
            foreach (DataRow product in products.Rows)
            {
                string barCode = (string)product["BarCode"];
                DataRow data = IsNew(product)
                    ? Record(_store.Find("InProduction", "BarCode", barCode), procedureID, Convert.ToInt32(product["UserID"]))
                    : _store.Find("ProductionData", "ProductionDataID", Id(product["ProductionDataID"]));
                DataRow[] olds = _store.Rows("ProductionDefect", "ProductionDataID", data["ProductionDataID"]);
                data["DefectFlagID"] = Id(product["DefectFlagID"]);
                data["ReworkProcedureID"] = Id(product["ReworkProcedureID"]);
                data["Remarks"] = product["Remarks"];
                DataTable defects = correction.Tables["Defect:" + barCode];
                foreach (DataRow defect in defects == null ? new DataRow[0] : defects.Select("DefectID IS NOT NULL"))
                {
                    int defectID = _store.NextID("ProductionDefect", "ProductionDefectID");
                    DataRow row = _store["ProductionDefect"].NewRow();
                    row["ProductionDefectID"] = defectID;
                    row["ProductionDataID"] = data["ProductionDataID"];
                    row["DefectID"] = Id(defect["DefectID"]);
                    row["DefectPositionID"] = Id(defect["DefectPositionID"]);
                    row["DefectProcedureID"] = Id(defect["DefectProcedureID"]);
                    row["DefectUserID"] = Id(defect["DefectUserID"]);
                    row["JobsID"] = Id(defect["Jobs"]);
                    row["DutyProductionDataID"] = Id(defect["ProductionDataID"]);
                    row["MissedUserID"] = Id(defect["MissedUserID"]);
                    row["Discarde"] = "0";
                    row["Remarks"] = defect["DefectRemarks"];
                    _store["ProductionDefect"].Rows.Add(row);
                    string temp = "TempTable" + defect["TempCount"];
                    // 成品修改（F_PM_2202）不送漏检员工和图片：读入的缺陷（TempCount为其在原有缺陷中的序号）留下原有的
                    int loaded = Convert.ToInt32(defect["TempCount"]);
                    if (correction.Tables["MissedStaff:" + temp] == null && loaded < olds.Length)
                    {
                        foreach (string table in new[] { "ProductionDefectMissedStaff", "ProductionDefectImage" })
                        {
                            foreach (DataRow child in _store.Rows(table, "ProductionDefectID", olds[loaded]["ProductionDefectID"]))
                            {
                                child["ProductionDefectID"] = defectID;
                            }
                        }
                    }
                    foreach (DataRow person in Selected(correction.Tables["Staff:" + temp]))
                    {
                        _store["ProductionDefectStaff"].Rows.Add(defectID, Id(person["StaffID"]));
                    }
                    foreach (DataRow person in Selected(correction.Tables["MissedStaff:" + temp]))
                    {
                        _store["ProductionDefectMissedStaff"].Rows.Add(defectID, Id(person["StaffID"]), Id(person["UJobsID"]), Id(person["SJobsID"]));
                    }
                    DataTable images = correction.Tables["Image:" + temp];
                    foreach (DataRow image in images == null ? new DataRow[0] : images.Select())
                    {
                        _store["ProductionDefectImage"].Rows.Add(_store.NextID("ProductionDefectImage", "ProductionDefectImageID"), defectID,
                            image.IsNull("OrgImageByte") ? image["ImageByte"] : image["OrgImageByte"]);
                    }
                }
                DeleteDefects(olds);
                ids.Add(data["ProductionDataID"]);
            }
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = string.Join(",", ids) };
        }

        /// <summary>
        /// 删除缺陷及其责任员工、漏检员工和图片（逐个缺陷确定删除：已删除的行不能再读）
        /// </summary>
        private void DeleteDefects(IEnumerable<DataRow> defects)
        {
            foreach (DataRow old in defects)
            {
                foreach (string table in new[] { "ProductionDefectStaff", "ProductionDefectMissedStaff", "ProductionDefectImage" })
                {
                    foreach (DataRow child in _store.Rows(table, "ProductionDefectID", old["ProductionDefectID"]))
                    {
                        child.Delete();
                    }
                }
                old.Delete();
                _store.Data.AcceptChanges();
            }
        }

        /// <summary>
        /// 没有生产数据ID（新扫描）的条码
        /// </summary>
        private static bool IsNew(DataRow product)
        {
            object id = Id(product["ProductionDataID"]);
            return id is DBNull || 0.Equals(id);
        }

        /// <summary>
        /// 选中（IsSelected为"1"）的员工行
        /// </summary>
        private static IEnumerable<DataRow> Selected(DataTable staff)
        {
            return staff == null ? new DataRow[0] : staff.Select("IsSelected = '1'");
        }

        #endregion
    }
}
