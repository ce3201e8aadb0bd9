/*
 * Data-contract settings for the path offset plugin, loaded by SettingsService at each Execute.
 * Each nullable value overrides a default only when present. ForceOffset with a non-Unknown
 * ForceOffsetType forces one offset for every sub-polygon, but only when no plugin parameter
 * string is given. Debug turns on info and error logging.
 */
using System;
using System.Runtime.Serialization;

namespace eldaVel.pathOffset.Data {
    [DataContract(Name = "Settings", Namespace = "eldaVel.pathOffset.Data")]
    public class Settings {
        [DataMember(Order = 0)]
        public OffsetType ForceOffsetType { get; set; }
        [DataMember(Order = 1)]
        public Double? ForceOffset { get; set; }
        [DataMember(Order = 2)]
        public Double? ArcTolerance { get; set; }
        [DataMember(Order = 3)]
        public Double? Scale { get; set; }
        [DataMember(Order = 4)]
        public Boolean Debug { get; set; }
        [DataMember(Order = 5)]
        public Boolean? DisableOffsetPathDistFix { get; set; }
        [DataMember(Order = 6)]
        public Double? DeltaVincinityMultiplier { get; set; }
        [DataMember(Order = 7)]
        public Double? PtPtRemoveTolerance { get; set; }
        [DataMember(Order = 8)]
        public Double? PtSegRemoveTolerance { get; set; }
        [DataMember(Order = 9)]
        public Double? CreateArcFromAngleDeg { get; set; }
    }
}
