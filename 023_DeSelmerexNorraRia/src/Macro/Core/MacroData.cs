namespace De.Selmerex.NorraRia.Macro.Core
{
	using norraRia.easyMarker.Interop.Result;
	using De.Selmerex.NorraRia.SMC5D.Mill;
	using De.Selmerex.SMC5D.Basics;

	/// <summary>
	/// MacroData
	/// </summary>
	public class MacroData : System.Object
	{
		#region private Variables
		private int myTxxChanged = -1;
		private SMCStatus mySMCStatus = SMCStatus.None;
		private bool myCompilationFailed = false;
		private eMRecognitionResult myeMRecognitionResult;
		#endregion

		/// <summary>
		/// Get or sets Z2Tool
		/// </summary>
		public Z2Tool Z2Tool { get; set; }

		/// <summary>
		/// Get or sets TxxChanged
		/// </summary>
		public int TxxChanged { get { return this.myTxxChanged; } set { this.myTxxChanged = value; } } 

		/// <summary>
		/// SMCStatus
		/// </summary>
		public SMCStatus SMCStatus { get { return this.mySMCStatus; } set { this.mySMCStatus = value; } } 

		/// <summary>
		/// CompilationFailed
		/// </summary>
		public bool CompilationFailed { get { return this.myCompilationFailed; } set { this.myCompilationFailed = value; } }

		/// <summary>
		/// eMRecognitionResult
		/// </summary>
		public eMRecognitionResult eMRecognitionResult { get { return this.myeMRecognitionResult; } set { this.myeMRecognitionResult = value; } } 

		private int myStepXErrors = 0;
		/// <summary>
		/// StepXErrors
		/// </summary>
		public int StepXErrors { get { return this.myStepXErrors; } set { this.myStepXErrors = value; } } 
		private int myStepYErrors = 0;
		/// <summary>
		/// StepYErrors
		/// </summary>
		public int StepYErrors { get { return this.myStepYErrors; } set { this.myStepYErrors = value; } } 
		private int myStepZErrors = 0;
		/// <summary>
		/// StepZErrors
		/// </summary>
		public int StepZErrors { get { return this.myStepZErrors; } set { this.myStepZErrors = value; } } 
		private int myStepAErrors = 0;
		/// <summary>
		/// StepAErrors
		/// </summary>
		public int StepAErrors { get { return this.myStepAErrors; } set { this.myStepAErrors = value; } } 
		private int myStepBErrors = 0;
		/// <summary>
		/// StepBErrors
		/// </summary>
		public int StepBErrors { get { return this.myStepBErrors; } set { this.myStepBErrors = value; } } 
		/// <summary>
		/// StepCErrors
		/// </summary>
		public int StepCErrors { get; set; } 

		private string myTextInfo = "";
		/// <summary>
		/// TextInfo
		/// </summary>
		public string TextInfo { get { return this.myTextInfo; } set { this.myTextInfo = value; } } 

		private int myInteger = 0;
		/// <summary>
		/// Integer 1
		/// </summary>
		public int Integer { get { return this.myInteger; } set { this.myInteger = value; } } 

		private int myInteger2 = -1;
		/// <summary>
		/// Integer 2
		/// </summary>
		public int Integer2 { get { return this.myInteger2; } set { this.myInteger2 = value; } } 

		private int myInteger3 = -1;
		/// <summary>
		/// Integer 3
		/// </summary>
		public int Integer3 { get { return this.myInteger3; } set { this.myInteger3 = value; } } 

		private int myInteger4 = -1;
		/// <summary>
		/// Integer 4
		/// </summary>
		public int Integer4 { get { return this.myInteger4; } set { this.myInteger4 = value; } } 

		private int myInteger5 = -1;
		/// <summary>
		/// Integer 5
		/// </summary>
		public int Integer5 { get { return this.myInteger5; } set { this.myInteger5 = value; } } 

		private int myInteger6 = -1;
		/// <summary>
		/// Integer 6
		/// </summary>
		public int Integer6 { get { return this.myInteger6; } set { this.myInteger6 = value; } } 

		private string myString = null;
		/// <summary>
		/// Gets or sets String
		/// </summary>
		public string String { get { return this.myString; } set { this.myString = value; } } 

		private double myDouble1 = -1;
		/// <summary>
		/// Double 1
		/// </summary>
		public double Double1 { get { return this.myDouble1; } set { this.myDouble1 = value; } } 

		private double myDouble2 = -1;
		/// <summary>
		/// Double 2
		/// </summary>
		public double Double2 { get { return this.myDouble2; } set { this.myDouble2 = value; } } 

		private double myDouble3 = -1;
		/// <summary>
		/// Double 3
		/// </summary>
		public double Double3 { get { return this.myDouble3; } set { this.myDouble3 = value; } } 

		private double myDouble4 = -1;
		/// <summary>
		/// Double 4
		/// </summary>
		public double Double4 { get { return this.myDouble4; } set { this.myDouble4 = value; } } 

		private double myDouble5 = -1;
		/// <summary>
		/// Double 5
		/// </summary>
		public double Double5 { get { return this.myDouble5; } set { this.myDouble5 = value; } } 

		private double myDouble6 = -1;
		/// <summary>
		/// Double 6
		/// </summary>
		public double Double6 { get { return this.myDouble6; } set { this.myDouble6 = value; } } 

		private int myCurrentPart = 0;
		/// <summary>
		/// Gets or sets CurrentPart
		/// </summary>
		public int CurrentPart { get { return this.myCurrentPart; } set { this.myCurrentPart = value; } }

		private int myPartsTotal = 0;
		/// <summary>
		/// Gets or sets PartsTotal
		/// </summary>
		public int PartsTotal { get { return this.myPartsTotal; } set { this.myPartsTotal = value; } }
	}
}
