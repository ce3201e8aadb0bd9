using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Enum for module selection
    /// </summary>
    public enum Module
    {
        /// <summary>
        /// should only Workbench module (controller) is to be addressed
        /// </summary>
        [XmlEnum("0")]
        SMC5DMod0InOut = 0,

        /// <summary>
        /// expansion module 1 is to be addressed
        /// </summary>
        [XmlEnum("1")]
        Mod1InOut = 1,

        /// <summary>
        /// expansion module 2 is to be addressed
        /// </summary>
        [XmlEnum("2")]
        Mod2InOut = 2,

        /// <summary>
        /// expansion module 3 is to be addressed
        /// </summary>
        [XmlEnum("3")]
        Mod3InOut = 3,

        /// <summary>
        /// expansion module 4 is to be addressed
        /// </summary>
        [XmlEnum("4")]
        Mod4InOut = 4,

        /// <summary>
        /// expansion module 5 is to be addressed
        /// </summary>
        [XmlEnum("5")]
        Mod5InOut = 5
    }
}
