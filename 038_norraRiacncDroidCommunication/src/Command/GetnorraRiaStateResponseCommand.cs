using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class GetnorraRiaStateResponseCommand : BaseResponseCommand, ICommunicationCommand
    {
        public override int PayloadSize
        {
            get
            {
                // The base SourceId, then 16 for the X and Y doubles, 1 for mode, 1 for progress,
                // and 4 for the time Int32, and 4 for each string's length prefix.
                int ret = base.PayloadSize + 16 + 1 + 1 + 4 + 3 * 4;
                ret += getStringBytesLen(CurrentLine);
                ret += getStringBytesLen(CurrentTool);
                ret += getStringBytesLen(CurrentFileName);

                if (ProtocolVersion >= 2)
                {
                    // From version 2 on, an 8-byte Z double is also sent.
                    ret += 8;
                }

                if (ProtocolVersion >= 4)
                {
                    // WorkingModeDescription is on the wire only from version 4.
                    ret += 4 + getStringBytesLen(WorkingModeDescription);
                }

                return ret;
            }
        }

        /// <summary>
        /// Position X
        /// </summary>
        public double CurrentPositionX { get; set; }

        /// <summary>
        /// Position Y
        /// </summary>
        public double CurrentPositionY { get; set; }

        /// <summary>
        /// Position Z
        /// </summary>
        public double CurrentPositionZ { get; set; }

        /// <summary>
        /// Current working mode
        /// </summary>
        public byte WorkingMode { get; set; }

        /// <summary>
        /// Current line in file
        /// </summary>
        public string CurrentLine { get; set; }

        /// <summary>
        /// Current loaded tool
        /// </summary>
        public string CurrentTool { get; set; }

        /// <summary>
        /// Current filename of opened file
        /// </summary>
        public string CurrentFileName { get; set; }

        /// <summary>
        /// Percentage of progress
        /// </summary>
        public byte WorkProgress { get; set; }

        /// <summary>
        /// How much time will be elapsed until all actions are done
        /// </summary>
        public int EstimatedWorkLeftTime { get; set; }



        /// <summary>
        /// Current working mode description
        /// </summary>
        public string WorkingModeDescription { get; set; }

        public GetnorraRiaStateResponseCommand() : base(0x85)
        {
        }

        /// <summary>
        /// The field order and version gates must stay identical to WritePayloadData. Both peers
        /// must also use the same ProtocolVersion, or every later field is misread.
        /// </summary>
        public override void ReadPayloadData(BinaryReader src)
        {
            base.ReadPayloadData(src);
            CurrentPositionX = src.ReadDouble();
            CurrentPositionY = src.ReadDouble();

            if (ProtocolVersion >= 2)
            {
                // Below version 2, Z is not read and keeps its previous value.
                CurrentPositionZ = src.ReadDouble();
            }

            WorkingMode = src.ReadByte();
            CurrentLine = readString(src);

            CurrentTool = readString(src);
            CurrentFileName = readString(src);
            WorkProgress = src.ReadByte();
            EstimatedWorkLeftTime = src.ReadInt32();

            // Below version 4, the description stays null, while the other strings read as empty.
            if (ProtocolVersion >= 4)
            {
                WorkingModeDescription = readString(src);
            }
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            base.WritePayloadData(dst);
            dst.Write(CurrentPositionX);
            dst.Write(CurrentPositionY);

            if (ProtocolVersion >= 2)
            {
                // Z sits between Y and WorkingMode. Its position matters for parsing.
                dst.Write(CurrentPositionZ);
            }

            dst.Write(WorkingMode);
            writeString(dst, CurrentLine);
            writeString(dst, CurrentTool);
            writeString(dst, CurrentFileName);
            dst.Write(WorkProgress);
            dst.Write(EstimatedWorkLeftTime);

            if (ProtocolVersion >= 4)
            {
                writeString(dst, WorkingModeDescription);
            }
        }

        public override string ToString()
        {
            return composeString(
                base.ToString(),
                "Pos: " + CurrentPositionX + " ; " + CurrentPositionY + " ; " + CurrentPositionZ,
                "Work mode: " + WorkingMode,
                "Current line: " + CurrentLine,
                "Current tool: " + CurrentTool,
                "Current filename: " + CurrentFileName,
                "Work progress: " + WorkProgress,
                "Estimated work left time: " + EstimatedWorkLeftTime,
                "Working mode description: " + WorkingModeDescription);
        }
    }
}
