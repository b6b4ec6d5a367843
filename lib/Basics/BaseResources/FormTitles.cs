namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 画面标题
    /// </summary>
    public static class FormTitles
    {
        public const string F_PM_0202 = "选择条码";
    }
}
