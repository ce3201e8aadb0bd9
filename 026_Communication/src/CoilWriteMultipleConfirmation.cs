/// <summary>
/// Holds the reply to a multiple-coil write: Parse reads the transaction id from header bytes 0-1
/// and the start address and coil count from payload bytes 1-2 and 3-4, each high byte first, and
/// both GetValue and ToString report that count.
/// </summary>
public class CoilWriteMultipleConfirmation : IModbusResponse
{
    public ushort TransactionId { get; set; }
    public ushort StartAddress { get; set; }
    public ushort Quantity { get; set; }

    public static CoilWriteMultipleConfirmation Parse(byte[] header, byte[] payload)
    {
        return new CoilWriteMultipleConfirmation
        {
            TransactionId = (ushort)((header[0] << 8) | header[1]),
            StartAddress = (ushort)((payload[1] << 8) | payload[2]),
            Quantity = (ushort)((payload[3] << 8) | payload[4])
        };
    }

    public string GetValue()
    {
        return $"Count={Quantity}";
    }

    public override string ToString()
    {
        return $"TxId: {TransactionId}, {Quantity} Coils ab Adresse {StartAddress} geschrieben.";
    }
}
