using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 客户端的请求（按NameSpace、Name分派到服务端的处理）
    /// </summary>
    public class ClientRequestEntity
    {
        public string NameSpace { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// 请求的参数（未设定的键为无条件）
        /// </summary>
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        /// <summary>
        /// 请求的数据
        /// </summary>
        public DataSet Data { get; set; }
    }
}
