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
        public const string F_PM_1101 = "产品报损";
        public const string F_PM_1102_ADD = "产品报损（新建）";
        public const string F_PM_1102_EDIT = "产品报损（编辑）";
        public const string F_PM_1103 = "废弃产品复核";
        public const string F_PM_2701 = "成型报损";
        public const string F_PM_2702_ADD = "成型报损（新建）";
        public const string F_PM_2702_EDIT = "成型报损（编辑）";
        public const string F_PM_2801 = "损坯撤销";
    }
}
