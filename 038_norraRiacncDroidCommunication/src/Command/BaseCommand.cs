using System;
using System.IO;
using System.Text;

namespace norraRia.cncDroid.Communication.Command
{
    /// <summary>
    /// Base of every message. The subclass constructor fixes MsgType, and ProtocolVersion decides
    /// which version-gated fields are read and written.
    /// </summary>
    public abstract class BaseCommand : ICommunicationCommand
    {
        public const int DefaultProtocolVersion = 1;

        /// <summary>
        /// Upper bound on a single ReadBytes call, so a large declared length is read piece by
        /// piece rather than requested in one call.
        /// </summary>
        private const int StringReadChunkSize = 81920;

        /// <summary>
        /// Type of command
        /// </summary>
        public byte MsgType { get; protected set; }

        /// <summary>
        /// Name of command
        /// </summary>
        public string CommandName => GetType().Name;

        /// <summary>
        /// Id 
        /// </summary>
        public uint Id { get; set; }

        /// <summary>
        /// Protocol vesrion of this command
        /// </summary>
        public int ProtocolVersion { get; set; }

        /// <summary>
        /// Magic string
        /// </summary>
        public static readonly byte[] MagicString = { 67, 78, 67 };

        /// <summary>
        /// Minimal protocol version which supports this command
        /// </summary>
        public virtual int MinProtocolVersion => DefaultProtocolVersion;

        /// <summary>
        /// Retrieves value if this command is supported in current protocol version
        /// </summary>
        public bool IsCommandSupported => MinProtocolVersion <= ProtocolVersion;

        /// <summary>
        /// Current payload size
        /// </summary>
        public abstract int PayloadSize { get; }

        protected BaseCommand(byte type)
        {
            MsgType = type;
        }

        /// <summary>
        /// Writes additional payload data
        /// </summary>
        /// <param name="dst"></param>
        public virtual void WritePayloadData(BinaryWriter dst)
        {
        }

        public virtual void ReadPayloadData(BinaryReader src)
        {
        }

        /// <summary>
        /// Writes string to binary stream
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="str"></param>
        protected void writeString(BinaryWriter dst, string str)
        {
            // Null and empty are both written as a zero length, so both come back from readString
            // as string.Empty, never as null.
            if (string.IsNullOrEmpty(str))
            {
                dst.Write(0);
                return;
            }

            byte[] strDat = Encoding.UTF8.GetBytes(str);
            // Length prefix is a 4-byte Int32 count of UTF-8 bytes, not of characters. For
            // example, "Ä" takes 2 bytes and writes length 2.
            dst.Write(strDat.Length);
            dst.Write(strDat);
        }

        /// <summary>
        /// Returns only the UTF-8 byte count. The 4-byte length prefix that writeString adds is not
        /// included.
        /// </summary>
        protected int getStringBytesLen(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            byte[] strDat = Encoding.UTF8.GetBytes(str);
            return strDat.Length;
        }

        /// <summary>
        /// Reads string from binary stream
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        protected string readString(BinaryReader src)
        {
            int len = src.ReadInt32();
            // A negative length cannot come from writeString, so the stream is treated as invalid.
            if (len < 0)
            {
                throw new InvalidDataException("Invalid string length: " + len);
            }

            if (len == 0)
            {
                return string.Empty;
            }

            using (var buffer = new MemoryStream())
            {
                int remaining = len;
                while (remaining > 0)
                {
                    byte[] chunk = src.ReadBytes(Math.Min(remaining, StringReadChunkSize));
                    // The stream ended early, so the loop stops and decodes whatever bytes
                    // arrived, which may be fewer than len.
                    if (chunk.Length == 0)
                    {
                        break;
                    }

                    buffer.Write(chunk, 0, chunk.Length);
                    remaining -= chunk.Length;
                }

                // GetBuffer can be longer than the data written, so only buffer.Length bytes are
                // decoded.
                string ret = Encoding.UTF8.GetString(buffer.GetBuffer(), 0, (int)buffer.Length);
                return ret;
            }
        }

        public override string ToString()
        {
            return $"Type: 0x{MsgType:X2} Name: {CommandName} Id: {Id} Ver: {ProtocolVersion}";
        }

        protected string composeString(params string[] elems)
        {
            return string.Join(", ", elems);
        }
    }
}
