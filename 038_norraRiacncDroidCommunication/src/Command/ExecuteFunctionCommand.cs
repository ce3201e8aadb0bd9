/*
 * Request of type 0x09 whose whole payload is one ButtonId byte, read and written without any base
 * payload.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class ExecuteFunctionCommand : BaseCommand
    {
        public byte ButtonId { get; set; }

        public override int PayloadSize => 1;

        public ExecuteFunctionCommand() : base(0x09)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            // The base read is not called here; the base reads nothing, so this byte is the first
            // byte of the payload.
            ButtonId = src.ReadByte();
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            dst.Write(ButtonId);
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "ButtonID: " + ButtonId);
        }
    }
}
