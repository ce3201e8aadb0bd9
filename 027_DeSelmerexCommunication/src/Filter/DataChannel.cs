/*
 * Names one data channel with current and previous string values and a 64-bit id that is created
 * lazily on first read.
 */
using System;

namespace De.Selmerex.Communication.Filter
{
    [Serializable]
    public class DataChannel
    {
        private Int64 myGuid = -1;
        public Int64 Guid
        {
            get
            {
                // The first read while the field is -1 keeps the first 8 bytes of a new
                // System.Guid as the id; assigning -1 restarts this.
                if (myGuid == -1)
                {
                    System.Guid guid = System.Guid.NewGuid();
                    byte[] bytes = guid.ToByteArray();
                    myGuid = BitConverter.ToInt64(bytes, 0);
                }
                return myGuid;
            }
            set
            {
                myGuid = value;
            }
        }
        public string Name { get; set; } = "";
        public string Value { get; set; } = "";
        public string OldValue { get; set; } = "";

        public override string ToString()
        {
            return Name;
        }

    }
}
