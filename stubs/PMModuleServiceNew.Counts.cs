// Stand-in for the absent WCF server: the HandleRequest routes of the green-body count sheets
// (GBChecked), computed from the in-memory store.
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务（新）的替代实现：按请求分派的服务
    /// </summary>
    public partial class PMModuleServiceNew
    {
        #region 坯体盘点单（GBChecked）

        /// <summary>
        /// 盘点单（gbcheckedno、gbcheckname、remarks）及其盘点人员
        /// </summary>
        private ServiceResultEntity GBChecked_GetGBCheckedInfoForUpdate(ClientRequestEntity request)
        {
            int id = Convert.ToInt32(request.Properties["CheckedID"]);
            DataRow sheet = _store.Find("GBChecked", "GBCheckedID", id);
            if (sheet == null)
            {
                return Failure(Constant.ServiceResultStatus.Fail, "盘点单不存在。");
            }
            DataTable head = DataStore.NewTable("GBChecked", "gbcheckedno | gbcheckname | remarks");
            head.Rows.Add(sheet["GBCheckedNo"], sheet["GBCheckName"], sheet["Remarks"]);
            return Result(head, new PMModuleService(_store).CheckedUsers("GBCheckedUser", "GBCheckedID", id));
        }

        /// <summary>
        /// 保存坯体盘点单：新建时登记盘点单、盘点人员，并把符合条件（注浆时间、产品类别、产品、
        /// 成型线的楼号和楼层）的在产产品作为盘点明细；编辑时只更新名称、备注和盘点人员
        /// </summary>
        private ServiceResultEntity GBChecked_SaveGBChecked(ClientRequestEntity request)
        {
            PMModuleService service = new PMModuleService(_store);
            int id = Convert.ToInt32(request.Properties["CheckedID"]);
            string name = Convert.ToString(request.Properties["CheckedName"]);
            string remarks = Convert.ToString(request.Properties["Remarks"]);
            if (id > 0)
            {
                DataRow sheet = _store.Find("GBChecked", "GBCheckedID", id);
                if (sheet == null)
                {
                    return Failure(Constant.ServiceResultStatus.Fail, "盘点单不存在。");
                }
                sheet["GBCheckName"] = name;
                sheet["Remarks"] = remarks;
            }
            else
            {
                object begin = Value(request, "DateBegin"), end = Value(request, "DateEnd");
                string goodsList = Convert.ToString(Value(request, "GoodsCodeList"));
                string goodsTypeCode = Convert.ToString(Value(request, "GoodsTypeCode"));
                string buildings = Convert.ToString(Value(request, "BUILDINGNO")), floors = Convert.ToString(Value(request, "FLOORNO"));
                id = _store.NextID("GBChecked", "GBCheckedID");
                _store["GBChecked"].Rows.Add(id, service.NewCheckedNo("GBChecked", "GB"), name, remarks, begin, end, goodsTypeCode,
                    goodsList, buildings, floors, DateTime.Now, CurrentUserID, "1");
                foreach (DataRow piece in _store["InProduction"].Select("", "BarCode"))
                {
                    DataRow detail = _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", piece["GroutingDailyDetailID"]);
                    DataRow daily = _store.Find("GroutingDaily", "GroutingDailyID", detail?["GroutingDailyID"]);
                    DataRow goods = _store.Find("Goods", "GoodsID", detail?["GoodsID"]);
                    DataRow place = _store.Find("GroutingLineBuilding", "GroutingLineID", daily?["GroutingLineID"]);
                    if (PMModuleService.InTime(daily?["GroutingDate"], begin as DateTime?, end as DateTime?)
                        && service.OfGoodsType(goods, goodsTypeCode)
                        && InList(goods?["GoodsID"], goodsList) && InList(place?["BuildingNo"], buildings) && InList(place?["FloorNo"], floors))
                    {
                        _store["GBCheckedDetail"].Rows.Add(id, piece["BarCode"], "0", null, null, "0");
                    }
                }
            }
            service.SetCheckedUsers("GBCheckedUser", "GBCheckedID", id, request.Data.Tables[0]);
            _store.Data.AcceptChanges();
            return Result();
        }

        /// <summary>
        /// 扫描盘点：盘点明细中的条码记为本人盘点；不在明细中的在产条码记为盘盈
        /// </summary>
        private ServiceResultEntity GBChecked_UpdateGBChecked(ClientRequestEntity request)
        {
            int id = Convert.ToInt32(request.Properties["CheckedID"]);
            string barCode = Convert.ToString(request.Properties["Barcode"]);
            if (_store.Find("InProduction", "BarCode", barCode) == null)
            {
                return Failure(Constant.ServiceResultStatus.Failed, "产品" + barCode + "不在在产产品");
            }
            DataRow detail = _store.Rows("GBCheckedDetail", "GBCheckedID", id).FirstOrDefault(r => barCode.Equals(r["BarCode"]));
            if (detail == null)
            {
                _store["GBCheckedDetail"].Rows.Add(id, barCode, "1", CurrentUserID, DateTime.Now, "1");
                return Result();
            }
            if ("1".Equals(detail["CheckedFlag"]))
            {
                string who = detail["CheckedUserID"].Equals(CurrentUserID) ? "此" : "其他";
                return Failure(Constant.ServiceResultStatus.Failed, "产品" + barCode + "己被" + who + "工号"
                    + ("1".Equals(detail["SurplusFlag"]) ? "盘盈" : "盘点"));
            }
            detail["CheckedFlag"] = "1";
            detail["CheckedUserID"] = CurrentUserID;
            detail["CheckedTime"] = DateTime.Now;
            return Result();
        }

        /// <summary>
        /// 值在以逗号分隔的列表中（列表为空时不限）
        /// </summary>
        private static bool InList(object value, string list)
        {
            string[] items = PMModuleService.IDs(list);
            return items.Length == 0 || items.Contains(Convert.ToString(value), StringComparer.OrdinalIgnoreCase);
        }

        #endregion
    }
}
