/*
 * Runs a G-code file on the machine as a macro job and exposes abort, pause and speed controls for
 * it through I_Runtime. Start parses the file with a Din66025Reader and turns its vectors into
 * steps with Step345D, starting from the current absolute position. It then hands the step list to
 * a Job and blocks, polling the Job's status until it stops running. GetStartStep first checks
 * that start position against the configured axis lengths. Abort, Pause and the Tact methods act
 * on the Job only when it exists, and all of them share the status field that Start updates.
 */
namespace De.Selmerex.NorraRia.Macro.Core
{
	using System;
	using System.Threading;
	using System.Windows.Forms;
	using System.IO;
	using De.Selmerex.Editor.Settings;
	using De.Selmerex.Din66025;
	using De.Selmerex.Hpgl;
	using De.Selmerex.SMC5D.Basics;
	using De.Selmerex.SMC5D.Move;
	using De.Selmerex.SMC5D.Settings;
	using De.Selmerex.Utility.Parser;
	using De.Selmerex.NorraRia.SMC5D.Steps;
	using De.Selmerex.NorraRia.SMC5D;

	/// <summary>
	/// MacroJob
	/// </summary>
	public class MacroJob : I_Runtime
	{
		private NorraRiaApp myParent;
		private Job myJob;
		/// <summary>
		/// Starts at None. Start and SaveCommands do nothing unless it is still None, and no member
		/// here sets it back to None once it has changed.
		/// </summary>
		private SMCStatus myStatus = SMCStatus.None;

		/// <summary>
		/// MacroJob 
		/// </summary>
		/// <param name="aParent">NorraRiaApp</param>
		public MacroJob(NorraRiaApp aParent)
		{
			this.myParent = aParent;
		}


		#region I_Runtime Members

		/// <summary>
		/// Job 
		/// </summary>
		public Job Job { get { return this.myJob; } }

		/// <summary>
		/// Start 
		/// </summary>
		/// <param name="aFile">string</param>
		public void Start(string aFile)
		{
			if (this.myStatus != SMCStatus.None) return;
			// Created before the try so the catch can close it; its second argument is the Z of
			// the editor's zero position.
			Step345D aStep345D = new Step345D(this.myParent, this.myParent.Document.CncEditor.Edit.Positions.GetZero().Z);
			try
			{
				this.myParent.Document.SetStartPositionForGCodes();
				Din66025Reader aDin66025Reader = null;
				// The two branches differ only in the reader's last argument, which is chosen by
				// whether the software version is SMC5D_B952.
				if (this.myParent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.SMC5D_B952)
					aDin66025Reader = new Din66025Reader(this.myParent.Document.Settings.FileType.DinProperties,
						this.myParent.Document.Settings.SMC5dSettings,
						this.myParent.Document.CurrentDirectory + C_norraRia.GetTempFile(), false);
				else
					aDin66025Reader = new Din66025Reader(this.myParent.Document.Settings.FileType.DinProperties,
						this.myParent.Document.Settings.SMC5dSettings,
						this.myParent.Document.CurrentDirectory + C_norraRia.GetTempFile(), true);

				aDin66025Reader.Create(aFile);
				aDin66025Reader.GetVectors().Init();
				// GetStartStep runs inside the try, so its axis-limit CncExceptions are reported
				// through the catch below just like parsing errors.
				aStep345D.Create(aDin66025Reader.GetVectors(), this.GetStartStep(), new Factor(), 1d, 0, 0);
				aStep345D.Close();
			}
			catch (CncException aException)
			{
				aStep345D.Close();
				// The resource key is Message with the numeric ID appended, and AddMessage is
				// inserted into the looked-up text; the caller receives a plain System.Exception
				// instead of the CncException.
				throw new System.Exception(StringInsert.Get(this.myParent.Document.GetResourceString(aException.Message + aException.ID.ToString()), aException.AddMessage));
			}

			this.myJob = new Job(this.myParent.Document.Connector, RestrictedAreaExcept.Milling);
			// The reader and the Job are both given the same temp path built from CurrentDirectory
			// and C_norraRia.GetTempFile(), so the two must stay identical.
			this.myJob.SetStepList(this.myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
			this.myJob.Start((byte)this.myParent.Speed);

			// Registers this object as the document's current runtime before the blocking wait
			// below.
			this.myParent.Document.RunTime.Set(this);

			// Blocks the calling thread, polling every 10 ms; the loop ends once the Job reports
			// any status other than Run, and that last status stays in myStatus for Status.
			do
			{
				Thread.Sleep(10);
				this.myStatus = this.myJob.Status;
			}
			while (this.myStatus == SMCStatus.Run);

			// Start returns only after the Job has stopped running and been disposed.
			this.myJob.Dispose();
		}

		/// <summary>
		/// SaveCommands 
		/// </summary>
		/// <param name="aCommands">string</param>
		/// <param name="aFile">string</param>
		public void SaveCommands(string aCommands, string aFile)
		{
			// Same None gate as Start; the text goes to Cache\tempmacro.cnc under
			// CurrentDirectory, replacing any earlier content because append is false.
			if (this.myStatus != SMCStatus.None) return;
			StreamWriter aWriter = new StreamWriter(this.myParent.Document.CurrentDirectory + @"\Cache\\tempmacro.cnc", false);
			try
			{
				aWriter.WriteLine(aCommands);
				aWriter.Close();
			}
			catch (CncException aException)
			{
				aWriter.Close();
				throw new System.Exception(StringInsert.Get(this.myParent.Document.GetResourceString(aException.Message + aException.ID.ToString()), aException.AddMessage));
			}
		}

		private Step GetStartStep()
		{
			// Positions are rounded to one decimal before comparing: X = -0.04 rounds to 0.0 and
			// passes, while X = -0.06 rounds to -0.1 and throws XMinus; likewise 300.04 on an axis
			// of length 300 passes.
			int aRound = 1;
			Step aStep = new Step();
			aStep.X = this.myParent.Document.CoordinateAdmin.GetAbsolutX();
			aStep.Y = this.myParent.Document.CoordinateAdmin.GetAbsolutY();
			aStep.Z = this.myParent.Document.CoordinateAdmin.GetAbsolutZ();
			aStep.A = this.myParent.Document.CoordinateAdmin.GetAbsolutA();
			aStep.B = this.myParent.Document.CoordinateAdmin.GetAbsolutB();
			aStep.C = this.myParent.Document.CoordinateAdmin.GetAbsolutC();

			// Only enabled axes are checked; X and Y are checked against both 0 and their length.
			if (this.myParent.Document.Settings.SMC.AxisX.On)
			{
				if (Math.Round(aStep.X, aRound) < 0.0f)
					throw new CncException("norraRia_", 113, aStep.X.ToString(), CncException.AxisExceed.XMinus);
				if (Math.Round(aStep.X, aRound) > this.myParent.Document.Settings.SMC.AxisX.Length)
					throw new CncException("norraRia_", 113, aStep.X.ToString(), CncException.AxisExceed.XPlus);
			}
			if (this.myParent.Document.Settings.SMC.AxisY.On)
			{
				if (Math.Round(aStep.Y, aRound) < 0.0f)
					throw new CncException("norraRia_", 113, aStep.Y.ToString(), CncException.AxisExceed.YMinus);
				if (Math.Round(aStep.Y, aRound) > this.myParent.Document.Settings.SMC.AxisY.Length)
					throw new CncException("norraRia_", 113, aStep.Y.ToString(), CncException.AxisExceed.YPlus);
			}

			// Z is checked only against its upper limit.
			if (this.myParent.Document.Settings.SMC.AxisZ.On)
				if (Math.Round(aStep.Z, aRound) > this.myParent.Document.Settings.SMC.AxisZ.Length)
					throw new CncException("norraRia_", 113, aStep.Z.ToString(), CncException.AxisExceed.ZPlus);

			// B is limited only when Z2 is on and mapped to B; C below is checked likewise only
			// with Z2ToC.
			if (this.myParent.Document.Settings.SMC.AxisB.On &&
				this.myParent.Document.Settings.SMC.Z2.On &&
				this.myParent.Document.Settings.SMC.Z2.Mode == Z2Mode.Z2ToB)
				if (Math.Round(aStep.B, aRound) > this.myParent.Document.Settings.SMC.AxisB.Length)
					throw new CncException("norraRia_", 113, aStep.B.ToString(), CncException.AxisExceed.BPlus);

			if (this.myParent.Document.Settings.SMC.AxisC.On &&
				this.myParent.Document.Settings.SMC.Z2.On &&
				this.myParent.Document.Settings.SMC.Z2.Mode == Z2Mode.Z2ToC)
				if (Math.Round(aStep.C, aRound) > this.myParent.Document.Settings.SMC.AxisC.Length)
					throw new CncException("norraRia_", 113, aStep.C.ToString(), CncException.AxisExceed.CPlus);


			return aStep;
		}

		/// <summary>
		/// Abort the job
		/// </summary>
		public void Abort()
		{
			// Abort and Pause set the status even when no Job exists yet, and from then on Start
			// and SaveCommands return at once.
			if (this.myJob != null)
				this.myJob.Abort();
			this.myStatus = SMCStatus.Abort;
		}
		/// <summary>
		/// Pause the job
		/// </summary>
		public void Pause()
		{
			if (this.myJob != null)
				this.myJob.Pause();
			this.myStatus = SMCStatus.Pause;
		}

		/// <summary>
		/// One tact up
		/// </summary>
		public void TactPlus()
		{
			// Speed changes go out through a fresh SpeedTact on the connector, and only while the
			// Job reports Run; otherwise the call is ignored.
			if (this.myJob != null &&
				this.myJob.Status == SMCStatus.Run)
			{
				SpeedTact aSpeedTact = new SpeedTact(this.myParent.Document.Connector);
				aSpeedTact.TactPlus();
			}
		}
		/// <summary>
		/// One tact down
		/// </summary>
		public void TactMinus()
		{
			if (this.myJob != null &&
				this.myJob.Status == SMCStatus.Run)
			{
				SpeedTact aSpeedTact = new SpeedTact(this.myParent.Document.Connector);
				aSpeedTact.TactMinus();
			}
		}

		/// <summary>
		/// Set the tact in percent
		/// </summary>
		/// <param name="aPercent">percent of tact</param>
		public void Tact(byte aPercent)
		{
			if (this.myJob != null &&
				this.myJob.Status == SMCStatus.Run)
			{
				SpeedTact aSpeedTact = new SpeedTact(this.myParent.Document.Connector);
				aSpeedTact.Tact((uint)aPercent);
			}
		}

		/// <summary>
		/// Status of the Job
		/// </summary>
		public SMCStatus Status { get { return this.myStatus; } }

		/// <summary>
		/// Gets RunName
		/// </summary>
		public string RunName
		{
			get { return "Macro"; }
		}

		/// <summary>
		/// Is called in the run-loop
		/// </summary>
		public void Check()
		{
		}

		/// <summary>
		/// Gets LockDialog
		/// </summary>
		public bool LockDialog
		{
			get { return true; }
		}
		#endregion
	}
}
