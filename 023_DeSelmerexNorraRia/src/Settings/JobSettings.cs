using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using De.Selmerex.Utility;
using De.Selmerex.SMC5D;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.Settings
{
	/// <summary>
	/// JobSettings
	/// </summary>
	public class JobSettings
	{

		#region Construction

		public JobSettings()
		{
			// These assignments repeat the field defaults; the other fields keep their declared
			// initial values, such as AutoReferenceAfter = 1 and PauseMoveToVector = -1.
			myObjectSequencing = false;
			myChangeTools = false;
			myMeasureTools = false;
			myForBeginMoveToZero = false;
			my2DRepetition = false;
		}


		#endregion



		#region Attributes

		private bool myAutoReferenceStarted;
		private bool myAutoReference;
		private int myGCodeRepetition;
		private bool my2DRepetition;
		private int my2DRepetitionCounter;
		private decimal myCorrectionOfImmersion;
		private bool myForBeginMoveToZero;
		private After myAfterEnd;
		private After myAfterPause;
		private bool myMeasureTools;
		private bool myChangeTools;
		private bool myObjectSequencing;
		private bool myFileSequenceNoToolchange;
		private int myAutoReferenceAfter = 1;
		private int myPauseMoveToVector = -1;

		#endregion



		#region after jobs


		/// <summary>
		/// After Jobs
		/// </summary>
		public enum After
		{
			/// <summary>
			/// Makro
			/// </summary>
			[XmlEnum("-1")]
			Macro = -1,
			/// <summary>
			/// Tool up
			/// </summary>
			[XmlEnum("0")]
			ToolUp = 0,
			/// <summary>
			/// Move to point zero
			/// </summary>
			[XmlEnum("1")]
			MoveToPointZero = 1,
			/// <summary>
			/// Move to the park point
			/// </summary>
			[XmlEnum("2")]
			MoveToParkPoint = 2,
			/// <summary>
			/// Reference move
			/// </summary>
			[XmlEnum("3")]
			ReferenceMove = 3,
			/// <summary>
			/// Speed reference move
			/// </summary>
			[XmlEnum("4")]
			ReferenceSpeedMove = 4,
			/// <summary>
			/// Put the tool away
			/// </summary>
			[XmlEnum("5")]
			JobPutToolAway = 5,
			/// <summary>
			/// No move
			/// </summary>
			[XmlEnum("6")]
			JobNoMove = 6,
			/// <summary>
			/// Move Script after job end
			/// </summary>
			[XmlEnum("7")]
			MoveScript = 7

		}

		#endregion



		#region Properties

		public bool AfterPauseResOutputs { get; set; }


		/// <summary>
		/// Runtime state only. XmlIgnore keeps it out of the saved settings, so it always starts
		/// false after loading.
		/// </summary>
		[XmlIgnore]
		public bool AutoReferenceStarted
		{
			get { return myAutoReferenceStarted; }
			set { myAutoReferenceStarted = value; }
		}

		public bool AutoReference
		{
			get { return myAutoReference; }
			set { myAutoReference = value; }
		}

		public int AutoReferenceAfter
		{
			get { return myAutoReferenceAfter; }
			set { myAutoReferenceAfter = value; }
		}

		public int PauseMoveToVector
		{
			get { return myPauseMoveToVector; }
			set { myPauseMoveToVector = value; }
		}

		public int GCodeRepetition
		{
			get { return myGCodeRepetition; }
			set { myGCodeRepetition = value; }
		}

		public bool Repetition
		{
			get { return my2DRepetition; }
			set { my2DRepetition = value; }
		}
		/// <summary>
		/// Only this exact filter string counts, compared by ordinal equality. "*.ncp;*.nc" or a
		/// case change returns false.
		/// </summary>
		public bool IsRepetition(string aFileType)
		{
			if (aFileType == "*.nc;*.ncp") return true;

			return false;
		}
		public int RepetitionCounter
		{
			get { return my2DRepetitionCounter; }
			set { my2DRepetitionCounter = value; }
		}


		public decimal CorrectionOfImmersion
		{
			get { return myCorrectionOfImmersion; }
			set { myCorrectionOfImmersion = value; }
		}


		/// <summary>
		/// A fresh instance always starts with a Vectors-type group, so Group is not null unless a
		/// caller or the loaded data sets it to null.
		/// </summary>
		private De.Selmerex.NorraRia.SMC5D.Mill.Group myGroup = new De.Selmerex.NorraRia.SMC5D.Mill.Group(De.Selmerex.NorraRia.SMC5D.Mill.Group.GroupType.Vectors);
		public De.Selmerex.NorraRia.SMC5D.Mill.Group Group
		{
			get { return myGroup; }
			set { myGroup = value; }
		}
		public bool ForBeginMoveToZero
		{
			get { return myForBeginMoveToZero; }
			set { myForBeginMoveToZero = value; }
		}

		/// <summary>
		/// The XmlEnum attributes store the number as text. Renaming members keeps saved files
		/// readable, but changing a number makes older files load a different action or fail to
		/// load.
		/// </summary>
		public After AfterE
		{
			get { return myAfterEnd; }
			set { myAfterEnd = value; }
		}
		/// <summary>
		/// Uses the same After values as AfterE. Macro (-1) is the only negative choice.
		/// </summary>
		public After AfterP
		{
			get { return myAfterPause; }
			set { myAfterPause = value; }
		}
		public bool MeasureTools
		{
			get { return myMeasureTools; }
			set { myMeasureTools = value; }
		}
		private bool myWarningIfToolLengthFromToolBox = true;
		/// <summary>
		/// A warning is displayed when the tool length comes not from the toolbox, it should be used.
		/// A job could be affected from this setting.
		/// </summary>
		public bool WarningIfToolLengthFromToolBox
		{
			get { return myWarningIfToolLengthFromToolBox; }
			set { myWarningIfToolLengthFromToolBox = value; }
		}
		public bool ChangeTools
		{
			get { return myChangeTools; }
			set { myChangeTools = value; }
		}

		/// <summary>
		/// Object sequence
		/// </summary>
		public bool ObjectSequencing
		{
			get { return myObjectSequencing; }
			set { myObjectSequencing = value; }
		}


		/// <summary>
		/// Turn the vectors
		/// </summary>
		private bool myObjectSequencingUp = true;
		public bool ObjectSequencingUp
		{
			get { return myObjectSequencingUp; }
			set { myObjectSequencingUp = value; }
		}


		/// <summary>
		/// Ignore the tool change, more than one file without tool change
		/// </summary>
		public bool FileSequenceNoToolchange
		{
			get { return myFileSequenceNoToolchange; }
			set { myFileSequenceNoToolchange = value; }
		}

		#endregion



		#region Wait



		// Schritte
		private int myWaitStep = 2;
		/// <summary>
		/// Default step 2. WaitPlusKey and WaitMinusKey default to NumPad7 and NumPad1.
		/// </summary>
		public int WaitStep
		{
			get { return myWaitStep; }
			set { myWaitStep = value; }
		}


		private Keys myWaitPlusKey = Keys.NumPad7;
		public Keys WaitPlusKey
		{
			get { return myWaitPlusKey; }
			set { myWaitPlusKey = value; }
		}


		private Keys myWaitMinusKey = System.Windows.Forms.Keys.NumPad1;
		public Keys WaitMinusKey
		{
			get { return myWaitMinusKey; }
			set { myWaitMinusKey = value; }
		}
		#endregion


	}

}
