using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 客户端的通用请求（服务端按NameSpace和Name分派）
    /// </summary>
    public class ClientRequestEntity
    {
        /// <summary>
        /// 请求的分类
        /// </summary>
        public string NameSpace { get; set; }

        /// <summary>
        /// 请求的名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 请求的参数（未设定的参数为不限）
        /// </summary>
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        /// <summary>
        /// 请求的数据
        /// </summary>
        public DataSet Data { get; set; }
    }
}
