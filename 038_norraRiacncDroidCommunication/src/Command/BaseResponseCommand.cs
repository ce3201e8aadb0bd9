/*
 * Base for every reply, adding a 4-byte SourceId after whatever the base class writes, so a
 * response can be matched to the Id of the request it answers.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public abstract class BaseResponseCommand : BaseCommand
    {
        /// <summary>
        /// Id of command which initiated this response
        /// </summary>
        public uint SourceId { get; set; }

        /// <summary>
        /// Four bytes for the uint SourceId; subclasses add their own field sizes to this value.
        /// </summary>
        public override int PayloadSize => 4;

        protected BaseResponseCommand(byte type) : base(type)
        {
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            base.WritePayloadData(dst);
            dst.Write(SourceId);
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            base.ReadPayloadData(src);
            SourceId = src.ReadUInt32();
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "SourceId: " + SourceId);
        }
    }
}
