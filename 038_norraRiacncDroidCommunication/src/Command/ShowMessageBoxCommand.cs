/*
 * Request of type 0x07 that sends six length-prefixed UTF-8 strings (title, content and four
 * button labels) and, from protocol version 3 on, two sound bytes. ProtocolVersion must be set to
 * the same value on both ends before reading or writing, because it decides whether the sound
 * bytes exist. The size, read and write paths all use the same check for version 3 or higher.
 */
using System.IO;
using norraRia.cncDroid.Interop;

namespace norraRia.cncDroid.Communication.Command
{
    public class ShowMessageBoxCommand : BaseCommand
    {
        /// <summary>
        /// Title of message box
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Content of message
        /// </summary>
        public string Content { get; set; }

        public string Button1Label { get; set; }
        public string Button2Label { get; set; }
        public string Button3Label { get; set; }
        public string Button4Label { get; set; }

        /// <summary>
        /// A signed byte, written as one byte and sent only from version 3 on.
        /// </summary>
        public sbyte PlaySoundNumber { get; set; }
        /// <summary>
        /// Cast to a byte when written and cast back from a byte when read.
        /// </summary>
        public PlaySoundType PlaySoundType { get; set; }

        /// <summary>
        /// Counts the six strings with their 4-byte prefixes, plus 2 sound bytes from version 3.
        /// </summary>
        public override int PayloadSize
        {
            get
            {
                // Example at version 3 with Title "Hi", Content "OK?" and no button labels: 24 + 2
                // + 3 + 2 = 31 bytes. At version 2 the same command is 29 bytes.
                var ret = 6 * 4;
                ret += getStringBytesLen(Title);
                ret += getStringBytesLen(Content);
                ret += getStringBytesLen(Button1Label);
                ret += getStringBytesLen(Button2Label);
                ret += getStringBytesLen(Button3Label);
                ret += getStringBytesLen(Button4Label);

                if (ProtocolVersion >= 3)
                {
                    ret += 2;                    
                }

                return ret;

            }
        }

        public ShowMessageBoxCommand() : base(0x07)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            // A null or empty label is written as a zero length and is read back as string.Empty,
            // not null.
            Title = readString(src);
            Content = readString(src);
            Button1Label = readString(src);
            Button2Label = readString(src);
            Button3Label = readString(src);
            Button4Label = readString(src);

            if (ProtocolVersion >= 3)
            {
                // Below version 3 these fields keep their defaults: 0, and the enum's zero value.
                PlaySoundNumber = src.ReadSByte();
                PlaySoundType = (PlaySoundType)src.ReadByte();
            }
        }

        public override void WritePayloadData(BinaryWriter dst)
        {
            writeString(dst, Title);
            writeString(dst, Content);
            writeString(dst, Button1Label);
            writeString(dst, Button2Label);
            writeString(dst, Button3Label);
            writeString(dst, Button4Label);

            if (ProtocolVersion >= 3)
            {
                dst.Write(PlaySoundNumber);
                dst.Write((byte)PlaySoundType);
            }
        }

        public override string ToString()
        {
            return composeString(
                base.ToString(),
                "Title: " + Title,
                "Content: " + Content,
                "Button1 label: " + Button1Label,
                "Button2 label: " + Button2Label,
                "Button3 label: " + Button3Label,
                "Button4 label: " + Button4Label,
                "PlaySoundNumber: " + PlaySoundNumber,
                "PlaySoundType: " + PlaySoundType);
        }
    }
}
