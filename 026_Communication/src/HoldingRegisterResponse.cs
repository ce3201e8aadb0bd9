/*
 * Decodes a Modbus read-holding-registers reply into 16-bit values and renders them as a
 * comma-separated list inside ToString.
 */
using System;
using System.Linq;

public class HoldingRegisterResponse : IModbusResponse
{
    public ushort TransactionId { get; set; }
    public byte UnitId { get; set; }
    public byte FunctionCode { get; set; }
    public ushort[] Registers { get; set; }

    public static HoldingRegisterResponse Parse(byte[] header, byte[] payload)
    {
        var response = new HoldingRegisterResponse
        {
            TransactionId = (ushort)((header[0] << 8) | header[1]),
            UnitId = header[6],
            FunctionCode = payload[0]
        };

        int byteCount = Math.Min(payload[1], payload.Length - 2);
        // The declared byte count is capped by the payload length and halved, so an odd trailing
        // byte is ignored.
        int registerCount = byteCount / 2;
        response.Registers = new ushort[registerCount];

        for (int i = 0; i < registerCount; i++)
        {
            // Registers are big-endian pairs: payload bytes 0x01 0x2C at positions 2-3 give 300.
            response.Registers[i] = (ushort)((payload[2 + i * 2] << 8) | payload[3 + i * 2]);
        }

        return response;
    }

    public string GetValue()
    {
        return string.Join(", ", Registers);
    }

    public override string ToString()
    {
        return $"TxId: {TransactionId}, UnitId: {UnitId}, FunctionCode: {FunctionCode}, Registers: [{GetValue()}]";
    }
}
