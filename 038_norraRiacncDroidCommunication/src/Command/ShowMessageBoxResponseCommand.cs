using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    /// <summary>
    /// Response for ShowMessageBox command
    /// </summary>
    public class ShowMessageBoxResponseCommand : BaseResponseCommand
    {
        /// <summary>
        /// Id of pressed button. If zero then nothing was pressed
        /// </summary>
        public byte ButtonId { get; set; }

        /// <summary>
        /// SourceId plus 1 byte for ButtonId.
        /// </summary>
        public override int PayloadSize => base.PayloadSize + 1;

        /// <summary>
        /// Reply to type 0x07, returning which button was pressed.
        /// </summary>
        public ShowMessageBoxResponseCommand() : base(0x87)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            base.ReadPayloadData(src);
            ButtonId = src.ReadByte();
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            base.WritePayloadData(dst);
            dst.Write(ButtonId);
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "ButtonID: " + ButtonId);
        }
    }
}
