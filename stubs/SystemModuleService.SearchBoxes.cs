// Stand-in for the absent WCF server: the methods of ISystemModuleService that the search boxes
// use, computed from the in-memory store.
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Data;
using System.Linq;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 系统管理服务的替代实现：查询框使用的数据
    /// </summary>
    public partial class SystemModuleService
    {
        /// <summary>
        /// 有效的用户，工号包含条件；IsWorker为1时只查在工序或成型线上工作的用户
        /// </summary>
        public DataSet SearchUserData(SUserEntity userEntity)
        {
            DataSet data = Copy("User", "UserID:int | UserCode | UserName", "ValueFlag = '1'", "UserCode");
            foreach (DataRow row in data.Tables[0].Select())
            {
                bool worker = _store.Rows("ProcedureUser", "UserID", row["UserID"]).Any()
                    || _store.Rows("GroutingLineUser", "UserID", row["UserID"]).Any();
                if (!DataStore.Like(row["UserCode"], userEntity.UserCode) || (userEntity.IsWorker == 1 && !worker))
                {
                    row.Delete();
                }
            }
            data.AcceptChanges();
            return data;
        }

        /// <summary>
        /// 产品（带规格、型号和类别名），ValueFlag有值时只查该有效标识的产品（没有标识的产品为有效）
        /// </summary>
        public DataSet SerachGoods(GoodsEntity goodsEntity)
        {
            DataSet data = Copy("Goods", "GoodsID:int | GoodsCode | GoodsName | GoodsTypeID:int | GoodsSpecification | GoodsModel",
                goodsEntity.ValueFlag.HasValue ? "ISNULL(ValueFlag, '1') = '" + goodsEntity.ValueFlag + "'" : "", "GoodsCode");
            data.Tables[0].Columns.Add("GoodsTypeName");
            foreach (DataRow row in data.Tables[0].Rows)
            {
                row["GoodsTypeName"] = _store.Find("GoodsType", "GoodsTypeID", row["GoodsTypeID"])?["GoodsTypeName"];
            }
            return data;
        }

        /// <summary>
        /// 全部工序
        /// </summary>
        public DataSet GetProcedureData()
        {
            return Copy("Procedure", "ProcedureID:int | ProcedureCode | ProcedureName", "", "ProcedureCode");
        }

        /// <summary>
        /// 全部生产线
        /// </summary>
        public DataSet GetProductionLineData()
        {
            return Copy("ProductionLine", "ProductionLineID:int | ProductionLineCode | ProductionLineName", "", "ProductionLineCode");
        }

        /// <summary>
        /// 全部成型线
        /// </summary>
        public DataSet GetGroutingLineData()
        {
            return Copy("GroutingLine", "GroutingLineID:int | GroutingLineCode | GroutingLineName", "", "GroutingLineCode");
        }

        /// <summary>
        /// 全部成型线类型
        /// </summary>
        public DataSet GetGMouldTypeData()
        {
            return Copy("GMouldType", "GMouldTypeID:int | GMouldTypeName", "", "DisplayNo");
        }
    }
}
