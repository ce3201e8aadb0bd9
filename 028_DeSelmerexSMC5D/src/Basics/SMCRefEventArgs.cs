using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Summary description for SMCRefEventArgs.
	/// </summary>
	public class SMCRefEventArgs : EventArgs
	{
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aAxisFinish"></param>
		public SMCRefEventArgs(SMCAxisType aAxisFinish)
		{
            mySMCAxisFinish = aAxisFinish;
		}

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aAxisFinish"></param>
        /// <param name="aStepError"></param>
        public SMCRefEventArgs(SMCAxisType aAxisFinish, int aStepError)
        {
            mySMCAxisFinish = aAxisFinish;
            myStepError = aStepError;
        }

        private SMCAxisType mySMCAxisFinish;
        /// <summary>
        /// Gibt den fertigen Achse-Typ zurück.
        /// </summary>
        public SMCAxisType SMCAxis
        { get { return mySMCAxisFinish; } }

        private int myStepError;
        /// <summary>
        /// Gibt die Schritt-Fehler zurück.
        /// </summary>
        public int StepError
        { get { return myStepError; } }
    }
}
