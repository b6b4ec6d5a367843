// Stand-in for the absent WCF server: the methods of IPMModuleService for piecework entry and its
// undo dialogs (piece count, green-body handover, barcode logo, finished-goods handover), computed
// from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class PMModuleService
    {
        #region 计件

        /// <summary>
        /// 计件：各条码须能进行此工序，全部记录为此工序的生产数据
        /// </summary>
        public ServiceResultEntity AddProductionData(int procedureID, int userID, string[] barCodes)
        {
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
                Record(_store.Find("InProduction", "BarCode", barCode), procedureID, userID);
            }
            return Success(barCodes.Length);
        }

        #endregion

        #region 计件撤销、交坯撤销

        /// <summary>
        /// 条码（或产成品的包装条码）的注浆信息和当前工序，没有时为空表
        /// </summary>
        public DataSet GetGroutingInfoBybarcode(string barCode)
        {
            DataTable table = DataStore.NewTable("GroutingInfo", "barcode | OutOnlyCode | GoodsCode | logoname | UserCode"
                + " | GroutingDate:datetime | GroutingMouldCode | procedurename");
            DataRow finished = Finished(barCode);
            DataRow detail = Detail(finished == null ? barCode : finished["BarCode"]);
            if (detail != null)
            {
                DataRow piece = _store.Find("InProduction", "BarCode", detail["BarCode"]);
                table.Rows.Add(detail["BarCode"], finished?["FinishedBarCode"], _store.Find("Goods", "GoodsID", detail["GoodsID"])?["GoodsCode"],
                    _store.Find("Logo", "LogoID", detail["LogoID"])?["LogoName"], _store.Find("User", "UserID", detail["UserID"])?["UserCode"],
                    _store.Find("GroutingDaily", "GroutingDailyID", detail["GroutingDailyID"])["GroutingDate"], detail["GroutingMouldCode"],
                    piece == null ? null : _store.Find("Procedure", "ProcedureID", piece["ProcedureID"])["ProcedureName"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 计件撤销：删除条码最后的生产数据，当前工序恢复为之前的工序。
        /// 不能撤销时Result为：-1无效条码、-2已生产完成、-3已申请报废、-7不在生产线上、-5没有生产数据、-9返工状态、
        /// -4当前工序不能在此撤销（窑车工序由撤销装车、撤销入窑处理，交坯由交坯撤销处理）、-6没有当前工序的权限、-8没有撤销的权限
        /// </summary>
        public ServiceResultEntity AddChancelBarCode(string barCode)
        {
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            List<DataRow> records = Records(barCode);
            int refusal = UndoRefusal(barCode, piece, records, -9);
            if (refusal == 0)
            {
                DataRow procedure = _store.Find("Procedure", "ProcedureID", piece["ProcedureID"]);
                DataRow right = _store.Rows("UserProcedure", "UserID", LogInUserInfo.CurrentUser?.CurrentUserEntity?.UserID)
                    .FirstOrDefault(r => piece["ProcedureID"].Equals(r["ProcedureID"]));
                refusal = new[] { 1, 2, 3, 4, 6 }.Contains((int)procedure["ModelType"]) || IsDeliverProcedure(procedure) ? -4
                    : right == null ? -6
                    : !"1".Equals(right["UndoFlag"]) ? -8 : 0;
            }
            if (refusal != 0)
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = refusal };
            }
            Undo(piece, (int)records.Last()["ProcedureID"]);
            return Success(1);
        }

        /// <summary>
        /// 交坯撤销：条码须仍在交坯的工序；删除其生产数据和在产记录，注浆明细恢复为未交坯。
        /// 不能撤销时Result为：-1、-2、-3、-7、-5（同计件撤销）、-8返工状态、-55已不在交坯工序
        /// </summary>
        public ServiceResultEntity AddChancelDeliverMudBarCode(string barCode)
        {
            DataRow piece = _store.Find("InProduction", "BarCode", barCode);
            List<DataRow> records = Records(barCode);
            int refusal = UndoRefusal(barCode, piece, records, -8);
            if (refusal == 0 && !IsDeliverProcedure(_store.Find("Procedure", "ProcedureID", piece["ProcedureID"])))
            {
                refusal = -55;
            }
            if (refusal != 0)
            {
                return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Result = refusal };
            }
            records.ForEach(r => r.Delete());
            piece.Delete();
            DataRow detail = Detail(barCode);
            detail["DeliverFlag"] = "0";
            detail["DeliverTime"] = DBNull.Value;
            _store.Data.AcceptChanges();
            return Success(1);
        }

        /// <summary>
        /// 撤销共通的检查（顺序同Result的说明），能撤销时为0
        /// </summary>
        private int UndoRefusal(string barCode, DataRow piece, List<DataRow> records, int reworkRefusal)
        {
            if (Detail(barCode) == null)
            {
                return -1;
            }
            if (_store.Rows("FinishedProduct", "BarCode", barCode).Any())
            {
                return -2;
            }
            if (_store.Rows("ScrapProduct", "BarCode", barCode).Any(r => "1".Equals(r["ValueFlag"])))
            {
                return -3;
            }
            if (piece == null)
            {
                return -7;
            }
            if (records.Count == 0)
            {
                return -5;
            }
            // 最后的检验判为返工的条码处于返工状态
            return records.Last().IsNull("ReworkProcedureID") ? 0 : reworkRefusal;
        }

        /// <summary>
        /// 交坯后条码所在的工序（没有前工序的最初的工序）
        /// </summary>
        private static bool IsDeliverProcedure(DataRow procedure)
        {
            return string.IsNullOrEmpty(Convert.ToString(procedure["PreProcedureIDs"]));
        }

        /// <summary>
        /// 条码的生产数据（按时间顺序）
        /// </summary>
        private List<DataRow> Records(string barCode)
        {
            return _store.Rows("ProductionData", "BarCode", barCode)
                .OrderBy(r => (DateTime)r["CreateTime"]).ThenBy(r => (int)r["ProductionDataID"]).ToList();
        }

        /// <summary>
        /// 条码的注浆明细
        /// </summary>
        private DataRow Detail(object barCode)
        {
            return _store.Rows("GroutingDailyDetail", "BarCode", barCode).FirstOrDefault();
        }

        #endregion

        #region 条码商标

        /// <summary>
        /// 条码的商标（logoname、logocode），没有时为空表
        /// </summary>
        public DataSet GetBarCodeLogoID(string barCode)
        {
            DataTable table = DataStore.NewTable("Logo", "logoname | logocode");
            DataRow logo = _store.Find("Logo", "LogoID", Detail(barCode)?["LogoID"]);
            if (logo != null)
            {
                table.Rows.Add(logo["LogoName"], logo["LogoCode"]);
            }
            return new DataSet { Tables = { table } };
        }

        /// <summary>
        /// 更改条码的商标：条码和有效的商标存在时返回1，否则为0
        /// </summary>
        public int SaveBarCodeLogo(string barCode, int logoID)
        {
            DataRow detail = Detail(barCode);
            DataRow logo = _store.Find("Logo", "LogoID", logoID);
            if (detail == null || logo == null || !"1".Equals(logo["ValueFlag"]))
            {
                return 0;
            }
            detail["LogoID"] = logoID;
            _store.Data.AcceptChanges();
            return 1;
        }

        #endregion

        #region 产成品交接撤销

        /// <summary>
        /// 产成品交接撤销的检查：能撤销时Result为1，Data为交接信息
        /// </summary>
        public ServiceResultEntity CancelFinishedHandoverBarcode(string barCode)
        {
            DataRow handover;
            ServiceResultEntity refusal = HandoverRefusal(barCode, out handover);
            if (refusal != null)
            {
                return refusal;
            }
            DataRow info = GetGroutingInfoBybarcode(barCode).Tables[0].Rows[0];
            DataTable table = DataStore.NewTable("FinishedHandover", "BarCode | OrderNo | FinishedBarCode | GoodsCode | LogoName"
                + " | GroutingUserCode | GroutingMouldCode | GroutingDate:datetime | DeliverTime:datetime");
            table.Rows.Add(info["barcode"], _store.Find("Order", "OrderID", handover["OrderID"])?["OrderNo"], info["OutOnlyCode"],
                info["GoodsCode"], info["logoname"], info["UserCode"], info["GroutingMouldCode"], info["GroutingDate"],
                Detail(info["barcode"])["DeliverTime"]);
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Result = 1, Data = new DataSet { Tables = { table } } };
        }

        /// <summary>
        /// 撤销产成品交接：删除交接记录，产成品恢复为未交接
        /// </summary>
        public ServiceResultEntity SaveCancelFinishedHandoverByBarcode(string barCode)
        {
            DataRow handover;
            ServiceResultEntity refusal = HandoverRefusal(barCode, out handover);
            if (refusal != null)
            {
                return refusal;
            }
            handover.Delete();
            _store.Data.AcceptChanges();
            return Success(1);
        }

        /// <summary>
        /// 不能撤销交接时的结果（-1不是产成品、-2没有交接、-3已出库），能撤销时为null
        /// </summary>
        private ServiceResultEntity HandoverRefusal(string barCode, out DataRow handover)
        {
            DataRow finished = Finished(barCode);
            handover = finished == null ? null : _store.Rows("FinishedHandover", "BarCode", finished["BarCode"]).FirstOrDefault();
            int result = finished == null ? -1 : handover == null ? -2 : "1".Equals(handover["StockOutFlag"]) ? -3 : 0;
            string[] messages = { "", "条码[{0}]不是产成品。", "条码[{0}]没有产成品交接。", "条码[{0}]已出库，不能撤销产成品交接。" };
            return result == 0 ? null : new ServiceResultEntity
            {
                Status = Constant.ServiceResultStatus.Fail,
                Result = result,
                Message = string.Format(messages[-result], barCode),
            };
        }

        /// <summary>
        /// 条码或包装条码的产成品
        /// </summary>
        private DataRow Finished(string barCode)
        {
            return _store["FinishedProduct"].Rows.Cast<DataRow>()
                .FirstOrDefault(r => barCode.Equals(r["BarCode"]) || barCode.Equals(r["FinishedBarCode"]));
        }

        #endregion
    }
}
