/*
 * Shared button captions. The letter after & becomes the button's Alt access key and is shown
 * underlined, so 新建(&N) answers Alt+N.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 按钮文本
    /// </summary>
    public static class ButtonText
    {
        /// <summary>
        /// Any other character is shown as is; a literal ampersand would need &amp;&amp;.
        /// </summary>
        public const string TSBTN_ADD = "新建(&N)";
        public const string TSBTN_EDIT = "编辑(&E)";
        public const string TSBTN_UNDOLOADING = "撤销装车(&E)";
        public const string TSBTN_ADAPTIVE = "自适应列宽(&A)";
        public const string TSBTN_CLOSE = "关闭(&X)";
        public const string TSBTN_ALLGROUTING = "全线注浆(&G)";
        public const string TSBTN_GROUTING = "部分注浆(&Q)";
        public const string TSBTN_CLEARDETAIL = "清空明细(&C)";
        public const string TSBTN_CHANGEGROUTINGUSER = "更换成型工(&R)";
        public const string BTN_SEARCH = "查询(&Q)";
        public const string BTN_CLEARCONDITION = "清空条件(&C)";
        public const string BTN_SAVE = "保存(&S)";
        /// <summary>
        /// BTN_CLOSE, BTN_OK and BTN_CANCEL have no access key. S_CMN_012 uses OK and Cancel as its
        /// AcceptButton and CancelButton, so Enter and Esc reach them instead.
        /// </summary>
        public const string BTN_CLOSE = "关闭";
        public const string BTN_OK = "确定";
        public const string BTN_CANCEL = "取消";
        public const string BTN_BINDBARCODE = "绑定条码(&B)";
        public const string BTN_CLEARBARCODE = "清空条码(&C)";
        public const string TSBTN_DISABLE = "停用(&S)";
        public const string TSBTN_APPROVER = "审批(&O)";
        public const string TSBTN_SUSPEND = "挂起(&S)";
        public const string TSBTN_FINISHEDCANCELHANDOVER = "撤销(&R)";
        public const string BTN_BINDSCRAPREASON = "报损原因(&B)";
        public const string BTN_CLEARSCRAPREASON = "清空原因(&C)";
        public const string TSBTN_CLEARSELECTED = "清除选定(&D)";
        public const string TSBTN_CLEARALL = "批量清除(&B)";
        public const string TSBTN_RESETSELECTEDDATA = "恢复选定(&R)";
        public const string TSBTN_RESETDATA = "恢复数据(&B)";
        public const string BTN_REPLACE = "替换(&R)";
        public const string BTN_CANCELBINDBARCODE = "取消绑定(&U)";
        public const string TSBTN_AUDIT = "审核(&V)";
        public const string BTN_VIEWAPPROVER = "查看审核(&V)";
        public const string TSBTN_MORECONDITION = "更多条件(&M)";
    }
}
