/*
 * Identifiers of actions that are sent out or received, as the Send_ and Received_ prefixes mark.
 * In XML each is written as the number string of its XmlEnum attribute rather than its name.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public enum ActionCommand
    {
        /// <summary>
        /// Because the XML text is the attribute string, members can be renamed without affecting
        /// stored settings. Each string must stay unchanged and unique, though, or saved files map
        /// to the wrong member or fail to load.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        Received_Undefined,

        [System.Xml.Serialization.XmlEnum("1")]
        Send_Undefined,

        [System.Xml.Serialization.XmlEnum("2")]
        Send_Command_PositionX,

        [System.Xml.Serialization.XmlEnum("3")]
        Send_Command_PositionY,

        [System.Xml.Serialization.XmlEnum("4")]
        Send_Command_PositionZ,

        [System.Xml.Serialization.XmlEnum("5")]
        Send_Command_PositionA,

        [System.Xml.Serialization.XmlEnum("6")]
        Send_Command_PositionB,

        [System.Xml.Serialization.XmlEnum("7")]
        Send_Command_PositionC,

        [System.Xml.Serialization.XmlEnum("8")]
        Send_Command_MachineStatusCode,

        [System.Xml.Serialization.XmlEnum("9")]
        Send_Command_FileName,

        [System.Xml.Serialization.XmlEnum("10")]
        Send_Command_GCodeLine,

        [System.Xml.Serialization.XmlEnum("11")]
        Send_Command_GCode_R_Parameter,

        /// <summary>
        /// Send and Received members are interleaved, not grouped: 21 and 22 are Send members after
        /// the Received block, and 23 is Received again, so only the prefix, not the number, shows
        /// the direction.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("12")]
        Received_Command_StartJob,

        [System.Xml.Serialization.XmlEnum("13")]
        Received_Command_StopJob,

        [System.Xml.Serialization.XmlEnum("14")]
        Received_Command_Reference,

        [System.Xml.Serialization.XmlEnum("15")]
        Received_Command_MoveToZero,

        [System.Xml.Serialization.XmlEnum("16")]
        Received_Command_MoveToPark,

        [System.Xml.Serialization.XmlEnum("17")]
        Received_Command_ExecuteMacro,

        [System.Xml.Serialization.XmlEnum("18")]
        Received_Command_ChangeGCode_R_Parameter,

        [System.Xml.Serialization.XmlEnum("19")]
        Received_Command_SpeedPlus,

        [System.Xml.Serialization.XmlEnum("20")]
        Received_Command_SpeedMinus,

        [System.Xml.Serialization.XmlEnum("21")]
        Send_Command_SpeedInfo,

        [System.Xml.Serialization.XmlEnum("22")]
        Send_Command_M00String,

        [System.Xml.Serialization.XmlEnum("23")]
        Received_Command_M00Continue
    }   
}
