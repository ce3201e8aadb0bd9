/*
 * Plain settings holders: ModbusTCPServerClientSettings carries one ModbusMessageSettings, created
 * with it, which holds send type and command indices, a transaction id, an address and an
 * input-value string.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public class ModbusMessageSettings
    {
        public int SendTypeIndex { get; set; }
        public int CommandIndex { get; set; }

        public ushort TransactionId { get; set; } = 0000;
        public ushort Address { get; set; }

        public string InputValues { get; set; } = "";
    }

    public class ModbusTCPServerClientSettings
    {

        public ModbusMessageSettings ModbusMessage { get; set; } = new ModbusMessageSettings();
    }
}
