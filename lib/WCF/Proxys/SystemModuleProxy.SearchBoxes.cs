using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统管理服务的接口：查询框使用的数据
    /// </summary>
    public partial interface ISystemModuleService
    {
        /// <summary>
        /// 有效的用户（UserID、UserCode、UserName），按条件（工号、是否工人）
        /// </summary>
        DataSet SearchUserData(SUserEntity userEntity);

        /// <summary>
        /// 产品（GoodsID、GoodsCode、GoodsName、GoodsTypeID），按条件（有效标识）
        /// </summary>
        DataSet SerachGoods(GoodsEntity goodsEntity);

        /// <summary>
        /// 全部工序（ProcedureID、ProcedureCode、ProcedureName）
        /// </summary>
        DataSet GetProcedureData();

        /// <summary>
        /// 全部生产线（ProductionLineID、ProductionLineCode、ProductionLineName）
        /// </summary>
        DataSet GetProductionLineData();

        /// <summary>
        /// 全部成型线（GroutingLineID、GroutingLineCode、GroutingLineName）
        /// </summary>
        DataSet GetGroutingLineData();

        /// <summary>
        /// 全部成型线类型（GMouldTypeID、GMouldTypeName）
        /// </summary>
        DataSet GetGMouldTypeData();
    }
}
