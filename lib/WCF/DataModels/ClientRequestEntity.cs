using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 客户端请求（服务端按NameSpace和Name分派）
    /// </summary>
    public class ClientRequestEntity
    {
        /// <summary>
        /// 请求的业务分类
        /// </summary>
        public string NameSpace { get; set; }

        /// <summary>
        /// 请求的处理名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 请求的参数
        /// </summary>
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        /// <summary>
        /// 请求的数据
        /// </summary>
        public DataSet Data { get; set; }
    }
}
