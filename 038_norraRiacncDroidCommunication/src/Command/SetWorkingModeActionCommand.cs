/*
 * Request of type 0x0C whose payload is one Action byte, read and written with no base payload.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class SetWorkingModeActionCommand : BaseCommand
    {
        /// <summary>
        /// Action
        /// </summary>
        public byte Action { get; set; }
        public override int PayloadSize => 1;

        public SetWorkingModeActionCommand() : base(0x0C)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            // The byte is taken as it is; nothing here limits it to a known set of actions.
            Action = src.ReadByte();
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            dst.Write(Action);
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "Action: " + Action);
        }
    }
}
