using System;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Manager that manages command creation and other stuff.
	/// </summary>
	public interface ICommandManager
	{
		/// <summary>
		/// Gets the next command identifier to use.
		/// </summary>
		/// <returns>The next command identifier to use.</returns>
		uint GetNextCommandId();

		/// <summary>
		/// Gets or creates a command.
		/// </summary>
		/// <typeparam name="T">The type of the command.</typeparam>
		/// <param name="protoVersion">The protocol version to use for the command.</param>
		/// <returns>The created or reused command.</returns>
		T GetOrCreateCommand<T>(int protoVersion) where T : BaseCommand;

		/// <summary>
		/// Gets or creates a command.
		/// </summary>
		/// <param name="ofType">The type as type of the command to create.</param>
		/// <param name="protoVersion">The protocol version to use for the command.</param>
		/// <returns>The created or reused command.</returns>
		BaseCommand GetOrCreateCommand(Type ofType, int protoVersion);

		/// <summary>
		/// Gets or creates a command.
		/// </summary>
		/// <param name="cmdType">The byte command type of the command.</param>
		/// <param name="protoVersion">The protocol version to use for the command.</param>
		/// <returns>The created or reused command.</returns>
		BaseCommand GetOrCreateCommand(byte cmdType, int protoVersion);

		/// <summary>
		/// Gets whether the send command by name has been processed.
		/// </summary>
		/// <param name="sendCommandName">Name of the send command.</param>
		/// <returns><c>true</c>, if the send command by name has been done, <c>false</c> if not.</returns>
		bool HasDoneCommand(string sendCommandName);
	}
}
