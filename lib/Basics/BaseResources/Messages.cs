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
        /// 处理成功（{0}{1}成功）
        /// </summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";

        /// <summary>
        /// 处理失败（{0}{1}失败）
        /// </summary>
        public const string MSG_CMN_W001 = "{0}{1}失败。";

        /// <summary>
        /// 不能处理（{0}为原因）
        /// </summary>
        public const string MSG_CMN_W007 = "{0}，请重新操作。";

        /// <summary>
        /// 数据读取后已被他人修改
        /// </summary>
        public const string MSG_CMN_W012 = "数据已被他人修改或已审核，请重新读取。";

        /// <summary>
        /// 没有选择数据
        /// </summary>
        public const string MSG_CMN_W020 = "请选择一条数据。";

        /// <summary>
        /// 产品已不在产，报损记录不能修改
        /// </summary>
        public const string MSG_PM_W007 = "该产品已不在产，不能修改报损记录。";

        /// <summary>
        /// 必须输入（{0}为项目）
        /// </summary>
        public const string W_CMN_C_003 = "请输入{0}。";

        /// <summary>
        /// 提示（{0}为内容）
        /// </summary>
        public const string W_CMN_C_006 = "{0}。";
    }
}
