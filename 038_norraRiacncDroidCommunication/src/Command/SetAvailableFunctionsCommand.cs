/*
 * Request of type 0x08 that sends a count byte followed by that many length-prefixed UTF-8 labels.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class SetAvailableFunctionsCommand : BaseCommand
    {
        /// <summary>
        /// Number of buttons to set
        /// </summary>
        public byte NumFunctions { get; set; }

        /// <summary>
        /// One count byte, plus a 4-byte prefix per function, plus each label's UTF-8 length. For
        /// example, NumFunctions 2 with the labels "Go" and "Stop" gives 1 + 8 + 2 + 4 = 15.
        /// </summary>
        public override int PayloadSize
        {
            get
            {
                int ret = 1 + NumFunctions * 4;
                foreach (var str in ButtonsLabels)
                {
                    ret += getStringBytesLen(str);
                }
                return ret;
            }
        }

        /// <summary>
        /// Labels of buttons to set
        /// </summary>
        public string[] ButtonsLabels { get; set; }

        public SetAvailableFunctionsCommand() : base(0x08)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            // The count is a byte, so at most 255 labels fit. A count of zero reads nothing and
            // leaves an empty array.
            NumFunctions = src.ReadByte();
            ButtonsLabels = new string[NumFunctions];

            for (int i = 0; i < NumFunctions; i++)
            {
                ButtonsLabels[i] = readString(src);
            }
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            dst.Write(NumFunctions);

            // Every element of ButtonsLabels is written, and the reader takes back NumFunctions
            // strings, so the array must hold exactly that many entries.
            foreach (var str in ButtonsLabels)
            {
                writeString(dst, str);
            }
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "Num functions: " + NumFunctions, "Labels: " + string.Join(", ", ButtonsLabels));
        }
    }
}
