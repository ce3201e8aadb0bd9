using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Interface for a protocol service.
	/// </summary>
	public interface IProtocolService
	{
		/// <summary>
		/// Creates a data package from a command.
		/// </summary>
		/// <param name="cmd">The command to create the data package for.</param>
		/// <returns>The created data package.</returns>
		byte[] CreateData(BaseCommand cmd);

		/// <summary>
		/// Creates a command from bytes.
		/// </summary>
		/// <param name="data">The bytes.</param>
		/// <param name="offset">The offset of the data to start from.</param>
		/// <param name="dataLength">The length of byte data to use.</param>
		/// <param name="protoVersion">The protocol version to use.</param>
		/// <param name="consumed">The actual number of bytes that were used for creating the command.</param>
		/// <returns>The created command.</returns>
		BaseCommand CreateCommand(byte[] data, int offset, int dataLength,int protoVersion,out int consumed);
	}
}
