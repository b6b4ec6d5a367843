namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 消息文本
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// 没有查询到数据
        /// </summary>
        public const string MSG_CMN_I002 = "没有符合条件的数据。";

        /// <summary>
        /// 超过上限（{0}的{1}，上限{2}）
        /// </summary>
        public const string MSG_CMN_W013 = "{0}的{1}不能超过{2}。";

        /// <summary>
        /// 处理成功（{0}的{1}）
        /// </summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";

        /// <summary>
        /// 处理失败（{0}的{1}）
        /// </summary>
        public const string MSG_CMN_W001 = "{0}{1}失败。";
    }
}
