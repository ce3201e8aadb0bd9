/*
 * Decodes a Modbus read-input-registers reply into 16-bit values, with GetValue joining them with
 * commas.
 */
using System;
using System.Linq;

public class InputRegisterResponse : IModbusResponse
{
    public ushort TransactionId { get; set; }
    public byte UnitId { get; set; }
    public byte FunctionCode { get; set; }
    public ushort[] Registers { get; set; }

    public static InputRegisterResponse Parse(byte[] header, byte[] payload)
    {
        var response = new InputRegisterResponse
        {
            TransactionId = (ushort)((header[0] << 8) | header[1]),
            UnitId = header[6],
            FunctionCode = payload[0]
        };

        // The byte count from payload[1] is limited to the bytes present and then halved; each
        // register is high byte first, so 00 0A reads as 10, and an odd leftover byte is dropped.
        int byteCount = Math.Min(payload[1], payload.Length - 2);
        int registerCount = byteCount / 2;
        response.Registers = new ushort[registerCount];

        for (int i = 0; i < registerCount; i++)
        {
            response.Registers[i] = (ushort)((payload[2 + i * 2] << 8) | payload[3 + i * 2]);
        }

        return response;
    }

    public string GetValue()
    {
        return string.Join(", ", Registers);
    }

}
