using De.Selmerex.Communication.Filter;

/// <summary>
/// A global-namespace twin of De.Selmerex.Communication.Modbus.IModbusResponse; the two are
/// unrelated types.
/// </summary>
public interface IModbusResponse
{
    ushort TransactionId { get; }
    string GetValue();
}
