/*
 * Reply of type 0x82 that carries a protocol number as a ushort after SourceId, for a 6-byte
 * payload.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class GetProtocolVersionResponseCommand : BaseResponseCommand, ICommunicationCommand
    {
        public override int PayloadSize => base.PayloadSize + 2;

        public GetProtocolVersionResponseCommand() : base(0x82)
        {
        }

        /// <summary>
        /// Separate from the inherited ProtocolVersion property; this is the two-byte value that
        /// goes on the wire.
        /// </summary>
        public ushort ProtocolVersionNb { get; set; }

        public override void ReadPayloadData(BinaryReader src)
        {
            base.ReadPayloadData(src);
            // Read after SourceId, in the same order that WritePayloadData writes the fields.
            ProtocolVersionNb = src.ReadUInt16();
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            base.WritePayloadData(dst);
            dst.Write(ProtocolVersionNb);
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "Protocol version: " + ProtocolVersionNb);
        }
    }
}
