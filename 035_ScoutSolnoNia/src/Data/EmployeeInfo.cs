/*
 * Employee record with a numeric id and a label, serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace Scout.SolnoNia.Data
{
    [DataContract(Name = "EmployeeInfo", Namespace = "Scout.SolnoNia.Data")]
    public class EmployeeInfo
    {
        [DataMember]
        public long Id { set; get; }
        [DataMember]
        public string Label { set; get; }
    }
}
