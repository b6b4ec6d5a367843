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
        public const string F_PM_2901 = "开模报损";
        public const string F_PM_3001 = "产品挂起";
        public const string F_PM_3101 = "品保抽查";
        public const string F_PM_3102 = "品保抽查登记";
    }
}
