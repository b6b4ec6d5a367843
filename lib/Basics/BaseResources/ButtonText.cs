namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 按钮文本
    /// </summary>
    public static class ButtonText
    {
        public const string TSBTN_ADAPTIVE = "自适应列宽(&A)";
        public const string TSBTN_CLOSE = "关闭(&X)";
        public const string BTN_SEARCH = "查询(&Q)";
        public const string BTN_CLEARCONDITION = "清空条件(&C)";
    }
}
