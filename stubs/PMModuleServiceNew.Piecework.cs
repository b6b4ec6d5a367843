// Stand-in for the absent WCF server: the HandleRequest route of the piecework lists
// (F_PM_2001, F_PM_2501), computed from the in-memory store.
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using System;
using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class PMModuleServiceNew
    {
        #region 计件一览（F_PM_2001、F_PM_2501）

        /// <summary>
        /// 工序的生产数据（同装窑车计件一览的查询），终止时间不含；带完成工序的名称
        /// </summary>
        private ServiceResultEntity ProductionData_GetProductionData_8(ClientRequestEntity request)
        {
            IDictionary<string, object> properties = request.Properties;
            DataTable table = new PMModuleService(_store).GetProductionData(new SearchProductionDataEntity
            {
                ProcedureID = (int)properties["ProcedureID"],
                BarCode = (string)properties["BarCode"],
                GoodsCode = (string)properties["GoodsCode"],
                GoodsName = (string)properties["GoodsName"],
                UserCode = (string)properties["UserCode"],
                OrganizationID = (int)properties["OrganizationID"],
                GoodsTypeCode = Convert.ToString(properties["GoodsTypeCode"]),
                BeginDate = (DateTime)properties["BeginDate"],
                EndDate = ((DateTime)properties["EndDate"]).AddTicks(-1),
            });
            table.Columns.Add("procedurename");
            foreach (DataRow row in table.Rows)
            {
                row["procedurename"] = _store.Find("Procedure", "ProcedureID", row["ProcedureID"])["ProcedureName"];
            }
            return Result(table);
        }

        #endregion
    }
}
