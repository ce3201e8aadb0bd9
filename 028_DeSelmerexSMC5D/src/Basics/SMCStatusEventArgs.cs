using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Summary description for SMCStatusEventArgs.
	/// </summary>
	public class SMCStatusEventArgs : EventArgs
	{
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aText">Text für "Text-Status".</param>
        /// <param name="aStatus">Der Status-Wert.</param>
		public SMCStatusEventArgs(string aText, SMCStatus aStatus)
		{
            myStatus = aStatus;
            myText = aText;
		}

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aStatus">Der Status-Wert.</param>
        public SMCStatusEventArgs(SMCStatus aStatus)
        {
            myStatus = aStatus;
        }

        private string myText = "";
        /// <summary>
        /// Den Text für "Text-Status" zurück geben
        /// </summary>
        public string Text
        { get { return myText; } }

        private SMCStatus myStatus;
        /// <summary>
        /// Den Statuswert zurück geben
        /// </summary>
        public SMCStatus Status
        { get { return myStatus; } }
    }
}
