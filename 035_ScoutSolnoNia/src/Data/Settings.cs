using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Scout.SolnoNia.Data
{
    /// <summary>
    /// Plugin settings persisted through the data contract; nullable fields are unset when absent.
    /// </summary>
    [DataContract(Name="Settings", Namespace="Scout.SolnoNia.Data")]
    public class Settings
    {
        [DataMember]
        public bool? Debug { set; get; }

        [DataMember]
        public string ServiceEndpointUrl { set; get; }

        [DataMember]
        public int? IdleTimerSecs { set; get; }

        [DataMember]
        public int? JobTimerSecs { set; get; }

        /// <summary>
        /// Null on first use; ActivateFunction creates the list.
        /// </summary>
        [DataMember]
        public List<ActivationInfo> ActivationInfos { set; get; }

        /// <summary>
        /// allows to simulate multiple controllers on the same machine, set the sn of the "virtual" controller
        /// </summary>
        [DataMember]
        public string ForceLocalControllerSN { set; get; }
        [DataMember]
        public EmployeeInfo CurrentEmployee { set; get; }
        [DataMember]
        public OrderInfo CurrentOrder { set; get; }
    }
}
