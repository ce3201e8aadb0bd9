/*
 * Request of type 0x06 that carries two length-prefixed UTF-8 strings, FileName then Commands,
 * with no base payload in front of them.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class SendCommandsCommand : BaseCommand
    {
        /// <summary>
        /// Optional filename to reload after file apply
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Commands to send
        /// </summary>
        public string Commands { get; set; }

        /// <summary>
        /// Example: FileName "a.nc" (4 bytes) and Commands "G0 X1" (5 bytes) give 8 + 4 + 5 = 17
        /// bytes.
        /// </summary>
        public override int PayloadSize
        {
            get
            {
                // Both strings with their 4-byte length prefixes.
                int ret = 2 * 4;
                ret += getStringBytesLen(FileName);
                ret += getStringBytesLen(Commands);
                return ret;
            }
        }

        public SendCommandsCommand() : base(0x06)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            // The order must mirror WritePayloadData; a null or empty string written on the other
            // side comes back here as string.Empty, not null.
            FileName = readString(src);
            Commands = readString(src);
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            writeString(dst, FileName);
            writeString(dst, Commands);
        }

        public override string ToString()
        {
            // Commands.Length counts UTF-16 characters, not the UTF-8 bytes that were sent.
            return composeString(base.ToString(), "Title: " + FileName, "Commands chars: " + Commands.Length);
        }
    }
}
