using System;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Args for a received data.
	/// </summary>
	public class DataReceivedArgs : EventArgs
	{
		/// <summary>
		/// Gets the received data.
		/// </summary>
		public byte[] Data { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="DataReceivedArgs"/> class.
		/// </summary>
		/// <param name="data">The received data.</param>
		public DataReceivedArgs(byte[] data)
		{
			// The array is a fresh copy for each read, so handlers may keep it.
			Data = data;
		}
	}
}
