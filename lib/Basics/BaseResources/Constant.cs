namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 常量
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// 服务处理结果状态（同一值的多个名称互为别名）
        /// </summary>
        public enum ServiceResultStatus
        {
            /// <summary>
            /// 成功
            /// </summary>
            Success = 0,
            Normal = Success,
        }
    }
}
