/*
 * Decodes a Modbus read-discrete-inputs reply the same way coils are decoded: ids come from the
 * header and input states from the payload bits, lowest bit first, with GetValue giving a
 * comma-separated 1/0 list.
 */
using System;
using System.Linq;

public class DiscreteInputResponse : IModbusResponse
{
    public ushort TransactionId { get; set; }
    public byte UnitId { get; set; }
    public byte FunctionCode { get; set; }
    public bool[] Inputs { get; set; }

    public static DiscreteInputResponse Parse(byte[] header, byte[] payload)
    {
        var response = new DiscreteInputResponse
        {
            TransactionId = (ushort)((header[0] << 8) | header[1]),
            UnitId = header[6],
            FunctionCode = payload[0]
        };

        // Capped to the bytes present; 2 bytes give 16 inputs, so bits past the requested quantity
        // show as false.
        int byteCount = Math.Min(payload[1], payload.Length - 2);
        response.Inputs = new bool[byteCount * 8];

        for (int i = 0; i < byteCount; i++)
        {
            for (int bit = 0; bit < 8; bit++)
            {
                response.Inputs[i * 8 + bit] = (payload[2 + i] & (1 << bit)) != 0;
            }
        }

        return response;
    }

    public string GetValue()
    {
        return string.Join(", ", Inputs.Select(b => b ? "1" : "0"));
    }
}
