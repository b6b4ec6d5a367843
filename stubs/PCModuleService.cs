// Stand-in for the absent WCF server: the methods of IPCModuleService (the grouting change),
// computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产计划服务的替代实现
    /// </summary>
    public partial class PCModuleService : IPCModuleService
    {
        private readonly DataStore _store;

        public PCModuleService(DataStore store)
        {
            _store = store;
        }

        #region 注浆变更（F_PM_2105）

        /// <summary>
        /// 成型线某日（按日）某批次的注浆明细，Sel为"0"
        /// </summary>
        public ServiceResultEntity GetFPM2105Data(GroutingDailyEntity groutingDaily)
        {
            DataTable table = DataStore.NewTable("GroutingDailyDetail", "GroutingDailyDetailID:int | Sel | GroutingDailyID:int"
                + " | GroutingLineID:int | GroutingLineDetailID:int | GroutingLineCode | GroutingLineName | GroutingDate:datetime | UserCode"
                + " | GoodsCode | GoodsName | GroutingMouldCode | GMouldStatusName | GroutingFlag | NoGroutingRreason | GroutingCount:int"
                + " | GroutingBatchNo:int | BarCode | GMouldTypeName | ScrapFlag | CreateTime:datetime | Createuser | Remarks");
            foreach (DataRow daily in _store["GroutingDaily"].Rows.Cast<DataRow>().Where(d => d["GroutingLineID"].Equals(groutingDaily.GroutingLineID)
                && DataStore.InDays(d["GroutingDate"], groutingDaily.GroutingDate, groutingDaily.GroutingDate)
                && d["GroutingBatchNo"].Equals(groutingDaily.GroutingBatchNo)))
            {
                DataRow line = _store.Find("GroutingLine", "GroutingLineID", daily["GroutingLineID"]);
                foreach (DataRow detail in _store.Rows("GroutingDailyDetail", "GroutingDailyID", daily["GroutingDailyID"]))
                {
                    DataRow goods = _store.Find("Goods", "GoodsID", detail["GoodsID"]);
                    DataRow mould = _store.Find("GroutingLineDetail", "GroutingLineDetailID", detail["GroutingLineDetailID"]);
                    table.Rows.Add(detail["GroutingDailyDetailID"], "0", daily["GroutingDailyID"], line["GroutingLineID"],
                        detail["GroutingLineDetailID"], line["GroutingLineCode"], line["GroutingLineName"], daily["GroutingDate"],
                        _store.Find("User", "UserID", detail["UserID"])?["UserCode"], goods?["GoodsCode"], goods?["GoodsName"],
                        detail["GroutingMouldCode"], _store.Find("GMouldStatus", "GMouldStatusID", mould?["GMouldStatusID"])?["GMouldStatusName"],
                        detail["GroutingFlag"], _store.Find("DataDictionary", "DictionaryID", detail["NoGroutingRreason"])?["DictionaryValue"],
                        detail["GroutingCount"], daily["GroutingBatchNo"], detail["BarCode"],
                        _store.Find("GMouldType", "GMouldTypeID", line["GMouldTypeID"])?["GMouldTypeName"], detail["ScrapFlag"],
                        detail["CreateTime"], _store.Find("User", "UserID", daily["CreateUserID"])?["UserName"], detail["Remarks"]);
                }
            }
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success, Data = new DataSet { Tables = { table } } };
        }

        /// <summary>
        /// 注浆变更：成型工号替换该注浆登记的全部明细，产品替换选中的明细
        /// </summary>
        public ServiceResultEntity SetFPM2105Data(int? groutingLineID, int? groutingDailyID, string groutingDailyDetailIDs,
            DateTime groutingDate, string userCode, int? goodsID)
        {
            DataRow user = null;
            if (!string.IsNullOrEmpty(userCode))
            {
                user = _store.FindValid("User", "UserCode", userCode);
                if (user == null)
                {
                    return Fail("成型工号[" + userCode + "]不存在。");
                }
            }
            string[] ids = PMModuleService.IDs(groutingDailyDetailIDs);
            if (goodsID.HasValue && ids.Length == 0)
            {
                return Fail("请选择替换产品编码的模具。");
            }
            foreach (DataRow detail in _store.Rows("GroutingDailyDetail", "GroutingDailyID", groutingDailyID))
            {
                if (user != null)
                {
                    detail["UserID"] = user["UserID"];
                }
                if (goodsID.HasValue && ids.Contains(detail["GroutingDailyDetailID"].ToString()))
                {
                    detail["GoodsID"] = goodsID.Value;
                }
            }
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success };
        }

        /// <summary>
        /// 取消条码的绑定：条码须绑定在注浆明细上，未损坯，且还没有生产数据；取消后不再在产
        /// </summary>
        public ServiceResultEntity SetFPM2105CancelBarCodeData(string barCodes)
        {
            string[] codes = PMModuleService.IDs(barCodes);
            foreach (string code in codes)
            {
                DataRow detail = _store.Rows("GroutingDailyDetail", "BarCode", code).FirstOrDefault();
                if (detail == null)
                {
                    return Fail("条码[" + code + "]没有绑定。");
                }
                if ("1".Equals(detail["ScrapFlag"]))
                {
                    return Fail("条码[" + code + "]已损坯，不能取消绑定。");
                }
                if (_store.Rows("ProductionData", "BarCode", code).Any())
                {
                    return Fail("条码[" + code + "]已有生产数据，不能取消绑定。");
                }
            }
            foreach (string code in codes)
            {
                _store.Rows("GroutingDailyDetail", "BarCode", code).First()["BarCode"] = DBNull.Value;
                _store.Find("InProduction", "BarCode", code)?.Delete();
            }
            _store.Data.AcceptChanges();
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Success };
        }

        private static ServiceResultEntity Fail(string message)
        {
            return new ServiceResultEntity { Status = Constant.ServiceResultStatus.Fail, Message = message };
        }

        #endregion
    }
}
