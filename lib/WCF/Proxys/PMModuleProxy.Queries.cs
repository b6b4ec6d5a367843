using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口：在产产品、产成品、半检、注浆次数统计
    /// </summary>
    public partial interface IPMModuleService
    {
        /// <summary>
        /// 在产产品
        /// </summary>
        DataSet GetInProductionData(SearchInProductionEntity entity);

        /// <summary>
        /// 产成品
        /// </summary>
        DataSet GetFinishedProductionData(SearchFinishedProductEntity entity);

        /// <summary>
        /// 成型工注浆次数（按成型工、成型线、产品）
        /// </summary>
        DataSet GetGroutingCountByUser(GroutingCountByUserEntity entity);

        /// <summary>
        /// 半检明细一览
        /// </summary>
        DataSet GetSearchSemiTestListModule(SemiTestDetailEntity entity);

        /// <summary>
        /// 半检明细的缺陷（每缺陷一行，各缺陷位置的数量在Col+位置ID列）
        /// </summary>
        DataSet SearchSemiTestDetailInfo(int semiTestDetailID);

        /// <summary>
        /// 半检数据（Tables：表头、明细、缺陷）
        /// </summary>
        DataSet GetSemiTestByID(int semiTestID);

        /// <summary>
        /// 新建半检数据，成功时为空，否则为消息
        /// </summary>
        string AddSemiTest(SemiTestEntity[] semiTests);

        /// <summary>
        /// 删除半检数据，返回删除的行数
        /// </summary>
        int DeleteSemiTestDataByID(int semiTestID);

        /// <summary>
        /// 半检数据的时间戳检查：已被更改时为-1
        /// </summary>
        int ValidateOPTimeStamp(int semiTestID, DateTime opTimeStamp);

        /// <summary>
        /// 半检数据一览（审核用）
        /// </summary>
        DataSet SearchSemiTestList(SemiTestEntity entity);

        /// <summary>
        /// 半检数据的明细及缺陷（每明细每缺陷一行）
        /// </summary>
        DataSet SearchSemiTestInfo(int semiTestID);

        /// <summary>
        /// 审核半检数据（1：通过，2：不通过），返回更新的行数
        /// </summary>
        int UpdateSemiTestByID(int semiTestID, int auditStatus);
    }
}
