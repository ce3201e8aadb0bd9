/*
 * Reads the echo of a single-coil write: transaction id from header bytes 0-1 and coil address
 * from payload bytes 1-2, both high byte first.
 */
using System;

public class CoilWriteConfirmation : IModbusResponse
{
    public ushort TransactionId { get; set; }
    public ushort Address { get; set; }
    public bool Value { get; set; }

    public static CoilWriteConfirmation Parse(byte[] header, byte[] payload)
    {
        // Value is true only for the byte pair FF 00; any other pair reads as OFF.
        return new CoilWriteConfirmation
        {
            TransactionId = (ushort)((header[0] << 8) | header[1]),
            Address = (ushort)((payload[1] << 8) | payload[2]),
            Value = (payload[3] == 0xFF && payload[4] == 0x00)
        };
    }
    public string GetValue()
    {
        return $"{Value}";
    }

    public override string ToString()
    {
        return $"TxId: {TransactionId}, Single Coil geschrieben: Adresse={Address}, Wert={(Value ? "ON" : "OFF")}";
    }

}
