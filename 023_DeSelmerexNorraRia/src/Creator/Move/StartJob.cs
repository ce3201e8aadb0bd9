/*
 * Starts, continues, pauses and aborts a machining job, and acts as a keypad command through
 * I_KeyExecute. Start first checks each macro link, then picks one of three job dialogs by file
 * type and laser setting, provided no job is running and CheckArea passes. In each dialog path,
 * Yes clears the pause and restarts the stopwatch, Retry keeps the stopwatch running, and OK only
 * stores the dialog values. A started job runs in a JobExe held in myJobExe, to which Continue,
 * IsPause, CurrentStep, Terminate and Finish forward. Execute and ExecuteFromPause start a job
 * without showing any dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.Creator.Move
{
	/// <summary>
	/// Summary description for class StartJob.
	/// </summary>
	public class StartJob : I_KeyExecute
	{
		/// <summary>
		/// Null until a job is started; each start replaces it with a new JobExe, so the control
		/// methods act on the latest job only.
		/// </summary>
		private I_JobExe myJobExe;
		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;

		/// <summary>
		/// Set only by the second constructor and otherwise 0; IsIndex compares against it.
		/// </summary>
		private int myIndex;

		/// <summary>
		/// Copied onto the JobExe only in Execute and ExecuteFromPause; the dialog start paths
		/// never pass it on.
		/// </summary>
		private int mySetM00ForAllCommands = -1;
		#region constructors

		public StartJob(NorraRiaApp aParent)
		{
			myDocument = aParent.Document;
			myParent = aParent;
		}


		public StartJob(NorraRiaApp aParent, int aIndex)
		{
			myDocument = aParent.Document;
			myParent = aParent;
			myIndex = aIndex;
		}


		#endregion

		public void Start()
		{
            // A link with an empty Guid names a file, so for File "a.mac" the file
            // CurrentDirectory\macros\a.mac must exist; any other link must match a simple macro
            // by Guid. The first link that does not resolve shows an error and stops the start.
            foreach(MacroLink aMacroLink in myParent.Document.Settings.MacroSettings.MacroLinks)
			{
				if(aMacroLink.Guid.Length == 0)
				{
					if(!System.IO.File.Exists(myParent.Document.CurrentDirectory + "\\macros\\" + aMacroLink.File))
					{
						myParent.ShowOK("norraRia_6", 6, myParent.Document.CurrentDirectory + "\\macros\\" + aMacroLink.File, MessageBoxIcon.Error);
						return;
					}
				}
				else
				{
					if(SimpleCommandHelper.IndexOf(myParent.Document.Settings.SimpleMacroSettings, aMacroLink.Guid) == -1)
					{
						myParent.ShowOK("norraRia_6", 6, aMacroLink.Guid, MessageBoxIcon.Error);
						return;
					}
				}
			}
			
			// The file type "*.nc;*.ncp" selects the G-code or laser DIN path, and any other type
			// selects the L-code or laser graphics path.
			if(myDocument.RunTime.IsRun() == false && CheckArea())
			{
				if(myDocument.FileType == "*.nc;*.ncp")
				{
					if(myDocument.Settings.SMC.LaserOn)
						StartLLaserCodes(true);
					else
						StartGCodes();
				}
				else
				{
					if(myDocument.Settings.SMC.LaserOn)
						StartLLaserCodes(false);
					else
						StartLCodes();
				}
			}

		}


		/// <summary>
		/// Check the sequences
		/// </summary>
		/// <returns></returns>
		private bool CheckSequences()
		{
			if(myParent.Document.Settings.Location.ZeroMoveAxisSequence.Count == 0)
			{
				using(DlgSequenceUnavailable aDialog = new DlgSequenceUnavailable(myParent))
					aDialog.ShowDialog(myParent);
				return false;
			}
            if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0 && myParent.Document.CncEditor.Edit.Positions.IsMeasureUsed())
			{
				using(DlgSequenceUnavailable aDialog = new DlgSequenceUnavailable(myParent))
					aDialog.ShowDialog(myParent);
				return false;
			}
            if (myParent.Document.Settings.Location.ParkMoveAxisSequence.Count == 0 && myParent.Document.CncEditor.Edit.Positions.IsParkUsed())
			{
				using(DlgSequenceUnavailable aDialog = new DlgSequenceUnavailable(myParent))
					aDialog.ShowDialog(myParent);
				return false;
			}

			return true;
		}
		/// <summary>
		/// Each check asks a yes/no question. When the matching Check setting is on, answering no
		/// stops the start. When it is off, the question is shown with true as its last argument,
		/// its answer is ignored, and the start continues.
		/// </summary>
		private bool CheckArea()
		{
			if(myDocument.Settings.Editor.Material.View && !myDocument.CncEditor.Edit.AreaControl.IsDrawInMaterial())
			{
				if(myDocument.Settings.Check.DrawingPosition)
				{
					if(!myParent.ShowYesNo("norraRia_43", 43, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false))
						return false;
				}
				else
					myParent.ShowYesNo("norraRia_43", 43, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
			}
			if(!myDocument.CncEditor.Edit.AreaControl.IsMaterialInArea())
			{
				if(myDocument.Settings.Check.MaterialPosition)
				{
					if(!myParent.ShowYesNo("norraRia_44", 44, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false))
						return false;
				}
				else
					myParent.ShowYesNo("norraRia_44", 44, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
			}
			return true;
		}


		/// <summary>
		/// If aDin is true din file will be start otherwise graf file.
		/// </summary>
		/// <param name="aDin"></param>
		private void StartLLaserCodes(bool aDin)
		{
			// Passes the path of lasersettings.xml and the DIN flag to the dialog; after Yes,
			// Retry or OK the same file is reloaded into the document.
			using(DlgJobLaser aDialog = new DlgJobLaser(myParent, myDocument.CurrentDirectory + "\\lasersettings.xml", aDin))
			{
				myDocument.Dialog.UpdateToDlgJob(aDialog);

				System.Windows.Forms.DialogResult aRetValue = aDialog.ShowDialog();

				// always save possible changes to tool offset values
				myDocument.SaveTools();

				// Unlike the other start paths, sequences are checked here after every dialog
				// result, so a missing sequence also stops an OK from storing the dialog values.
				if(CheckSequences() == false)
						return ;

				myParent.Update();
				// This path does not check for unsaved text or tool lengths.
				if(aRetValue == DialogResult.Yes || aRetValue == DialogResult.Retry)
				{
					myDocument.Dialog.UpdateFromDlgJob(aDialog);

					myDocument.LoadLaser(myDocument.CurrentDirectory + "\\lasersettings.xml");

					if(aRetValue == DialogResult.Yes)
					{
						myDocument.DelPause();
						myParent.WorkInfo.RestartStopwatch();
					}
					else
					{
						myParent.WorkInfo.StartStopwatch();
					}
					myJobExe = new JobExe(myParent);
					// The laser job always runs the vector group, whatever the file type.
					myJobExe.Start(new Group(Group.GroupType.Vectors));
				}
				// OK stores the settings and redraws the view without starting a job.
				if(aRetValue == DialogResult.OK)
				{
					myDocument.Dialog.UpdateFromDlgJob(aDialog);
					myDocument.LoadLaser(myDocument.CurrentDirectory + "\\lasersettings.xml");
					myDocument.CncEditor.View.Redraw();
				}
			}
		}

		/// <summary>
		/// Runs the non-laser L-code start: dialog, sequence and saved-text checks, optional
		/// tool-length check, then a job for the group chosen in the dialog.
		/// </summary>
		private void StartLCodes()
		{
			using(DlgJob aDialog = new DlgJob(myParent))
			{
				myDocument.Dialog.UpdateToDlgJob(aDialog);
				DialogResult aRetValue = aDialog.ShowDialog();
				myParent.Update();
				if(aRetValue == DialogResult.Yes || aRetValue == DialogResult.Retry)
				{
					if(CheckSequences() == false)
						return ;
					// A job cannot start while the text is unsaved; the user is told and nothing
					// runs.
					if(myParent.IsTextSaved == false)
					{
						myParent.ShowOK("norraRia_270", 43, MessageBoxIcon.Asterisk);
						return;
					}

					myDocument.Dialog.UpdateFromDlgJob(aDialog);
					// Tools are saved before the tool-length check, so they stay saved even if the
					// user cancels below.
					myParent.Document.SaveTools();

					if(myDocument.Settings.Job.MeasureTools)
					{
						// The warning applies only when all four settings are on. With
						// AllToolsMeasured set, answering no, which is the default button, cancels
						// the start; otherwise the Z values are taken from the tool list.
						if (myDocument.Settings.Job.WarningIfToolLengthFromToolBox  && myDocument.Settings.Job.ChangeTools && myDocument.Settings.SMC.AutoToolChangeSettings.On && myDocument.Settings.UseToollengthFromToolList)
						{

							if (myDocument.Settings.Check.AllToolsMeasured && !myParent.ShowYesNo("norraRia_247", 239, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, false))
									return ;

							myParent.UpdateZUseToolLengthFromTable();

						}
					}

					if(aRetValue == DialogResult.Yes)
					{
						myDocument.DelPause();
						myParent.WorkInfo.RestartStopwatch();
					}
					else
					{
						myParent.WorkInfo.StartStopwatch();
					}
					myJobExe = new JobExe(myParent);
					// Unlike StartGCodes, this runs the group selected in the dialog.
					myJobExe.Start(new Group(aDialog.SelectedGroup));
				}
				if(aRetValue == DialogResult.OK)
				{
					myDocument.Dialog.UpdateFromDlgJob(aDialog);
					myDocument.SaveTools();
				}
			}
		}

		/// <summary>
		/// Follows the same steps as StartLCodes, but saves no tools and always runs the vector
		/// group; OK only stores the dialog values.
		/// </summary>
		private void StartGCodes()
		{
			using(DlgJobGCodes aDialog = new DlgJobGCodes(myParent))
			{
				myDocument.Dialog.UpdateToDlgJob(aDialog);
				DialogResult aRetValue = aDialog.ShowDialog();
				myParent.Update();
				if(aRetValue == DialogResult.Yes || aRetValue == DialogResult.Retry)
				{
					if(CheckSequences() == false)
						return ;
					if(myParent.IsTextSaved == false)
					{
						myParent.ShowOK("norraRia_270", 43, MessageBoxIcon.Asterisk);
						return;
					}
					myDocument.Dialog.UpdateFromDlgJob(aDialog);

					if(myDocument.Settings.Job.MeasureTools)
					{
						if (myDocument.Settings.Job.WarningIfToolLengthFromToolBox && myDocument.Settings.Job.ChangeTools && myDocument.Settings.SMC.AutoToolChangeSettings.On && myDocument.Settings.UseToollengthFromToolList)
						{

							if (myDocument.Settings.Check.AllToolsMeasured && !myParent.ShowYesNo("norraRia_247", 239, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, false))
									return ;

							myParent.UpdateZUseToolLengthFromTable();

						}
					}
					if(aRetValue == DialogResult.Yes)
					{
						myDocument.DelPause();
						myParent.WorkInfo.RestartStopwatch();
					}
					else
					{
						myParent.WorkInfo.StartStopwatch();
					}
					myJobExe = new JobExe(myParent);
					myJobExe.Start(new Group(Group.GroupType.Vectors));
				}
				if(aRetValue == DialogResult.OK)
				{
					myDocument.Dialog.UpdateFromDlgJob(aDialog);
				}
			}
		}


		#region I_KeyExecute Member
		/// <summary>
		/// Key function Enable or disable from the Keypad.
		/// </summary>
		public void Execute()
		{
			// Keypad start: no dialog and no check of whether a job is already running. It always
			// clears the pause and restarts the stopwatch, so it starts fresh.
			if(myParent.IsTextSaved == false)
			{
				myParent.ShowOK("norraRia_270", 43, MessageBoxIcon.Asterisk);
				return;
			}
			if(CheckSequences() && CheckArea())
			{

				myDocument.DelPause();
				myParent.WorkInfo.RestartStopwatch();
				myJobExe = new JobExe(myParent);
				// Set before Start so that the M00 setting applies to this run.
				myJobExe.SetM00ForAllCommands = this.SetM00ForAllCommands;
				if(myDocument.FileType == "*.nc;*.ncp")
				{
					myJobExe.Start(new Group(Group.GroupType.Vectors));
				}
				else
				{
					// A non-NC file runs the group stored in the job settings rather than one
					// chosen in a dialog.
					myJobExe.Start(myParent.Document.Settings.Job.Group);
				}
			}
		}

		/// <summary>
		/// Key function Continue from the Keypad.
		/// </summary>
		public void Continue()
		{
			// Does nothing when no job was ever started.
			if(myJobExe != null)
				myJobExe.Continue();
		}
		#endregion

		public bool IsPause()
		{
			// False when no job exists, so it is safe to call before any start.
			return myJobExe != null && myJobExe.IsPause;
		}
		/// <summary>
		/// Returns null when no job exists.
		/// </summary>
		public Step CurrentStep()
		{
			if(myJobExe != null)
				return myJobExe.CurrentStep();
			return null;
		}

		public int SetM00ForAllCommands
		{
			get {return mySetM00ForAllCommands;}
			set {mySetM00ForAllCommands = value;}
		}

		/// <summary>
		/// Used when starting Job from Pause
		/// </summary>
		public void ExecuteFromPause()
		{
			// Also requires the document's Pause.Execute flag. DelPause is not called and the
			// stopwatch continues instead of restarting, so the paused run resumes rather than
			// starting fresh.
			if(CheckSequences() && CheckArea() && myDocument.Pause.Execute)
			{
				myJobExe = new JobExe(myParent);
				myJobExe.SetM00ForAllCommands = this.SetM00ForAllCommands;
				if(myDocument.FileType == "*.nc;*.ncp")
				{
					myJobExe.Start(new Group(Group.GroupType.Vectors));
				}
				else
				{
					myJobExe.Start(myParent.Document.Settings.Job.Group);
				}
				myParent.WorkInfo.StartStopwatch();
			}
				
		}

		/// <summary>
		/// True only for the index given to the second constructor, or for 0 when the first
		/// constructor was used.
		/// </summary>
		public bool IsIndex(int aIndex)
		{
			if(myIndex == aIndex)
				return true;
			return false;
		}

		/// <summary>
		/// Terminate Job
		/// </summary>
		public bool Terminate()
		{
            // Returns whether a job existed to abort; myJobExe is not cleared, so later calls also
            // return true.
            if (myJobExe != null)
			{
                myJobExe.Abort();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Pauses the job instead of aborting it, so Continue can resume it.
		/// </summary>
		public void Finish()
		{
			if(myJobExe != null)
				myJobExe.Pause();
		}
	}
}
