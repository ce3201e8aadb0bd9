namespace De.Selmerex.NorraRia.Macro.Core
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Forms;
	using TxtEditor;
	using System;
	using System.IO;
	using System.Threading;
	using System.Security.Permissions;
	using De.Selmerex.SMC5D.Basics;
	using De.Selmerex.NorraRia.SMC5D;

	/// <summary>
	/// ScriptEngineExecutor
	/// </summary>
	public class ScriptEngineExecutor : I_Runtime
	{
		private NorraRiaApp myParent;
		private string myFile = "";
		private string myTextMacro = null;
		private ScriptEngine myEngine = null;
		private ScriptLanguage myScriptLanguage = ScriptLanguage.CSharp;
		private Thread myThread;
		private SMCStatus mySMCStatus = SMCStatus.None;

		private ScriptContext myContext;

		/// <summary>
		/// Event ScriptEngineStatusDelegate
		/// </summary>
		public event ScriptEngineStatusDelegate ScriptEngineStatus;
		/// <summary>
		/// Event ScriptEngineEnded
		/// </summary>
		public event ScriptEngineStatusDelegate ScriptEngineEnded;

		/// <summary>
		/// ScriptEngineExecutor
		/// </summary>
		/// <param name="aParent">NorraRiaApp</param>
		/// <param name="aScriptLanguage">aScriptLanguage</param>
		public ScriptEngineExecutor(NorraRiaApp aParent, ScriptLanguage aScriptLanguage)
		{
			this.myParent = aParent;
			this.myScriptLanguage = aScriptLanguage;
			this.myContext = new ScriptContext();
			this.myContext.UserName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
			this.myContext.Parent = this.myParent;
			this.myContext.Connector = this.myParent.Document.Connector;
		}

		private void KillMacro()
		{
			if (this.myThread != null)
			{
				this.myParent.Document.Connector.Abort();
				this.myThread.Abort();
				this.myThread = null;
				this.myParent.Document.Connector.ResetOuts();
				this.myParent.Document.MacroData.SMCStatus = SMCStatus.Abort;
				this.Status = SMCStatus.Abort;
			}
		}

		/// <summary>
		/// Start the MacroFile as thread
		/// </summary>
		/// <param name="aFile">the macrofile</param>
		/// <returns>true or false</returns>
		public bool StartMacroFile(string aFile, bool aShowErrorMessage=true)
		{
			this.MacroFile = aFile;
			if (System.IO.File.Exists(aFile))
			{
				this.myParent.Document.MacroData.SMCStatus = SMCStatus.Run;
				this.Status = SMCStatus.Run;

				TextControl aTextControl = null;
				ScriptDoc.Invoke((Action)(() =>
				{
					aTextControl = new TextControl();
					aTextControl.Load(aFile);
					this.myTextMacro = aTextControl.SyntaxEditor.Text;
				}));

				this.myTextMacro = this.myTextMacro.Replace("\0", "");

				if (this.myTextMacro != null && this.myTextMacro.Length > 0)
				{
					this.myThread = new Thread(new ThreadStart(GenerateAndRunScript));
					this.myThread.SetApartmentState(ApartmentState.STA);
					this.myThread.Start();
					return true;
				}
			}
			if (aShowErrorMessage)
				this.myParent.ShowOKWithExtraText("norraRia_206", 62, new string[] { aFile }, "", MessageBoxIcon.Error, false);
			this.myParent.Document.MacroData.SMCStatus = SMCStatus.Error;
			this.Status = SMCStatus.Error;
			return false;
		}
		/// <summary>
		/// Gets or sets MacroFile
		/// </summary>
		public string MacroFile
		{
			get { return this.myFile; }
			protected set { this.myFile = value; }
		}
		/// <summary>
		/// Start the MacroFile as thread
		/// </summary>
		/// <param name="aTextMacro">the macrotext</param>
		public void StartMacroText(string aTextMacro)
		{
			this.myTextMacro = aTextMacro;

			if (this.myTextMacro != null && this.myTextMacro.Length > 0)
			{
				this.myThread = new Thread(new ThreadStart(this.GenerateAndRunScript));
				this.myThread.Start();
			}
		}


		/// <summary>
		/// ScriptContext
		/// </summary>
		public ScriptContext Context
		{
			get { return this.myContext; }
		}


		private void GenerateAndRunScript()
		{
			this.Status = SMCStatus.Run;
			this.myEngine = new ScriptEngine(this.myParent, this.myScriptLanguage, this.myTextMacro, this.myContext);

			this.myEngine.UseSandbox = false;
			this.myEngine.StatusChanged += EngineStatusChanged;
			this.myEngine.Execute();

			// Read the results
			this.Status = this.myParent.Document.MacroData.SMCStatus;

			if (this.ScriptEngineEnded != null)
				this.ScriptEngineEnded(new ScriptEngineStatusEventArgs("Macro finished", this.myParent.Document.MacroData));
			myParent.ShowMacroIcon(false);
		}

		private void EngineStatusChanged(object sender, ScriptEngineStatusEventArgs e)
		{
			if (this.ScriptEngineStatus != null)
				this.ScriptEngineStatus(e);
		}

		#region I_Runtime Members

		/// <summary>
		/// Abort the job
		/// </summary>
		public void Abort() { this.KillMacro(); }
		/// <summary>
		/// Pause the job
		/// </summary>
		public void Pause() { }

		/// <summary>
		/// One tact up
		/// </summary>
		public void TactPlus() { }
		/// <summary>
		/// One tact down
		/// </summary>
		public void TactMinus() { }

		/// <summary>
		/// Set the tact in percent
		/// </summary>
		/// <param name="aPercent">percent of tact</param>
		public void Tact(byte aPercent) { }

		/// <summary>
		/// Status of the Job
		/// </summary>
		public SMCStatus Status { get { return this.mySMCStatus; } protected set { this.mySMCStatus = value; } }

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
		public void Check() { }

		/// <summary>
		/// Gets LockDialog
		/// </summary>
		public bool LockDialog { get { return true; } }
		#endregion

		/// <summary>
		/// ScriptEngineStatusDelegate
		/// </summary>
		/// <param name="aStatus">aStatus</param>
		public delegate void ScriptEngineStatusDelegate(ScriptEngineStatusEventArgs aStatus);
	}
}
