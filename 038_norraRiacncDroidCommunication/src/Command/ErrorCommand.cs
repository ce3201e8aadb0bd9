/*
 * Response of type 0xF0 that carries one error-code byte after the inherited SourceId, so its
 * payload is 5 bytes.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class ErrorCommand : BaseResponseCommand, ICommunicationCommand
    {
        /// <summary>
        /// Error code
        /// </summary>
        public ErrorType Error
        {
            // The stored byte is cast straight to ErrorType, so a code the enum does not name
            // still comes back as its numeric value.
            get => (ErrorType)_errorCode;
            set => _errorCode = (byte)value;
        }

        public override int PayloadSize => base.PayloadSize + 1;

        /// <summary>
        /// Gets code of error
        /// </summary>
        private byte _errorCode;

        public ErrorCommand() : base(0xF0)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            base.ReadPayloadData(src);
            // Read after the base call so the order matches WritePayloadData: SourceId first, then
            // the code byte.
            _errorCode = src.ReadByte();
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            base.WritePayloadData(dst);
            dst.Write(_errorCode);
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "SourceID: " + SourceId, "Error: " + Error);
        }
    }
}
