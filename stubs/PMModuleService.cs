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
    public class PMModuleService : IPMModuleService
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
            DataRow user = _store["User"].Rows.Cast<DataRow>().FirstOrDefault(r => "1".Equals(r["ValueFlag"])
                && string.Equals((string)r["UserCode"], userCode, StringComparison.OrdinalIgnoreCase));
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
        /// 条码须在产、未损坯，且当前工序是此工序的前工序；不能时WarningMSG为消息（{0}为条码）
        /// </summary>
        public DataSet CheckBarcode(int procedureID, string barCode)
        {
            DataTable table = DataStore.NewTable("BarCode", "WarningMSG | GoodsID:int | GoodsCode | GoodsName");
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            DataRow detail = piece == null ? null : _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", piece["GroutingDailyDetailID"]);
            DataRow goods = detail == null ? null : _store.Find("Goods", "GoodsID", detail["GoodsID"]);
            table.Rows.Add(BarCodeWarning(procedureID, piece, detail), goods?["GoodsID"], goods?["GoodsCode"], goods?["GoodsName"]);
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
                + " | KilnCarPosition:int | KilnCarPositionName | LogoCodeName");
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
                    piece?["IsPublicBody"] ?? "0", "0", detail?["GroutingCount"], data["CreateTime"], null,
                    procedure?["ProcedureName"], null, _store.Find("User", "UserID", data["CreateUserID"])?["UserName"],
                    data["Remarks"], kiln?["KilnCode"], kiln?["KilnName"], car?["KilnCarCode"], car?["KilnCarName"],
                    data["KilnCarPosition"], Position(data["KilnCarPosition"]),
                    logo == null ? null : string.Format("{0}[{1}]", logo["LogoName"], logo["LogoCode"]));
            }
            return table;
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
            return _store["KilnCar"].Rows.Cast<DataRow>().FirstOrDefault(r => "1".Equals(r["ValueFlag"])
                && string.Equals((string)r["KilnCarCode"], kilnCarCode, StringComparison.OrdinalIgnoreCase));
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
        /// 记录条码的一条生产数据（带窑炉、窑车和位置），并把它作为当前工序
        /// </summary>
        private void Record(DataRow piece, int procedureID, int userID)
        {
            DateTime now = DateTime.Now;
            _store["ProductionData"].Rows.Add(_store.NextID("ProductionData", "ProductionDataID"), piece["BarCode"], procedureID,
                userID, now, piece["KilnID"], piece["KilnCarID"], piece["KilnCarPosition"],
                LogInUserInfo.CurrentUser?.CurrentUserEntity?.UserID, null);
            piece["ProcedureID"] = procedureID;
            piece["ProcedureTime"] = now;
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
