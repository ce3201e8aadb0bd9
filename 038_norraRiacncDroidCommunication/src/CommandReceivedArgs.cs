using System;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Args for a received command.
	/// </summary>
	public class CommandReceivedArgs : EventArgs
	{
		/// <summary>
		/// Gets the received command.
		/// </summary>
		public BaseCommand ReceivedCommand { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandReceivedArgs"/> class.
		/// </summary>
		/// <param name="cmd">The received command.</param>
		public CommandReceivedArgs(BaseCommand cmd)
		{
			// The command may be null if the protocol service returns null, and handlers have to
			// allow for it.
			ReceivedCommand = cmd;
		}
	}
}
