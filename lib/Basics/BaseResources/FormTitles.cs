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
        public const string F_PM_1401 = "在产产品";
        public const string F_PM_1402 = "在产产品-更多条件";
        public const string F_PM_1501 = "产成品数据";
        public const string F_PM_1502 = "产成品数据-更多条件";
        public const string F_PM_1601 = "半检数据明细表";
        public const string F_PM_1602_ADD = "半检数据（新建）";
        public const string F_PM_1602_EDIT = "半检数据（编辑）";
        public const string F_RM_1603 = "半检审核";
        public const string F_PM_1901 = "成型工注浆次数统计";
    }
}
