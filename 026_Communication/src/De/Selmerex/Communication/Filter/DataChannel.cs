/*
 * Holds one named channel with its current and previous text values. The 64-bit id is created on
 * the first read unless a value was set first. [Serializable] lets binary serialization carry the
 * private id field.
 */
using De.Selmerex.Communication.TcpIp;
using System;

namespace De.Selmerex.Communication.Filter
{
    [Serializable]
    public class DataChannel
    {
        public long Guid
        {
            set { myGuid = value; }
            get {
                // -1 marks a missing id. The first 8 bytes of a new System.Guid become the id and
                // are cached, so later reads return the same value. Setting -1 makes the next read
                // create a fresh id.
                if (myGuid == -1)
                {
                    // Erstelle eine neue GUID
                    System.Guid newGuid = System.Guid.NewGuid();

                    // Konvertiere die GUID in einen 64-Bit-Integer
                    byte[] guidBytes = newGuid.ToByteArray();
                    myGuid = BitConverter.ToInt64(guidBytes, 0);
                }
                return myGuid;
            }
        }

        public string Name {set;get; } = "";
        public string Value { set; get; } = "";
        public string OldValue { set; get; } = "";

        public override string ToString()
        {
            return Name;
        }

        private long myGuid = -1;
    }

    
}
