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
        /// 必须输入（{0}：项目）
        /// </summary>
        public const string MSG_CMN_W005 = "请输入{0}。";

        /// <summary>
        /// 数据已被他人更改（{0}：数据，{1}：操作）
        /// </summary>
        public const string MSG_CMN_W012 = "{0}的数据已被他人更改，不能{1}，请重新查询。";

        /// <summary>
        /// 操作成功（{0}：数据，{1}：操作）
        /// </summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";

        /// <summary>
        /// 审核的确认（是：通过，否：不通过，取消：不审核）
        /// </summary>
        public const string MSG_PM_Q002 = "审核通过请选“是”，不通过请选“否”，不审核请选“取消”。";
    }
}
