using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口：在产盘点、注浆信息、损坯撤销、公坯、在产残留数据的清除与恢复
    /// </summary>
    public partial interface IPMModuleService
    {
        /// <summary>
        /// 盘点单（InCheckedID、InCheckedNo、InCheckedName）：种类0为在产盘点单，1为坯体盘点单
        /// </summary>
        DataSet GetInCheckedData(int checkType);

        /// <summary>
        /// 在产盘点单的盘点人员（UserID、UserCode、UserName），ID为0时为空表
        /// </summary>
        DataSet GetInCheckedUserList(int inCheckedID);

        /// <summary>
        /// 保存在产盘点单（新建时按条件生成盘点明细），返回盘点单ID，失败时为0
        /// </summary>
        int SaveInChecked(InProductionEntity[] inProductionEntitys, string remarks);

        /// <summary>
        /// 扫描盘点：1 盘点成功，10 盘盈成功，-2 不在产，-22/-24 已被其他/此工号盘点，-23/-25 已被其他/此工号盘盈
        /// </summary>
        int UpdateInChecked(int inCheckedID, string barCode);

        /// <summary>
        /// 损坯撤销：Result 1 成功，-1 没有损坯，-200 不能撤销（Message）
        /// </summary>
        ServiceResultEntity AddCancelScrapProduction(string barCode);

        /// <summary>
        /// 公坯设定：1 成功，-1 不在生产线上，-2 已经是公坯
        /// </summary>
        int AddPublicBodyProduct(string barCode);

        /// <summary>
        /// 在产产品
        /// </summary>
        ServiceResultEntity GetPM2108Data(RPT010401_SE se);

        /// <summary>
        /// 清除选定的在产产品（移入在产临时表），返回件数；-1 有返工产品，-2 有报损待审产品
        /// </summary>
        int SaveClearInproduction(string barCodes);

        /// <summary>
        /// 清除符合条件的在产产品，返回件数
        /// </summary>
        int SaveClearAllInproduction(RPT010401_SE se);

        /// <summary>
        /// 在产回收站的产品
        /// </summary>
        ServiceResultEntity GetPM2110Data(FPM2110_SE se);

        /// <summary>
        /// 清除选定的在产回收站产品（移入在产临时表），返回件数
        /// </summary>
        int SaveClearInproductionTrash(string barCodes);

        /// <summary>
        /// 清除符合条件的在产回收站产品，返回件数
        /// </summary>
        int SaveClearAllInproductionTrash(FPM2110_SE se);

        /// <summary>
        /// 在产临时表（清除的数据）
        /// </summary>
        ServiceResultEntity GetPM2112Data(FPM2112_SE se);

        /// <summary>
        /// 恢复选定的清除数据，返回件数；-1 有没有清除的条码
        /// </summary>
        int ResetSelectedBarCode(string barCodes);

        /// <summary>
        /// 恢复符合条件的清除数据，返回件数
        /// </summary>
        int ResetAllInproductionTmp(FPM2112_SE se);

        /// <summary>
        /// 彻底删除选定的清除数据，返回件数
        /// </summary>
        int SaveClearInproductionTmp(string barCodes);

        /// <summary>
        /// 彻底删除符合条件的清除数据，返回件数
        /// </summary>
        int SaveClearAllInproductionTmp(FPM2112_SE se);
    }
}
