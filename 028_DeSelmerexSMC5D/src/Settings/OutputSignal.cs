using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
  public class OutputSignal
	{
		/// <summary>
		/// Arten von Output.
		/// </summary>
		public enum OutputType
		{
			/// <summary>Referenz</summary>
			Reference = 0,

			/// <summary>Park</summary>
			Park = 1,
		}

		/// <summary>
		/// Without an explicit type the field holds Reference, the enum value 0.
		/// </summary>
		private OutputType myOutputType;
		private bool myOn;
		private bool myInvert;
		private Output myOutput = Output.Con2Pin4;
		/// <summary>
		/// Placeholder name used when a signal is created without a name.
		/// </summary>
		private string myName = "?";

		/// <summary>
		/// Liefert den Typ.
		/// </summary>
		public OutputType Type
		{
			get { return myOutputType; }
			set { myOutputType = value; }
		}

		/// <summary>
		/// Ein/Aus
		/// </summary>
		public bool ON
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// Invertiert
		/// </summary>
		public bool Invert
		{
			get { return myInvert; }
			set { myInvert = value; }
		}

		/// <summary>
		/// Output
		/// </summary>
		public Output Output
		{
			get { return myOutput; }
			set { myOutput = value; }
		}

		/// <summary>
		/// Liefert Name zum ID.
		/// </summary>
		public string Name
		{
			get { return myName; }
			set { myName = value; }
		}

		/// <summary>
		/// .ctor
		/// </summary>
		public OutputSignal()
		{
		}

		/// <summary>
		/// .ctor
		/// </summary>
    public OutputSignal(string aName) 
		{
			myName = aName;
    }

		/// <summary>
		/// .ctor
		/// </summary>
		public OutputSignal(string aName, Output aOutput)
		{
			myName = aName;
			myOutput = aOutput;
		}

		/// <summary>
		/// .ctor
		/// </summary>
		public OutputSignal(string aName, Output aOutput, OutputType aOutputType)
		{
			myName = aName;
			myOutput = aOutput;
			myOutputType = aOutputType;
		}
	}
}
