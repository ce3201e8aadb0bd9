/*
 * Exception carrying a numeric status, one of the abort, error or unknown constants, plus an
 * optional message.
 */
using System;

namespace De.Selmerex.NorraRia.Document
{
    public class FileException : System.Exception
	{
		public const int C_StatusAbort = 1;

		public const int C_StatusError = 2;

		public const int C_StatusUnknown = 3;

		private int myStatus;

		private string myMessage = "";

		public FileException(int aStatus)
		{
			this.myStatus = aStatus;
		}

		public FileException(int aStatus, string aMessage)
		{
			this.myStatus = aStatus;
			this.myMessage = aMessage;
		}

		public int Status
		{
			get
			{
				return this.myStatus;
			}
			set
			{
				this.myStatus = value;
			}
		}

		/// <summary>
		/// Returns only the constructor's message, or an empty string if none was given.
		/// </summary>
		public override string Message
		{
			get
			{
				return this.myMessage;
			}
		}
	}
}
