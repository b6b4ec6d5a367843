/*
 * Shared form title strings, one constant per form, named after the form's identifier. The _ADD
 * and _EDIT variants give the new-entry and edit titles of the same form.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 画面标题
    /// </summary>
    public static class FormTitles
    {
        public const string F_PM_0101 = "注浆登记一览";
        public const string F_PM_0102_ADD = "注浆登记（新建）";
        public const string F_PM_0102_EDIT = "注浆登记（编辑）";
        public const string F_PM_0103 = "绑定条码";
        public const string F_PM_0104 = "选择成型线";
        public const string F_PM_0105 = "选择注浆登记";
        public const string F_PM_0202 = "选择条码";
        public const string F_PM_1104 = "进度考核奖惩";
        public const string F_PM_1105_ADD = "进度考核奖惩（新建）";
        public const string F_PM_1105_EDIT = "进度考核奖惩（编辑）";
        public const string F_PM_1106 = "进度奖惩审核";
        /// <summary>
        /// S_CMN_012's constructor assigns this over its designer text. The two strings are equal,
        /// so the title looks the same either way.
        /// </summary>
        public const string S_CMN_012 = "审批";
        public const string F_PM_2115 = "计件撤销";
        public const string F_PM_2116 = "交坯撤销";
        public const string F_PM_2403 = "撤销产成品交接";
        public const string F_PM_2901 = "开模报损";
        public const string F_PM_3001 = "产品挂起";
        public const string F_PM_3101 = "品保抽查";
        public const string F_PM_3102 = "品保抽查登记";
        public const string F_PM_2105 = "注浆变更";
        public const string F_PM_2106 = "损坯撤销";
        public const string F_PM_2107 = "公坯设定";
        public const string F_PM_2108 = "清除在产残留数据";
        public const string F_PM_2110 = "清除在产回收站残留数据";
        public const string F_PM_2112 = "清除在产临时数据";
        public const string F_PM_2114 = "恢复在产临时数据-批量恢复";
        public const string F_PM_1101 = "产品报损";
        public const string F_PM_1102_ADD = "产品报损（新建）";
        public const string F_PM_1102_EDIT = "产品报损（编辑）";
        public const string F_PM_1103 = "废弃产品复核";
        public const string F_PM_2701 = "成型报损";
        public const string F_PM_2702_ADD = "成型报损（新建）";
        public const string F_PM_2702_EDIT = "成型报损（编辑）";
        /// <summary>
        /// Has the same text as F_PM_2106, so those two forms carry identical titles.
        /// </summary>
        public const string F_PM_2801 = "损坯撤销";
        public const string F_PM_1401 = "在产产品";
        public const string F_PM_1402 = "在产产品-更多条件";
        public const string F_PM_1501 = "产成品数据";
        public const string F_PM_1502 = "产成品数据-更多条件";
        public const string F_PM_1601 = "半检数据明细表";
        public const string F_PM_1602_ADD = "半检数据（新建）";
        public const string F_PM_1602_EDIT = "半检数据（编辑）";
        /// <summary>
        /// Named F_RM_ rather than F_PM_, and references must use this spelling.
        /// </summary>
        public const string F_RM_1603 = "半检审核";
        public const string F_PM_1901 = "成型工注浆次数统计";
    }
}
