using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Interface for a communication service that provides high-level methods to send commands.
	/// </summary>
	public interface ICommunicationService
	{
		/// <summary>
		/// Sends a command.
		/// </summary>
		/// <param name="channel">The channel to use to send the command.</param>
		/// <param name="cmd">The command that should be sent.</param>
		/// <returns>Result of the operation.</returns>
		SendCommandResult Send(ISocketCommunicationChannel channel, BaseCommand cmd);


		/// <summary>
		/// Sends a command.
		/// </summary>
		/// <param name="channel">The channel to use to send the command.</param>
		/// <param name="cmd">The command that should be sent.</param>
		/// <param name="waitForDoneMs">The wait for done timeout.</param>
		/// <param name="receivedCommand">The <see cref="BaseCommand"/> that has been received while waiting for 'done'</param>
		/// <returns>Result of the operation.</returns>
		SendCommandResult SendAndWaitForDone(ISocketCommunicationChannel channel, BaseCommand cmd,int waitForDoneMs, ref BaseCommand receivedCommand);


		/// <summary>
		/// Sends a command.
		/// </summary>
		/// <param name="channel">The channel to use to send the command.</param>
		/// <param name="cmd">The command that should be sent.</param>
		/// <param name="waitForDoneMs">The wait for done timeout.</param>
		/// <param name="receivedCommand">The <see cref="BaseCommand"/> that has been received while waiting for 'response'</param>
		/// <returns>Result of the operation.</returns>
		SendCommandResult SendAndWaitForResponse(ISocketCommunicationChannel channel, BaseCommand cmd, int waitForDoneMs, ref BaseCommand receivedCommand);
	}


	/// <summary>
	/// Result of sending a command.
	/// </summary>
	public enum SendCommandResult
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown,
		/// <summary>
		/// Success: Command was send.
		/// </summary>
		Success,
		/// <summary>
		/// No command defined.
		/// </summary>
		NoCommand,
		/// <summary>
		/// No connection.
		/// </summary>
		NoConnection,
		/// <summary>
		/// Unknown error occurred while sending.
		/// </summary>
		SendUnknownError,
		/// <summary>
		/// Communication error.
		/// </summary>
		CommunicationError,
		/// <summary>
		/// No communication service.
		/// </summary>
		NoCommunicationService,
		/// <summary>
		/// Send the command and got a response command.
		/// </summary>
		SendSuccessResponseReceived,
		/// <summary>
		/// Send the command and got NO response command.
		/// </summary>
		SendSuccessNoResponse,
		/// <summary>
		/// Send the command and got done command.
		/// </summary>
		SendSuccessDoneReceived,
		/// <summary>
		/// Send the command, but NO done command been returned.
		/// </summary>
		SendSuccessNoDone,
        /// <summary>
        /// Sending a command was supressed.
        /// </summary>
        CommandSendingSuppressed,
	}
}
