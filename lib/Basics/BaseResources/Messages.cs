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
        /// 不能操作（{0}：原因）
        /// </summary>
        public const string MSG_CMN_W007 = "不能进行此操作：{0}。";

        /// <summary>
        /// 操作确认（{0}：对象，{1}：操作）
        /// </summary>
        public const string MSG_CMN_Q002 = "确定要{1}{0}吗？";

        /// <summary>
        /// 操作成功（{0}：对象，{1}：操作）
        /// </summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";

        /// <summary>
        /// 操作失败（{0}：对象，{1}：操作）
        /// </summary>
        public const string MSG_CMN_W001 = "{0}{1}失败。";

        /// <summary>
        /// 已审批（{0}：对象）
        /// </summary>
        public const string MSG_HR_W003 = "该{0}已审批，不能操作。";

        /// <summary>
        /// 已结算（{0}：对象）
        /// </summary>
        public const string MSG_HR_W004 = "该{0}已结算，不能操作。";

        /// <summary>
        /// 必须输入（{0}：项目）
        /// </summary>
        public const string MSG_CMN_W005 = "请输入{0}。";

        /// <summary>
        /// 输入的值不能接受（{0}：项目）
        /// </summary>
        public const string MSG_CMN_W021 = "{0}输入有误。";

        /// <summary>
        /// 没有选择数据
        /// </summary>
        public const string MSG_CMN_W020 = "请选择一条数据。";

        /// <summary>
        /// 产品已不在产，报损记录不能修改
        /// </summary>
        public const string MSG_PM_W007 = "该产品已不在产，不能修改报损记录。";

        /// <summary>
        /// 请输入（{0}为项目），同MSG_CMN_W005
        /// </summary>
        public const string W_CMN_C_003 = MSG_CMN_W005;

        /// <summary>
        /// 提示（{0}为内容）
        /// </summary>
        public const string W_CMN_C_006 = "{0}。";

        /// <summary>
        /// 行的错误（{0}为内容），同W_CMN_C_006
        /// </summary>
        public const string W_CMN_S_004 = W_CMN_C_006;

        /// <summary>
        /// 数据已被他人修改（有的画面还传入数据和操作，文本不用它们）
        /// </summary>
        public const string MSG_CMN_W012 = "数据已被其他用户修改，请重新查询后再操作。";

        /// <summary>
        /// 审核的确认（是：通过，否：不通过，取消：不审核）
        /// </summary>
        public const string MSG_PM_Q002 = "审核通过请选“是”，不通过请选“否”，不审核请选“取消”。";
    }
}
