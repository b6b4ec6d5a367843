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
        /// 处理成功（{0}{1}，如“开模报损”“保存”）
        /// </summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";

        /// <summary>
        /// 请输入（{0}为项目）
        /// </summary>
        public const string W_CMN_C_003 = "请输入{0}。";

        /// <summary>
        /// 提示（{0}为内容）
        /// </summary>
        public const string W_CMN_C_006 = "{0}。";

        /// <summary>
        /// 行的错误（{0}为内容）
        /// </summary>
        public const string W_CMN_S_004 = "{0}。";
    }
}
