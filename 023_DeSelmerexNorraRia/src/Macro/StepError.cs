/*
 * Reads the per-axis step errors for X, Y, Z, A and B from the document's macro data. Each axis
 * has two forms: the raw step count, and that count converted by StepCalc with the document's
 * connector and rounded to three decimals.
 */
using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.NorraRia.Macro
{
	public class StepError
	{
		private NorraRiaApp myParent;

		public StepError(NorraRiaApp aParent)
		{
			myParent = aParent;
		}

		/// <summary>
		/// In Steps
		/// </summary>
		public int XErrorStep
		{
			get { return myParent.Document.MacroData.StepXErrors; }
		}

		public double XErrorMM
		{
			// The value is recomputed on every read from the current step count and is not cached.
			// Math.Round with no mode argument rounds a midpoint to the even last digit.
			get { return Math.Round(StepCalc.GetMMX(myParent.Document.Connector, myParent.Document.MacroData.StepXErrors),3); }
		}
		
		/// <summary>
		/// In Steps
		/// </summary>
		public int YErrorStep
		{
			get { return myParent.Document.MacroData.StepYErrors; }
		}

		public double YErrorMM
		{
			get { return Math.Round(StepCalc.GetMMY(myParent.Document.Connector, myParent.Document.MacroData.StepYErrors),3); }
		}

		/// <summary>
		/// In Steps
		/// </summary>
		public int ZErrorStep
		{
			get { return myParent.Document.MacroData.StepZErrors; }
		}

		public double ZErrorMM
		{
			get { return Math.Round(StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.MacroData.StepZErrors),3); }
		}

		/// <summary>
		/// In Steps
		/// </summary>
		public int AErrorStep
		{
			get { return myParent.Document.MacroData.StepAErrors; }
		}

		public double AErrorMM
		{
			get { return Math.Round(StepCalc.GetMMA(myParent.Document.Connector, myParent.Document.MacroData.StepAErrors),3); }
		}

		/// <summary>
		/// In Steps
		/// </summary>
		public int BErrorStep
		{
			get { return myParent.Document.MacroData.StepBErrors; }
		}

		public double BErrorMM
		{
			get { return Math.Round(StepCalc.GetMMB(myParent.Document.Connector, myParent.Document.MacroData.StepBErrors),3); }
		}
	}
}
