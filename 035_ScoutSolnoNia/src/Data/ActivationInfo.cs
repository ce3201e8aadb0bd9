/*
 * Pairs a controller serial number with the activation key stored for it, kept as a data contract.
 */
using System.Runtime.Serialization;

namespace Scout.SolnoNia.Data
{
    [DataContract(Name = "ActivationInfo", Namespace = "Scout.SolnoNia.Data")]
    public class ActivationInfo
    {
        [DataMember]
        public string ControllerSN { set; get; }
        [DataMember]
        public string ActivationKey { set; get; }
    }
}
