namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 常量
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// 数据字典类别：窑车位置
        /// </summary>
        public const string TPC_TPC003 = "TPC003";

        /// <summary>
        /// 有效标识（同一值的多个名称互为别名）
        /// </summary>
        public enum ValueFlag
        {
            /// <summary>
            /// 有效
            /// </summary>
            True = 1,
            TrueValue = True,

            /// <summary>
            /// 无效
            /// </summary>
            OFF = 0,
        }

        /// <summary>
        /// 条码检查结果表的列
        /// </summary>
        public enum BarCodeResultTableColumns
        {
            WarningMSG,
            GoodsID,
            GoodsCode,
            GoodsName,
        }

        /// <summary>
        /// 服务处理结果状态（同一值的多个名称互为别名）
        /// </summary>
        public enum ServiceResultStatus
        {
            /// <summary>
            /// 成功
            /// </summary>
            Success = 0,
            Seccess = Success,
            Successful = Success,
            Normal = Success,

            /// <summary>
            /// 失败
            /// </summary>
            Fail = 1,

            /// <summary>
            /// 警告
            /// </summary>
            Warning = 2,

            /// <summary>
            /// 错误
            /// </summary>
            Fault = 3,
        }

        /// <summary>
        /// 画面模式
        /// </summary>
        public enum FormMode
        {
            /// <summary>
            /// 新建
            /// </summary>
            Add = 0,

            /// <summary>
            /// 编辑
            /// </summary>
            Edit = 1,

            New = Add,
            ADD = Add,
            Eedit = Edit,
            UPDATE = Edit,
        }

        /// <summary>
        /// 产品等级类别
        /// </summary>
        public enum GoodsLevelType
        {
            /// <summary>
            /// 废品（产品报损）
            /// </summary>
            ScrapProduct = 6,

            /// <summary>
            /// 成型报损
            /// </summary>
            KTC = 7,
        }
    }
}
