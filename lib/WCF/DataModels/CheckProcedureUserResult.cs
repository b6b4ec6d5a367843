/*
 * Result of checking a user for a procedure. ErrMsg is null when the check passes, and the user's
 * ID, code and name travel alongside it.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 工序工号的检查结果
    /// </summary>
    public class CheckProcedureUserResult
    {
        /// <summary>
        /// 不能进行此工序时的消息，可以时为null
        /// </summary>
        public string ErrMsg { get; set; }
        public int? UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
    }
}
