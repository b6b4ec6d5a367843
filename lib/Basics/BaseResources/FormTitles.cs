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
        public const string F_PM_2105 = "注浆变更";
        public const string F_PM_2106 = "损坯撤销";
        public const string F_PM_2107 = "公坯设定";
        public const string F_PM_2108 = "清除在产残留数据";
        public const string F_PM_2110 = "清除在产回收站残留数据";
        public const string F_PM_2112 = "清除在产临时数据";
        public const string F_PM_2114 = "恢复在产临时数据-批量恢复";
    }
}
