using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 客户端的请求：服务按NameSpace和Name分派，参数在Properties和Data中
    /// </summary>
    public class ClientRequestEntity
    {
        public string NameSpace { get; set; }
        public string Name { get; set; }
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
        public DataSet Data { get; set; }
    }
}
