/*
 * Order record holding an id, a name and a client name, stored in the plugin settings as a data
 * contract.
 */
using System.Runtime.Serialization;

namespace Scout.SolnoNia.Data
{
    [DataContract(Name = "OrderInfo", Namespace = "Scout.SolnoNia.Data")]
    public class OrderInfo
    {
        [DataMember]
        public long Id { set; get; }
        [DataMember]
        public string Name { set; get; }
        [DataMember]
        public string ClientName { set; get; }
    }
}
