/*
 * Decodes a Modbus read-coils reply: transaction and unit id come from the header, coil states
 * from the payload bits, which can then be read by index or as a comma-separated 1/0 string.
 */
using System;
using System.Linq;

public class CoilResponse : IModbusResponse
{
    public ushort TransactionId { get; set; }
    public byte UnitId { get; set; }
    public byte FunctionCode { get; set; }
    public bool[] Coils { get; set; }

    public static CoilResponse Parse(byte[] header, byte[] payload)
    {
        var response = new CoilResponse
        {
            TransactionId = (ushort)((header[0] << 8) | header[1]),
            UnitId = header[6],
            FunctionCode = payload[0]
        };

        // The declared byte count is capped by the bytes actually present, and the array holds
        // byteCount*8 entries, so trailing padding bits appear as false coils.
        int byteCount = Math.Min(payload[1], payload.Length - 2);
        response.Coils = new bool[byteCount * 8];

        for (int i = 0; i < byteCount; i++)
        {
            for (int bit = 0; bit < 8; bit++)
            {
                // Bit 0 of each byte is the lowest coil: payload byte 0x05 at i=0 sets coils 0 and
                // 2.
                response.Coils[i * 8 + bit] = (payload[2 + i] & (1 << bit)) != 0;
            }
        }

        return response;
    }

    public bool IsCoilSet(ushort address)
    {
        if (address >= Coils.Length)
            throw new ArgumentOutOfRangeException(nameof(address));
        return Coils[address];
    }

    public string GetValue()
    {
        return string.Join(", ", Coils.Select(b => b ? "1" : "0"));
    }

    public override string ToString()
    {
        return $"CoilResponse: TxId={TransactionId}, Unit={UnitId}, Count={Coils.Length}, Values={GetValue()}";
    }
}
