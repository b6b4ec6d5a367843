using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 服务处理结果
    /// </summary>
    public class ServiceResultEntity
    {
        /// <summary>
        /// 处理状态
        /// </summary>
        public Constant.ServiceResultStatus Status { get; set; }

        /// <summary>
        /// 结果数据
        /// </summary>
        public DataSet Data { get; set; }

        /// <summary>
        /// 处理结果（按方法不同为ID、日期、标志等）
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 其他状态（-1：没有数据或不能处理）
        /// </summary>
        public int OtherStatus { get; set; }
    }
}
