/*
 * Contract for a parsed Modbus reply: its transaction id and its value as text.
 */
using System.Xml.Serialization;

namespace De.Selmerex.Communication.Modbus
{
    public interface IModbusResponse
    {
        ushort TransactionId { get; }
        string GetValue();
    }
}
