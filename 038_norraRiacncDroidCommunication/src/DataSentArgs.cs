using System;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Args for a sent data.
	/// </summary>
	public class DataSentArgs : EventArgs
	{
		/// <summary>
		/// Gets the byte data that should have been sent.
		/// </summary>
		public byte[] DataToSend { get; private set; }

		/// <summary>
		/// Gets the actual bytes that have been transmitted.
		/// </summary>
		public int ActualBytesSent { get; private set; }

		/// <summary>
		/// Gets whether the total amount of bytes have been sent.
		/// </summary>
		public bool AllDataSent { get { return DataToSend != null && DataToSend.Length == ActualBytesSent; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="DataSentArgs"/> class.
		/// </summary>
		/// <param name="dataToSend">The bytes that were sent.</param>
		/// <param name="actualBytesSent">The actual bytes that were trasnmitted.</param>
		public DataSentArgs(byte[] dataToSend,int actualBytesSent)
		{
			// ActualBytesSent can be less than the array length, and AllDataSent is false when it
			// is or when the array is null.
			DataToSend = dataToSend;
			ActualBytesSent = actualBytesSent;
		}
	}
}
