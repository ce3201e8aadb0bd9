namespace norraRia.cncDroid.Communication.Command
{
	/// <summary>
	/// Error type of a command.
	/// </summary>
	public enum ErrorType:byte
	{
		/// <summary>
		/// Wrong argument.
		/// </summary>
		WrongArgument = 0x01,	

		/// <summary>
		/// Wrong message size.
		/// </summary>
		WrongMsgSize = 0x02,

		/// <summary>
		/// Wrong CRC.
		/// </summary>
		WrongCRC = 0x03,

		/// <summary>
		/// Command can not be executed.
		/// </summary>
		CannotExecute = 0x04,

		/// <summary>
		/// Unknown command type was received.
		/// </summary>
		UnknownCommandType = 0x05,

		/// <summary>
		/// Unhanled command was received.
		/// </summary>
		UnhandledCommandReceived = 0x06,
	}

	/// <summary>
	/// Interface for a command.
	/// </summary>
	public interface ICommunicationCommand
	{
		/// <summary>
		/// Gets the type of this command.
		/// </summary>
		byte MsgType { get; }

		/// <summary>
		/// Gets the names of this command.
		/// </summary>
		string CommandName { get; }
	}
}
