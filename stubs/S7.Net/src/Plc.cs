// Stand-in for S7.Net (not served by any registry): only the members this program calls.
// It is the stand-in PLC itself: reachable on a loopback address (127.0.0.1, set in the schema's
// IpAddress), it keeps each data block's bytes in memory so that a read returns what was written.
using System;
using System.Collections.Generic;
using System.Net;

namespace S7.Net
{
    public enum CpuType { S7200, S7300, S7400, S71200, S71500 }

    public enum DataType { DataBlock }

    public class Plc
    {
        private static readonly Dictionary<string, byte[]> Blocks = new Dictionary<string, byte[]>();

        private readonly string _ip;

        public Plc(CpuType cpu, string ip, short rack, short slot)
        {
            _ip = ip;
        }

        public bool IsConnected { get; private set; }

        // Only this machine answers; any other address leaves the link down.
        public void Open()
        {
            IsConnected = IPAddress.TryParse(_ip, out IPAddress address) && IPAddress.IsLoopback(address);
        }

        public void Close()
        {
            IsConnected = false;
        }

        public byte[] ReadBytes(DataType dataType, int db, int startByteAdr, int count)
        {
            lock (Blocks)
            {
                byte[] block = GetBlock(db, startByteAdr + count);
                byte[] result = new byte[count];
                Buffer.BlockCopy(block, startByteAdr, result, 0, count);
                return result;
            }
        }

        public void WriteBytes(DataType dataType, int db, int startByteAdr, byte[] value)
        {
            lock (Blocks)
            {
                byte[] block = GetBlock(db, startByteAdr + value.Length);
                Buffer.BlockCopy(value, 0, block, startByteAdr, value.Length);
            }
        }

        private byte[] GetBlock(int db, int size)
        {
            if (!IsConnected) throw new InvalidOperationException("PLC is not connected.");

            string key = _ip + "/DB" + db;
            Blocks.TryGetValue(key, out byte[] block);
            if (block == null || block.Length < size)
            {
                byte[] grown = new byte[size];
                if (block != null) Buffer.BlockCopy(block, 0, grown, 0, block.Length);
                Blocks[key] = block = grown;
            }
            return block;
        }
    }
}
