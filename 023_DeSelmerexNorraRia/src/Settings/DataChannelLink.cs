/*
 * Describes one link between a DataChannel and an ActionCommand, together with a transmission
 * mode, a numeric id that is created on first read, and a display text. IsSendCommand sorts the
 * command into a fixed group. ToString returns the description, or the command's name when the
 * description is empty.
 */
using System;
using  De.Selmerex.Communication.Filter;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
    public class DataChannelLink
    {
        /// <summary>
        /// Stays empty unless the second constructor sets it; aDescription must not be null there,
        /// because ToString reads its Length.
        /// </summary>
        private string myDescription = "";


        public DataChannelLink()
        { }

        public DataChannelLink(string aDescription)
        {
            myDescription = aDescription;
        }

        public TransmissionType TransmissionType { get; set; } = TransmissionType.OnValueChange;

        public string P { get; set; } = "";


        /// <summary>
        /// -1 means no id yet: the first read of Guid takes the first eight bytes of a new
        /// System.Guid as a long, and setting -1 again makes the next read create a fresh id.
        /// </summary>
        private long myGuid = -1;
        public long Guid
        {
            get
            {
                if (myGuid == -1)
                {
                    Guid guid = System.Guid.NewGuid();
                    byte[] bytes = guid.ToByteArray();
                    myGuid = BitConverter.ToInt64(bytes, 0);
                }
                return myGuid;
            }
            set
            {
                myGuid = value;
            }
        }

        public DataChannel DataChannel { get; set; }

        public ActionCommand Command { get; set; }

        /// <summary>
        /// True only for Send_Undefined and the twelve Send_Command_ values listed below; every
        /// other command gives false.
        /// </summary>
        public bool IsSendCommand()
        {

            if (
            Command == ActionCommand.Send_Undefined ||
            Command == ActionCommand.Send_Command_PositionX ||
            Command == ActionCommand.Send_Command_PositionY ||
            Command == ActionCommand.Send_Command_PositionZ ||
            Command == ActionCommand.Send_Command_PositionA ||
            Command == ActionCommand.Send_Command_PositionB ||
            Command == ActionCommand.Send_Command_PositionC ||

            Command == ActionCommand.Send_Command_MachineStatusCode ||
            Command == ActionCommand.Send_Command_FileName ||
            Command == ActionCommand.Send_Command_GCodeLine ||
            Command == ActionCommand.Send_Command_GCode_R_Parameter ||
            Command == ActionCommand.Send_Command_SpeedInfo ||

            Command == ActionCommand.Send_Command_M00String)
            {
                return true;
            }
            return false;
        }

        public override String ToString()
        {
            if (myDescription.Length > 0)
            {
                return myDescription;
            }
            return Command.ToString();
        }
    }
}
