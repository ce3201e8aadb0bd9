/*
 * Request of type 10 (0x0A) carrying a count byte and that many length-prefixed UTF-8 speed
 * labels.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class SetManualMoveSpeedsCommand : BaseCommand
    {
        /// <summary>
        /// Number of speeds to set
        /// </summary>
        public byte NumSpeeds { get; set; }

        /// <summary>
        /// Example: NumSpeeds 3 with the labels "1", "10" and "100" gives 1 + 12 + 1 + 2 + 3 = 19
        /// bytes.
        /// </summary>
        public override int PayloadSize
        {
            get
            {
                int ret = 1 + NumSpeeds * 4;
                foreach (var str in SpeedsLabels)
                {
                    ret += getStringBytesLen(str);
                }
                return ret;
            }
        }

        /// <summary>
        /// Labels of speeds to set
        /// </summary>
        public string[] SpeedsLabels { get; set; }

        public SetManualMoveSpeedsCommand() : base(10)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            // The count is a byte, so at most 255 labels fit. A count of zero reads no strings and
            // leaves an empty array.
            NumSpeeds = src.ReadByte();
            SpeedsLabels = new string[NumSpeeds];

            for (int i = 0; i < NumSpeeds; i++)
            {
                SpeedsLabels[i] = readString(src);
            }
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            dst.Write(NumSpeeds);

            // The reader takes back NumSpeeds strings, so SpeedsLabels must hold exactly that many
            // entries for both sides to stay aligned.
            foreach (var str in SpeedsLabels)
            {
                writeString(dst, str);
            }
        }

        public override string ToString()
        {
            return composeString(base.ToString(), "Num speeds: " + NumSpeeds, "Labels: " + string.Join(", ", SpeedsLabels));
        }
    }
}
