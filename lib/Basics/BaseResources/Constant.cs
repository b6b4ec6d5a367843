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

            /// <summary>
            /// 有效
            /// </summary>
            Valid = True,
            Invalid = OFF,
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
            GOODSID = GoodsID,
            GOODSCODE = GoodsCode,
            GOODSNAME = GoodsName,
            SpecialRepairflag,
            LogoName,
            LogoCode,
            LogoID,
            MouldCode,
            GroutingUserCode,
            GroutingNum,
            IsPublicBody,
            GroutingDate,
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
            Failed = Fail,

            /// <summary>
            /// 警告
            /// </summary>
            Warning = 2,

            /// <summary>
            /// 错误
            /// </summary>
            Fault = 3,

            Failure = Fail,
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
            /// 合格
            /// </summary>
            Pass = 1,

            /// <summary>
            /// 转二级
            /// </summary>
            ChangeToSeconds = 2,

            /// <summary>
            /// 废品（产品报损）
            /// </summary>
            ScrapProduct = 3,

            /// <summary>
            /// 转三级
            /// </summary>
            Change = 4,

            /// <summary>
            /// 成型报损（损坯）
            /// </summary>
            KTC = 8,
        }

        /// <summary>
        /// 审批状态（进度考核奖惩）
        /// </summary>
        public enum ApprovalStatus
        {
            /// <summary>
            /// 未审批
            /// </summary>
            Unapproved = 0,

            /// <summary>
            /// 已受理（待审批，同未审批）
            /// </summary>
            Accepted = Unapproved,

            /// <summary>
            /// 审批通过
            /// </summary>
            Approved = 1,

            /// <summary>
            /// 审批未通过
            /// </summary>
            Rejected = 2,
        }

        /// <summary>
        /// 登录时缓存的系统参数表
        /// </summary>
        public enum SysCacheTable
        {
            /// <summary>
            /// 审核状态（AuditstatusID、AuditstatusName）
            /// </summary>
            AuditStatus,
        }

        /// <summary>
        /// 缺陷类别（品等类别中的次品）
        /// </summary>
        public enum DefectType
        {
            /// <summary>
            /// 次品
            /// </summary>
            COMPOSE2 = 7,
        }

        /// <summary>
        /// 系统设定的类别
        /// </summary>
        public enum SettingType
        {
            /// <summary>
            /// 改判（产品修正）的期限天数
            /// </summary>
            MODIFYJUDGMENTDAYS,
        }
    }
}
