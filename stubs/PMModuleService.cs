// Stand-in for the absent WCF server: the methods of IPMModuleService, computed from the
// in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务的替代实现
    /// </summary>
    public partial class PMModuleService : IPMModuleService
    {
        /// <summary>
        /// 窑车的状态（窑车最后的工序类型）：空车、装车、入窑、出窑
        /// </summary>
        private const int CarEmpty = 0, CarIntoKiln = 2, CarOutOfKiln = 3, CarUnloaded = 4;

        private readonly DataStore _store;

        public PMModuleService(DataStore store)
        {
            _store = store;
        }

        #region 工序、工号、条码

        /// <summary>
        /// 工序（不存在时为null）
        /// </summary>
        public ProcedureEntity GetProcedureDataEntityByID(int procedureID)
        {
            DataRow row = _store.Find("Procedure", "ProcedureID", procedureID);
            return row == null ? null : new ProcedureEntity
            {
                ProcedureID = (int)row["ProcedureID"],
                ProcedureCode = (string)row["ProcedureCode"],
                ProcedureName = (string)row["ProcedureName"],
                ModelType = (int)row["ModelType"],
            };
        }

        /// <summary>
        /// 工号须存在、有效，且可进行此工序
        /// </summary>
        public CheckProcedureUserResult CheckProcedureUser(int procedureID, string userCode)
        {
            DataRow user = _store.FindValid("User", "UserCode", userCode);
            if (user == null)
            {
                return new CheckProcedureUserResult { ErrMsg = string.Format("工号[{0}]不存在。", userCode) };
            }
            if (!_store.Rows("ProcedureUser", "ProcedureID", procedureID).Any(r => user["UserID"].Equals(r["UserID"])))
            {
                return new CheckProcedureUserResult { ErrMsg = string.Format("工号[{0}]不能进行此工序。", user["UserCode"]) };
            }
            return new CheckProcedureUserResult { UserID = (int)user["UserID"], UserCode = (string)user["UserCode"], UserName = (string)user["UserName"] };
        }

        /// <summary>
        /// 条码须在产、未损坯、未在此工序挂起，且当前工序是此工序的前工序；不能时WarningMSG为消息（{0}为条码）
        /// </summary>
        public DataSet CheckBarcode(int procedureID, string barCode)
        {
            DataTable table = DataStore.NewTable("BarCode", "WarningMSG | GoodsID:int | GoodsCode | GoodsName | SpecialRepairflag:int");
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            DataRow detail = piece == null ? null : _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", piece["GroutingDailyDetailID"]);
            DataRow goods = detail == null ? null : _store.Find("Goods", "GoodsID", detail["GoodsID"]);
            DataRow row = table.Rows.Add(BarCodeWarning(procedureID, piece, detail), goods?["GoodsID"], goods?["GoodsCode"], goods?["GoodsName"],
                GetSpecialRepairflagByBarcode(barCode));
            // 条码的成型信息（模具、成型工号、注浆次数、公坯、注浆日期、商标）
            DataTable grouting = GetGroutingProducttByBarCode(barCode).Tables[0];
            foreach (DataColumn column in grouting.Columns)
            {
                table.Columns.Add(column.ColumnName, column.DataType);
                row[column.ColumnName] = grouting.Rows.Count == 0 ? DBNull.Value : grouting.Rows[0][column];
            }
            return new DataSet { Tables = { table } };
        }

        private string BarCodeWarning(int procedureID, DataRow piece, DataRow detail)
        {
            if (piece == null)
            {
                return "条码[{0}]不在产。";
            }
            if (detail != null && "1".Equals(detail["ScrapFlag"]))
            {
                return "条码[{0}]已损坯。";
            }
            DataRow procedure = _store.Find("Procedure", "ProcedureID", procedureID);
            if (IsHeld(procedureID, piece["BarCode"]))
            {
                return "条码[{0}]已在【" + procedure["ProcedureName"] + "】挂起，不能进行此工序。";
            }
            string current = piece["ProcedureID"].ToString();
            if (!Convert.ToString(procedure["PreProcedureIDs"]).Split(',').Contains(current))
            {
                return "条码[{0}]的当前工序为【" + _store.Find("Procedure", "ProcedureID", piece["ProcedureID"])?["ProcedureName"] + "】，不能进行此工序。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 条码所在的窑车（KilnCarCode、KilnCode、Dictionaryvalue），不在窑车上时为空表
        /// </summary>
        public DataSet GetKilnCarByBarCode(string barCode)
        {
            DataTable table = DataStore.NewTable("KilnCar", "KilnCarCode | KilnCode | Dictionaryvalue");
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            if (piece != null && !piece.IsNull("KilnCarID"))
            {
                table.Rows.Add(_store.Find("KilnCar", "KilnCarID", piece["KilnCarID"])?["KilnCarCode"],
                    _store.Find("Kiln", "KilnID", piece["KilnID"])?["KilnCode"], Position(piece["KilnCarPosition"]));
            }
            return new DataSet { Tables = { table } };
        }

        #endregion

        #region 生产数据（计件）

        /// <summary>
        /// 工序的生产数据：按条码、产品、工号、组织、产品类别、窑炉、窑车、位置和时间查询
        /// </summary>
        public DataTable GetProductionData(SearchProductionDataEntity se)
        {
            DataTable table = DataStore.NewTable("ProductionData", "ProductionDataID:int | ProcedureID:int | BarCode | GoodsID:int"
                + " | GoodsCode | GoodsName | GoodsTypeName | UserCode | OrganizationName | GroutingMouldCode | GroutingDate:datetime"
                + " | GroutingUserCode | IsPublicBody | SpecialRepairFlag | GroutingNum:int | CreateTime:datetime | ProcedureModel"
                + " | rocedureModelTypeName | PieceType | barusername | Remarks | KilnCode | KilnName | KilnCarCode | KilnCarName"
                + " | KilnCarPosition:int | KilnCarPositionName | LogoCodeName | Goodsleveltype");
            foreach (DataRow data in _store["ProductionData"].Select("", "CreateTime, ProductionDataID"))
            {
                DataRow user = _store.Find("User", "UserID", data["UserID"]);
                DataRow piece = _store.Find("InProduction", "BarCode", data["BarCode"]);
                DataRow detail = _store.Rows("GroutingDailyDetail", "BarCode", data["BarCode"]).FirstOrDefault();
                DataRow daily = detail == null ? null : _store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"]);
                DataRow goods = detail == null ? null : _store.Find("Goods", "GoodsID", detail["GoodsID"]);
                DataRow goodsType = goods == null ? null : _store.Find("GoodsType", "GoodsTypeID", goods["GoodsTypeID"]);
                DataRow kiln = _store.Find("Kiln", "KilnID", data["KilnID"]);
                DataRow car = _store.Find("KilnCar", "KilnCarID", data["KilnCarID"]);
                DataRow logo = detail == null ? null : _store.Find("Logo", "LogoID", detail["LogoID"]);
                DataRow procedure = _store.Find("Procedure", "ProcedureID", data["ProcedureID"]);
                if ((se.ProcedureID.HasValue && !se.ProcedureID.Value.Equals(data["ProcedureID"]))
                    || (se.BeginDate.HasValue && (DateTime)data["CreateTime"] < se.BeginDate.Value)
                    || (se.EndDate.HasValue && (DateTime)data["CreateTime"] > se.EndDate.Value)
                    || !DataStore.Like(data["BarCode"], se.BarCode)
                    || !DataStore.Like(goods?["GoodsCode"], se.GoodsCode)
                    || !DataStore.Like(goods?["GoodsName"], se.GoodsName)
                    || !DataStore.Like(user?["UserCode"], se.UserCode)
                    || (se.OrganizationID.GetValueOrDefault() != 0 && !se.OrganizationID.Value.Equals(user?["OrganizationID"]))
                    || (!string.IsNullOrEmpty(se.GoodsTypeCode) && !Convert.ToString(goodsType?["GoodsTypeCode"]).StartsWith(se.GoodsTypeCode))
                    || (se.KilnCode != null && !se.KilnCode.Equals(kiln?["KilnCode"]))
                    || !DataStore.Like(car?["KilnCarCode"], se.KilnCarCode)
                    || (se.KilnCarPosition.HasValue && !se.KilnCarPosition.Value.Equals(data["KilnCarPosition"]))
                    || !DataStore.Like(data["Remarks"], se.Remarks))
                {
                    continue;
                }
                table.Rows.Add(data["ProductionDataID"], data["ProcedureID"], data["BarCode"], goods?["GoodsID"],
                    goods?["GoodsCode"], goods?["GoodsName"], goodsType?["GoodsTypeName"], user?["UserCode"],
                    _store.Find("Organization", "OrganizationID", user?["OrganizationID"])?["OrganizationName"],
                    detail?["GroutingMouldCode"], daily?["GroutingDate"],
                    detail == null ? null : _store.Find("User", "UserID", detail["UserID"])?["UserCode"],
                    piece?["IsPublicBody"] ?? "0", GetSpecialRepairflagByBarcode((string)data["BarCode"]).ToString(), detail?["GroutingCount"], data["CreateTime"], null,
                    procedure?["ProcedureName"], null, _store.Find("User", "UserID", data["CreateUserID"])?["UserName"],
                    data["Remarks"], kiln?["KilnCode"], kiln?["KilnName"], car?["KilnCarCode"], car?["KilnCarName"],
                    data["KilnCarPosition"], Position(data["KilnCarPosition"]),
                    logo == null ? null : string.Format("{0}[{1}]", logo["LogoName"], logo["LogoCode"]),
                    _store.Find("GoodsLevel", "GoodsLevelID", data["DefectFlagID"])?["GoodsLevelName"]);
            }
            return table;
        }

        #endregion

        #region 检验：缺陷、责任工序、责任工号和员工

        /// <summary>
        /// 工序可判定的缺陷
        /// </summary>
        public DataSet GetDefectByProcedure(int procedureID)
        {
            DataTable table = DataStore.NewTable("Defect", "DEFECTFLAGID:decimal | DEFECTFLAGNAME");
            foreach (DataRow link in _store.Rows("ProcedureDefect", "ProcedureID", procedureID))
            {
                DataRow defect = _store.Find("Defect", "DefectID", link["DefectID"]);
                if ("1".Equals(defect["ValueFlag"]))
                {
                    table.Rows.Add(defect["DefectID"], defect["DefectName"]);
                }
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 此工序可返工到的工序
        /// </summary>
        public DataSet GetReworkProcedureByBarcode(int procedureID, string barCode)
        {
            DataTable table = DataStore.NewTable("ReworkProcedure", "ReworkProcedureID:int | ReworkProcedureName");
            foreach (DataRow link in _store.Rows("ReworkProcedure", "ProcedureID", procedureID))
            {
                table.Rows.Add(link["ReworkProcedureID"], _store.Find("Procedure", "ProcedureID", link["ReworkProcedureID"])["ProcedureName"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 条码做过的、可对此缺陷负责的工序
        /// </summary>
        public DataSet GetDutyProcedureByBarCode(string barCode, int defectID)
        {
            DataTable table = DataStore.NewTable("DutyProcedure", "DutyProcedureID:decimal | DutyProcedureName");
            HashSet<object> done = new HashSet<object>(_store.Rows("ProductionData", "BarCode", barCode).Select(r => r["ProcedureID"]));
            foreach (DataRow link in _store.Rows("DefectDutyProcedure", "DefectID", defectID).Where(l => done.Contains(l["ProcedureID"])))
            {
                table.Rows.Add(link["ProcedureID"], _store.Find("Procedure", "ProcedureID", link["ProcedureID"])["ProcedureName"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 产品（按其产品类别）的缺陷位置；产品不存在时为空表
        /// </summary>
        public DataSet GetDefectLocaionByGoodsID(int goodsID)
        {
            DataTable table = DataStore.NewTable("DefectPosition", "DEFECTPOSITIONID:decimal | DEFECTPOSITIONNAME");
            DataRow goods = _store.Find("Goods", "GoodsID", goodsID);
            foreach (DataRow link in goods == null ? new DataRow[0] : _store.Rows("GoodsDefectPosition", "GoodsTypeID", goods["GoodsTypeID"]))
            {
                table.Rows.Add(link["DefectPositionID"], _store.Find("DefectPosition", "DefectPositionID", link["DefectPositionID"])["DefectPositionName"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 条码在责任工序的生产数据及其工号（最近的在前）
        /// </summary>
        public DataSet GetDutyProcedureCodeByBarCode(string barCode, int dutyProcedureID)
        {
            DataTable table = DataStore.NewTable("DutyUser", "UserID:decimal | UserCode | ProductionDataID:int");
            foreach (DataRow data in _store.Rows("ProductionData", "BarCode", barCode).Where(r => dutyProcedureID.Equals(r["ProcedureID"]))
                .OrderByDescending(r => (DateTime)r["CreateTime"]))
            {
                table.Rows.Add(data["UserID"], _store.Find("User", "UserID", data["UserID"])["UserCode"], data["ProductionDataID"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 工号下员工的工种
        /// </summary>
        public DataSet GetDutyJobsCodeByUser(int userID, int productionDataID)
        {
            DataTable table = DataStore.NewTable("Jobs", "JobsID:decimal | JobsName");
            foreach (object jobsID in UserStaff(userID).Select(staff => staff["JobsID"]).Distinct())
            {
                table.Rows.Add(jobsID, _store.Find("Jobs", "JobsID", jobsID)["JobsName"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 工号下该工种的员工
        /// </summary>
        public DataSet GetDutyStaffByUserIDAndJobs(int productionDataID, int userID, int jobs)
        {
            DataTable table = DataStore.NewTable("Staff", "StaffID:int | StaffCode | StaffName");
            foreach (DataRow staff in UserStaff(userID).Where(r => jobs.Equals(r["JobsID"])))
            {
                table.Rows.Add(staff["StaffID"], staff["StaffCode"], staff["StaffName"]);
            }
            return new DataSet { Tables = { table } };
        }

        private IEnumerable<DataRow> UserStaff(int userID)
        {
            return _store.Rows("UserStaff", "UserID", userID).Select(link => _store.Find("Staff", "StaffID", link["StaffID"]));
        }

        /// <summary>
        /// 生产数据的缺陷（名称）
        /// </summary>
        public DataSet GetProductionDefectByProductionDataID(int productionDataID)
        {
            DataTable table = DataStore.NewTable("ProductionDefect", "DefectName | DefectPositionName | DefectProcedureName"
                + " | DefectFine:decimal | DefectUserName | DefectUserCode | JobsName | Remarks | DefectStaffNames");
            foreach (DataRow row in _store.Rows("ProductionDefect", "ProductionDataID", productionDataID))
            {
                DataRow defect = _store.Find("Defect", "DefectID", row["DefectID"]);
                DataRow user = _store.Find("User", "UserID", row["DefectUserID"]);
                table.Rows.Add(defect?["DefectName"], _store.Find("DefectPosition", "DefectPositionID", row["DefectPositionID"])?["DefectPositionName"],
                    _store.Find("Procedure", "ProcedureID", row["DefectProcedureID"])?["ProcedureName"], defect?["DefectFine"],
                    user?["UserName"], user?["UserCode"], _store.Find("Jobs", "JobsID", row["JobsID"])?["JobsName"], row["Remarks"],
                    string.Join(",", _store.Rows("ProductionDefectStaff", "ProductionDefectID", row["ProductionDefectID"])
                        .Select(link => _store.Find("Staff", "StaffID", link["StaffID"])?["StaffName"])));
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 条码的有效废品记录数，不是废品时为-100
        /// </summary>
        public int CheckWasteScrapProduct(string barCode)
        {
            int count = _store.Rows("ScrapProduct", "BarCode", barCode).Count(r => "1".Equals(r["ValueFlag"]));
            return count == 0 ? -100 : count;
        }

        /// <summary>
        /// 工序检验：生产数据、其缺陷、责任员工和缺陷图片，按检验画面的表的列
        /// </summary>
        public DataSet GetProcedureInspectionByID(int productionDataID)
        {
            DataRow data = _store.Find("ProductionData", "ProductionDataID", productionDataID);
            DataRow user = _store.Find("User", "UserID", data["UserID"]);
            DataRow detail = _store.Rows("GroutingDailyDetail", "BarCode", data["BarCode"]).FirstOrDefault();
            DataRow goods = detail == null ? null : _store.Find("Goods", "GoodsID", detail["GoodsID"]);
            DataTable production = DataStore.NewTable("ProductionData", "BarCode | GoodsID:int | GoodsCode | GoodsName | DefectFlagID"
                + " | ReworkProcedureID | Remarks | UserID:int | UserCode | UserName");
            production.Rows.Add(data["BarCode"], goods?["GoodsID"], goods?["GoodsCode"], goods?["GoodsName"], Convert.ToString(data["DefectFlagID"]),
                data["ReworkProcedureID"], data["Remarks"], data["UserID"], user["UserCode"], user["UserName"]);
            DataTable defects = DataStore.NewTable("ProductionDefect", "ProductionBarCode | discarde | DefectFlag:decimal | DefectLocation:decimal"
                + " | DutyProcedureID:decimal | DutyProcedureUserID:decimal | Jobs:decimal | DefectRemarks | TempCount | ProductionDataID");
            DataTable staff = DataStore.NewTable("DefectStaff", "IsSelected | StaffID | StaffCode | StaffName | StaffTempCount");
            DataTable images = DataStore.NewTable("DefectImage", "StaffTempCount | ImageByte:bytes");
            int tempCount = 0;
            foreach (DataRow row in _store.Rows("ProductionDefect", "ProductionDataID", productionDataID))
            {
                defects.Rows.Add(data["BarCode"], row["Discarde"], row["DefectID"], row["DefectPositionID"], row["DefectProcedureID"],
                    row["DefectUserID"], row["JobsID"], row["Remarks"], tempCount, row["DutyProductionDataID"]);
                foreach (DataRow link in _store.Rows("ProductionDefectStaff", "ProductionDefectID", row["ProductionDefectID"]))
                {
                    DataRow person = _store.Find("Staff", "StaffID", link["StaffID"]);
                    staff.Rows.Add("1", person["StaffID"], person["StaffCode"], person["StaffName"], tempCount);
                }
                foreach (DataRow image in _store.Rows("ProductionDefectImage", "ProductionDefectID", row["ProductionDefectID"]))
                {
                    images.Rows.Add(tempCount, image["ImageByte"]);
                }
                tempCount++;
            }
            return new DataSet { Tables = { production, defects, staff, images } };
        }

        /// <summary>
        /// 工序检验的保存：每个条码一条生产数据（检验标识、返工工序），及其缺陷、责任员工和图片；
        /// 有报废的缺陷时记为废品。修改时替换该生产数据的缺陷
        /// </summary>
        public ServiceResultEntity SaveProcedureInspection(int procedureID, int productionDataID, DataSet inspection)
        {
            DataTable products = inspection.Tables["ProductionData"];
            foreach (DataRow product in products.Rows)
            {
                string barCode = product["BarCode"].ToString();
                if (productionDataID == 0)
                {
                    string warning = CheckBarcode(procedureID, barCode).Tables[0].Rows[0]["WarningMSG"].ToString();
                    if (warning.Length > 0)
                    {
                        return Failure(string.Format(warning, barCode, "产品条码"));
                    }
                }
                if ("1" == Convert.ToString(product["DefectFlagID"]) && !Defects(inspection, barCode).Any())
                {
                    return Failure(string.Format("条码[{0}]没有输入缺陷。", barCode));
                }
            }

            List<object> ids = new List<object>();
            foreach (DataRow product in products.Rows)
            {
                string barCode = product["BarCode"].ToString();
                DataRow data;
                if (productionDataID == 0)
                {
                    data = Record(_store.Find("InProduction", "BarCode", barCode), procedureID, Convert.ToInt32(product["UserID"]));
                }
                else
                {
                    data = _store.Find("ProductionData", "ProductionDataID", productionDataID);
                    DeleteDefects(_store.Rows("ProductionDefect", "ProductionDataID", productionDataID));
                    foreach (DataRow scrap in _store.Rows("ScrapProduct", "ProductionDataID", productionDataID))
                    {
                        scrap.Delete();
                    }
                    _store.Data.AcceptChanges();
                }
                data["DefectFlagID"] = string.IsNullOrEmpty(Convert.ToString(product["DefectFlagID"])) ? (object)DBNull.Value : Convert.ToInt32(product["DefectFlagID"]);
                data["ReworkProcedureID"] = string.IsNullOrEmpty(Convert.ToString(product["ReworkProcedureID"])) ? (object)DBNull.Value : Convert.ToInt32(product["ReworkProcedureID"]);
                data["Remarks"] = product["Remarks"];
                foreach (DataRow defect in Defects(inspection, barCode))
                {
                    int defectID = _store.NextID("ProductionDefect", "ProductionDefectID");
                    _store["ProductionDefect"].Rows.Add(defectID, data["ProductionDataID"], Id(defect["DefectFlag"]), Id(defect["DefectLocation"]),
                        Id(defect["DutyProcedureID"]), Id(defect["DutyProcedureUserID"]), Id(defect["Jobs"]), Id(defect["ProductionDataID"]),
                        "1" == Convert.ToString(defect["discarde"]) ? "1" : "0", defect["DefectRemarks"]);
                    string temp = "TempTable" + defect["TempCount"];
                    DataTable staff = inspection.Tables["Staff:" + temp];
                    foreach (DataRow person in staff == null ? new DataRow[0] : staff.Select("IsSelected = '1'"))
                    {
                        _store["ProductionDefectStaff"].Rows.Add(defectID, Id(person["StaffID"]));
                    }
                    DataTable images = inspection.Tables["Image:" + temp];
                    foreach (DataRow image in images == null ? new DataRow[0] : images.Rows.Cast<DataRow>().ToArray())
                    {
                        _store["ProductionDefectImage"].Rows.Add(_store.NextID("ProductionDefectImage", "ProductionDefectImageID"), defectID, image["ImageByte"]);
                    }
                }
                if (Defects(inspection, barCode).Any(d => "1" == Convert.ToString(d["discarde"])))
                {
                    _store["ScrapProduct"].Rows.Add(_store.NextID("ScrapProduct", "ScrapProductID"), barCode, data["ProductionDataID"], "1");
                }
                ids.Add(data["ProductionDataID"]);
            }
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = string.Join(",", ids) };
        }

        /// <summary>
        /// 检验数据中条码的已选择缺陷的行
        /// </summary>
        private static IEnumerable<DataRow> Defects(DataSet inspection, string barCode)
        {
            DataTable defects = inspection.Tables["Defect:" + barCode];
            return defects == null ? Enumerable.Empty<DataRow>()
                : defects.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(Convert.ToString(r["DefectFlag"])));
        }

        private static object Id(object value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value)) ? (object)DBNull.Value : Convert.ToInt32(value);
        }

        #endregion

        #region 窑车：装车、入窑、出窑、卸车及其撤销

        /// <summary>
        /// 装窑车：空车或装车中的窑车可以装入此工序能进行的条码
        /// </summary>
        public ServiceResultEntity AddLoadingKilnCar(int procedureID, int userID, string kilnCode, string kilnCarCode, int kilnCarPosition, string[] barCodes)
        {
            DataRow car = Car(kilnCarCode);
            DataRow kiln = _store.Rows("Kiln", "KilnCode", kilnCode).FirstOrDefault();
            if (car == null)
            {
                return Failure(string.Format("窑车[{0}]不存在。", kilnCarCode));
            }
            int state = CarState(car);
            if (state != CarEmpty && !IsLoading(state))
            {
                return Failure(string.Format("窑车[{0}]已入窑，不能装车。", kilnCarCode));
            }
            if (barCodes == null || barCodes.Length == 0)
            {
                return Failure("没有产品条码。");
            }
            foreach (string barCode in barCodes)
            {
                string warning = CheckBarcode(procedureID, barCode).Tables[0].Rows[0]["WarningMSG"].ToString();
                if (warning.Length > 0)
                {
                    return Failure(string.Format(warning, barCode, "产品条码"));
                }
            }
            foreach (string barCode in barCodes)
            {
                DataRow piece = _store.Find("InProduction", "BarCode", barCode);
                piece["KilnID"] = kiln == null ? (object)DBNull.Value : kiln["KilnID"];
                piece["KilnCarID"] = car["KilnCarID"];
                piece["KilnCarPosition"] = kilnCarPosition;
                Record(piece, procedureID, userID);
            }
            return Success(barCodes.Length);
        }

        /// <summary>
        /// 撤销装车：条码须由此工序装车，且窑车未入窑；恢复为装车前的工序
        /// </summary>
        public ServiceResultEntity CancelLoadingKilnCarByBarCode(int procedureID, string barCode)
        {
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            if (piece == null || !procedureID.Equals(piece["ProcedureID"]))
            {
                return Failure(string.Format("条码[{0}]没有装窑车或窑车已入窑，不能撤销。", barCode));
            }
            Undo(piece, procedureID);
            piece["KilnID"] = DBNull.Value;
            piece["KilnCarID"] = DBNull.Value;
            piece["KilnCarPosition"] = DBNull.Value;
            return Success(1);
        }

        /// <summary>
        /// 入窑（须已装车）、出窑（须已入窑）、卸车（须已出窑）：窑车上的全部产品进行此工序
        /// </summary>
        public ServiceResultEntity AddKilnCarProcedure(int procedureID, int userID, string kilnCode, string kilnCarCode)
        {
            int modelType = (int)_store.Find("Procedure", "ProcedureID", procedureID)["ModelType"];
            DataRow car = Car(kilnCarCode);
            if (car == null)
            {
                return Failure(string.Format("窑车[{0}]不存在。", kilnCarCode));
            }
            int state = CarState(car);
            if ((modelType == CarIntoKiln && !IsLoading(state)) || (modelType == CarOutOfKiln && state != CarIntoKiln)
                || (modelType == CarUnloaded && state != CarOutOfKiln))
            {
                string[] needs = { "", "", "没有装车或已入窑", "没有入窑或已出窑", "没有出窑" };
                return Failure(string.Format("窑车[{0}]{1}，不能进行此工序。", kilnCarCode, needs[modelType]));
            }
            DataRow[] pieces = _store.Rows("InProduction", "KilnCarID", car["KilnCarID"]);
            if (pieces.Length == 0)
            {
                return Failure(string.Format("窑车[{0}]上没有产品。", kilnCarCode));
            }
            DataRow kiln = _store.Rows("Kiln", "KilnCode", kilnCode).FirstOrDefault();
            if (modelType == CarIntoKiln && kiln == null)
            {
                return Failure("请选择窑炉。");
            }
            foreach (DataRow piece in pieces)
            {
                if (modelType == CarIntoKiln)
                {
                    piece["KilnID"] = kiln["KilnID"];
                }
                Record(piece, procedureID, userID);
                if (modelType == CarUnloaded)
                {
                    piece["KilnCarID"] = DBNull.Value;
                    piece["KilnCarPosition"] = DBNull.Value;
                }
            }
            return Success(pieces.Length);
        }

        /// <summary>
        /// 撤销入窑：窑车须已入窑且未出窑；车上产品恢复为装车状态
        /// </summary>
        public ServiceResultEntity CancelIntoKilnByKilnCar(int procedureID, string kilnCarCode)
        {
            DataRow car = Car(kilnCarCode);
            if (car == null || CarState(car) != CarIntoKiln)
            {
                return Failure(string.Format("窑车[{0}]没有入窑或已出窑，不能撤销。", kilnCarCode));
            }
            DataRow[] pieces = _store.Rows("InProduction", "KilnCarID", car["KilnCarID"]);
            foreach (DataRow piece in pieces)
            {
                Undo(piece, procedureID);
            }
            return Success(pieces.Length);
        }

        /// <summary>
        /// 窑车（有效的，按编码）
        /// </summary>
        private DataRow Car(string kilnCarCode)
        {
            return _store.FindValid("KilnCar", "KilnCarCode", kilnCarCode);
        }

        /// <summary>
        /// 窑车的状态：窑车最后一条窑车工序记录的工序类型，没有记录或已卸车时为空车
        /// </summary>
        private int CarState(DataRow car)
        {
            int state = _store.Rows("ProductionData", "KilnCarID", car["KilnCarID"])
                .OrderBy(r => (DateTime)r["CreateTime"]).ThenBy(r => (int)r["ProductionDataID"])
                .Select(r => (int)_store.Find("Procedure", "ProcedureID", r["ProcedureID"])["ModelType"])
                .LastOrDefault();
            return state == CarUnloaded ? CarEmpty : state;
        }

        private static bool IsLoading(int state)
        {
            return state == 1 || state == 6;
        }

        /// <summary>
        /// 记录条码的一条生产数据（带窑炉、窑车和位置），并把它作为当前工序；返回该生产数据
        /// </summary>
        private DataRow Record(DataRow piece, int procedureID, int userID)
        {
            DateTime now = DateTime.Now;
            DataRow data = _store["ProductionData"].Rows.Add(_store.NextID("ProductionData", "ProductionDataID"), piece["BarCode"], procedureID,
                userID, now, piece["KilnID"], piece["KilnCarID"], piece["KilnCarPosition"],
                LogInUserInfo.CurrentUser?.CurrentUserEntity?.UserID, null);
            piece["ProcedureID"] = procedureID;
            piece["ProcedureTime"] = now;
            return data;
        }

        /// <summary>
        /// 删除条码在此工序的最后一条生产数据，当前工序恢复为之前的记录的工序
        /// </summary>
        private void Undo(DataRow piece, int procedureID)
        {
            List<DataRow> records = _store.Rows("ProductionData", "BarCode", piece["BarCode"])
                .OrderBy(r => (DateTime)r["CreateTime"]).ThenBy(r => (int)r["ProductionDataID"]).ToList();
            DataRow last = records.Last(r => procedureID.Equals(r["ProcedureID"]));
            records.Remove(last);
            last.Delete();
            _store.Data.AcceptChanges();
            DataRow previous = records.LastOrDefault();
            piece["ProcedureID"] = previous == null ? 1 : previous["ProcedureID"];
            piece["ProcedureTime"] = previous == null ? piece["ProcedureTime"] : previous["CreateTime"];
        }

        /// <summary>
        /// 窑车位置的名称
        /// </summary>
        private object Position(object kilnCarPosition)
        {
            return _store["DataDictionary"].Rows.Cast<DataRow>()
                .FirstOrDefault(r => "TPC003".Equals(r["DictionaryType"]) && Convert.ToString(r["DictionaryID"]) == Convert.ToString(kilnCarPosition))?["DictionaryValue"];
        }

        #endregion

        #region 共通

        private static ServiceResultEntity Success(int count)
        {
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = count };
        }

        private static ServiceResultEntity Failure(string message)
        {
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Message = message };
        }

        #endregion
    }
}
