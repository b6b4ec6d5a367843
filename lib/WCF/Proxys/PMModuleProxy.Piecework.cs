using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的接口：计件、计件撤销、交坯撤销、条码商标、产成品交接撤销
    /// </summary>
    public partial interface IPMModuleService
    {
        /// <summary>
        /// 计件：条码进行此工序（Result为条码数）
        /// </summary>
        ServiceResultEntity AddProductionData(int procedureID, int userID, string[] barCodes);

        /// <summary>
        /// 条码（或包装条码）的注浆信息和当前工序，没有时为空表
        /// </summary>
        DataSet GetGroutingInfoBybarcode(string barCode);

        /// <summary>
        /// 撤销条码最后的计件（Result：大于0为成功，负数为不能撤销的理由）
        /// </summary>
        ServiceResultEntity AddChancelBarCode(string barCode);

        /// <summary>
        /// 撤销条码的交坯（Result：大于0为成功，负数为不能撤销的理由）
        /// </summary>
        ServiceResultEntity AddChancelDeliverMudBarCode(string barCode);

        /// <summary>
        /// 条码的商标（logoname、logocode），没有时为空表
        /// </summary>
        DataSet GetBarCodeLogoID(string barCode);

        /// <summary>
        /// 更改条码的商标（返回更新的条码数）
        /// </summary>
        int SaveBarCodeLogo(string barCode, int logoID);

        /// <summary>
        /// 产成品交接撤销的检查：能撤销时Result为1，Data为交接信息；否则Result为负数，Message为理由
        /// </summary>
        ServiceResultEntity CancelFinishedHandoverBarcode(string barCode);

        /// <summary>
        /// 撤销产成品交接（Result：大于0为成功，负数时Message为理由）
        /// </summary>
        ServiceResultEntity SaveCancelFinishedHandoverByBarcode(string barCode);
    }
}
