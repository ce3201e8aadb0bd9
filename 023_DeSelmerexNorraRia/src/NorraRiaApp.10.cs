/*
 * Handles product registration and activation through a plugin, the license level and the feature
 * switches it implies, the manual-move control, the runtime status reported to the rest of the
 * program, and modal message dialogs that are logged. The license level is rebuilt from the
 * settings' SoftType on every read of SoftwareVersion, and InitVersion, the licensing checks and
 * every dialog caption read it from there. Status, RunName and LockDialog share one rule: a
 * running camera job in myVJob wins over the manual move. The Show methods can be called from any
 * thread: each builds its text, marshals the dialog to the UI thread with Invoke when needed, and
 * writes the text plus the chosen button to the NLog logger.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using System;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.Utility;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.Dialog.Help;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Dialog.Move.Manual;
using norraRia.cncDroid.Interop;
using norraRia.easyMarker.Interop;
using De.Selmerex.NorraRia.Dialog.Info.Center;
using De.Selmerex.NorraRia.Dialog.Info.Center.Scout;
using De.Selmerex.NorraRia.Dialog.Info.Center.License;
using ISLib.Drawing.RenderSystem;
using NLog;
using De.Selmerex.NorraRia.Dialog.Start;
using DevExpress.XtraSplashScreen;
using norraRia.iPlugin;

namespace De.Selmerex.NorraRia
{
	/// <summary>
	/// Summary description for NorraRiaApp.
	/// </summary>
	public partial class NorraRiaApp : ToolbarForm, De.Selmerex.NorraRia.SMC5D.I_Runtime, IeMMachine, InorraRiaStateProvider, ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
	{
		private void barButtonItemRegistry_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Registration runs as two dialogs: the first collects company and user data, the
			// second receives exactly those values. Cancelling the first leaves ScoutStatus
			// untouched.
			DlgRegistry dlg = new DlgRegistry(this);

            // Only the culture "pl-PL" gets the first PDF; any other culture name gets the file
            // with the -EN suffix. Both paths start at the application start folder.
            if (myDocument.Settings.CultureName == "pl-PL")
            {
                dlg.UserControlData.PDFFile = Application.StartupPath + @"\scout\Scout-OWSU.pdf";
            }
            else
            {
                dlg.UserControlData.PDFFile = Application.StartupPath + @"\scout\Scout-OWSU-EN.pdf";
            }

            if (dlg.ShowDialog(this) == DialogResult.OK)
			{
                DlgRegistryExecute dlg2 = new DlgRegistryExecute(this, dlg.UserControlData.Firmname, dlg.UserControlData.UserName, dlg.UserControlData.FirstName, dlg.UserControlData.SurName, dlg.UserControlData.UserEmail);
                
                if (dlg2.ShowDialog(this) == DialogResult.OK)
				{
					// On success the status is set to 0 and a one-time info entry holding the
					// activation control is queued in the info center, so the user is led on to
					// activate the account.
					myDocument.Settings.InfoCenter.ScoutStatus = 0;
					ShowOK(this.Document.GetResourceString("norraRia_280"), MessageBoxIcon.Information);

					InfoCenter theInfoCenter = new InfoCenter();
					UserControlActivateScoutAcount theUserControl = new UserControlActivateScoutAcount(this);
					theInfoCenter.Control = theUserControl;
					theInfoCenter.OnceOnlyAvailable = true;
					theInfoCenter.Type = InfoType.Info;
					this.InfoCentrum.AddInfo(theInfoCenter);

				}
				else
				{
					// Any result other than OK from the second dialog sets the status to -1 and
					// shows an error message.
					myDocument.Settings.InfoCenter.ScoutStatus = -1;
					ShowOK(this.Document.GetResourceString("norraRia_281"), MessageBoxIcon.Error);
				}
			}
        }

		private void barButtonItemRegistryCode_ItemClick(object sender, ItemClickEventArgs e)
		{
            // The activation dialog's result is not read; whatever it does happens inside the
            // dialog.
            DlgScoutActivate dlg = new DlgScoutActivate(this);
            dlg.ShowDialog(this);
		}

		public bool IsScoutActivated()
		{
			// Asks the integration plugin named in the call for "IsActivated". The answer counts
			// as activated only if the plugin replied, its data holds that key and the value is
			// true. A value under that key that is not a bool makes the cast throw.
			PluginResult result = PluginManager.Do("Scout integration", false, "IsActivated", false, null);
			return result != null && result.ResultData.ContainsKey("IsActivated") && (bool)result.ResultData["IsActivated"];
		}

        public void InitScout()
        {
        }

        private void barButtonItemInfo_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Queues are checked and fresh news is fetched and added as version and news entries
			// before the modal dialog opens, so it shows current data. After it closes, the
			// do-not-show choices are stored, and queue infos are checked again only when the
			// dialog reports that an entry was removed.
			myInfoCenterChecker.CheckQueues();
			News news = DownloadNews();
			VersionInfo(news);
			NewsInfo(news);

			InfoCentrum.ShowDialog(this);
			myDlgInfoCentrum.DoNotShowMessageAgain();
			if (myDlgInfoCentrum.RemoveInfo())
			{
				myInfoCenterChecker.CheckQueueInfos();
			}

		}

		public string[] FreeSnList
		{
			get { return myFreeSNList; }
		}

		/// <summary>
		/// Returns true when the current level equals the requested one or is Basic, which passes
		/// every check. Example: SoftType 3 gives ExtendedL; asking for Core then returns false
		/// and, if aShowMessage is set, shows the licensing message.
		/// </summary>
		public bool IsLicensingForThisFunctionAvailable(bool aShowMessage, SoftwareVersion.Vers aVersion)
		{
			if (SoftwareVersion.Version == aVersion || SoftwareVersion.Version == SoftwareVersion.Vers.Basic)
			{
				return true;
			}

			if (aShowMessage)
			{
				ShowLicensingMessage();
			}
			return false;
		}
		public void ShowLicensingMessage()
		{
			// A fresh SoftwareVersion set to Basic supplies that level's name. The current level's
			// name fills the first insert of message 335, the Basic name the second and third.
			SoftwareVersion softwareVersion = new SoftwareVersion();
			softwareVersion.Version = SoftwareVersion.Vers.Basic;
			ShowOKWithExtraText("norraRia_335", 335, new string[] { C_norraRia.GetName(SoftwareVersion).Trim(), C_norraRia.GetName(softwareVersion).Trim(), C_norraRia.GetName(softwareVersion).Trim() }, "", MessageBoxIcon.Error, false);
		}


		public string GetLicensingText()
		{
			// The licensing text depends on the configured culture name.
			return SoftwareVersion.GetLicensingText(myDocument.Settings.CultureName);
		}

		public SoftwareVersion SoftwareVersion
		{
			get
			{
				// Recomputed on every read, so a change to SoftType takes effect at the next
				// access. Only SoftType 3 (ExtendedL) and 4 (Core) change the level; any other
				// value leaves Basic. The same mySVersion field is written and returned each time.
				mySVersion.Version = SoftwareVersion.Vers.Basic; // standard

				if (myDocument.Settings.SoftType == 3) { mySVersion.Version = SoftwareVersion.Vers.ExtendedL; }
				if (myDocument.Settings.SoftType == 4) { mySVersion.Version = SoftwareVersion.Vers.Core; }

				return mySVersion;
			}
		}

		public void InitVersion()
		{
			// Basic hides the upgrade button and shows the scan submenu. Every other handled level
			// switches its features off in the connector and settings, shows the upgrade button
			// and inserts the name of a default SoftwareVersion into its caption. This method only
			// ever sets those switches to false.
			switch (SoftwareVersion.Version)
			{
				case SoftwareVersion.Vers.Basic:
					barButtonItemTFormUpgrade.Visibility = BarItemVisibility.Never;
					barSubItemTFormScan.Visibility = BarItemVisibility.Always;
					break;

				case SoftwareVersion.Vers.ExtendedL:
					// Compared with Core, ExtendedL leaves axis A, backlash and the scan view as
					// they are, but like Core it turns macros off.
					myDocument.Connector.SMCSettings.AutoToolChangeSettings.On = false;
					myDocument.Settings.Editor.AutoTool.On = false;
					myDocument.Settings.SMC5dSettings.SwivelArmSettings.On = false;
					myDocument.Connector.SMCSettings.Vacuum.On = false;
					myDocument.Settings.Editor.VacuumView = false;
					myDocument.Settings.SMC5dSettings.SlaveConnectorSettings.On = false;
					myDocument.Settings.SMC5dSettings.Agregat.On = false;
					myDocument.Settings.SMC.AxisB.On = false;
					myDocument.Settings.MacroSettings.On = false;
					barButtonItemTFormUpgrade.Visibility = BarItemVisibility.Always;
					// The caption acts as a template: StringInsert.Get fills its placeholder with
					// the default version's name.
					barButtonItemTFormUpgrade.Caption = Utility.Parser.StringInsert.Get(barButtonItemTFormUpgrade.Caption, C_norraRia.GetName(new SoftwareVersion()));
					break;

				case SoftwareVersion.Vers.ExtendedM:
					// ExtendedM turns backlash and the scan view off but leaves axis A and macros
					// as they are.
					myDocument.Connector.SMCSettings.AutoToolChangeSettings.On = false;
					myDocument.Settings.Editor.AutoTool.On = false;
					myDocument.Connector.SMCSettings.Backlash.On = false;
					myDocument.Settings.SMC5dSettings.SwivelArmSettings.On = false;
					myDocument.Connector.SMCSettings.Vacuum.On = false;
					myDocument.Settings.Editor.VacuumView = false;
                    myDocument.Settings.Editor.ScanSettings.ScanShow = false;
                    myDocument.Settings.SMC.AxisB.On = false;
					myDocument.Settings.SMC5dSettings.SlaveConnectorSettings.On = false;
                    myDocument.Settings.SMC5dSettings.Agregat.On = false;
					barButtonItemTFormUpgrade.Visibility = BarItemVisibility.Always;
					barButtonItemTFormUpgrade.Caption = Utility.Parser.StringInsert.Get(barButtonItemTFormUpgrade.Caption, C_norraRia.GetName(new SoftwareVersion()));
					break;

				case SoftwareVersion.Vers.Core:
					// Core switches off the widest set, including axis A and macros.
					myDocument.Connector.SMCSettings.AutoToolChangeSettings.On = false;
					myDocument.Settings.Editor.AutoTool.On = false;
					myDocument.Connector.SMCSettings.Backlash.On = false;
					myDocument.Settings.SMC5dSettings.SwivelArmSettings.On = false;
					myDocument.Connector.SMCSettings.Vacuum.On = false;
					myDocument.Settings.Editor.VacuumView = false;
					myDocument.Settings.Editor.ScanSettings.ScanShow = false;
					myDocument.Settings.SMC.AxisA.On = false;
					myDocument.Settings.SMC.AxisB.On = false;
					myDocument.Settings.SMC5dSettings.SlaveConnectorSettings.On = false;
					myDocument.Settings.SMC5dSettings.Agregat.On = false;
					myDocument.Settings.MacroSettings.On = false;
					barButtonItemTFormUpgrade.Visibility = BarItemVisibility.Always;
					barButtonItemTFormUpgrade.Caption = Utility.Parser.StringInsert.Get(barButtonItemTFormUpgrade.Caption, C_norraRia.GetName(new SoftwareVersion()));
					break;

				default:
					break;
			}
		}

		private void SetLicInfo()
		{
			// The lock keeps concurrent callers from adding entries at the same time. Each added
			// entry overwrites myLicInfoGuid, so only the last entry's control Guid is kept.
			lock (LockLicInfo)
			{
				// Any exception raised by the checks or while adding the entry is caught and
				// dropped, and in that case no entry is added.
				try
				{
					// Nothing is added when the connector is disabled. A licensed connector gets a
					// warning entry only when LicDays is not -1; an unlicensed one always gets
					// one.
					if (myDocument.Connector.Enabled)
					{
						if (myDocument.Connector.Lic.IsLicensed())
						{
							if (myDocument.Connector.Lic.LicDays != -1)
							{
								InfoCenter theInfoCenter = new InfoCenter();
								UserControlLicense theUserControl = new UserControlLicense(this);
								theInfoCenter.Control = theUserControl;
								theInfoCenter.OnceOnlyAvailable = true;
								theInfoCenter.Type = InfoType.Warning;
								myLicInfoGuid = theUserControl.Guid;
								this.InfoCentrum.AddInfo(theInfoCenter);
							}
						}
						else
						{
							InfoCenter theInfoCenter = new InfoCenter();
							UserControlLicense theUserControl = new UserControlLicense(this);
							theInfoCenter.Control = theUserControl;
							theInfoCenter.OnceOnlyAvailable = true;
							theInfoCenter.Type = InfoType.Warning;
							myLicInfoGuid = theUserControl.Guid;
							this.InfoCentrum.AddInfo(theInfoCenter);
						}
					}
				}
				catch { }
			}
		}

		public void InitMove()
		{
			// The control is set up with this form before its switches, and every call attaches
			// another spindle error handler, so calling InitMove twice would report each spindle
			// error twice. Clamped speeds are pushed last.
			manualMoveControl.InitMove(this);
			manualMoveControl.InitSwitches(this);
			manualMoveControl.SpindleError += new ManualMoveControl.SpindleDeviceErrorDelegate(SwitchesControl_SpindleError);
			SetSettingsToManualMoveDialog();

		}

		public void SetFreeButtonText(int aButtonNumber, string aText)
		{
			// The button number and text go straight to the control; the valid range of numbers is
			// decided there.
			manualMoveControl.SetFreeButtonText(aButtonNumber, aText);
		}

		private void SwitchesControl_SpindleError(SMCException aSMCException)
		{
			// Spindle errors from the manual-move control go through the emergency error path with
			// the fixed title "Spindle Error".
			ShowEnergencyError("Spindle Error", aSMCException);
		}

		/// <summary>
		/// Clamps each of the three manual speed presets for XY, Z and A to that axis's machine
		/// maximum, comparing as decimal. Example: Speed2.XY of 6000 with MaximumSpeedXY 5000
		/// becomes 5000, while a preset of 3000 stays. Presets at or below the maximum are kept,
		/// and axis B presets are not touched here.
		/// </summary>
		private void SetSettingsToManualMoveDialog()
		{
			// XY
			if ((decimal)myDocument.Settings.ManualMove.Speed1.XY > (decimal)myDocument.Settings.SMC.MaximumSpeedXY)
				myDocument.Settings.ManualMove.Speed1.XY = (decimal)myDocument.Settings.SMC.MaximumSpeedXY;

			if ((decimal)myDocument.Settings.ManualMove.Speed2.XY > (decimal)myDocument.Settings.SMC.MaximumSpeedXY)
				myDocument.Settings.ManualMove.Speed2.XY = (decimal)myDocument.Settings.SMC.MaximumSpeedXY;

			if ((decimal)myDocument.Settings.ManualMove.Speed3.XY > (decimal)myDocument.Settings.SMC.MaximumSpeedXY)
				myDocument.Settings.ManualMove.Speed3.XY = (decimal)myDocument.Settings.SMC.MaximumSpeedXY;


			// Z
			if ((decimal)myDocument.Settings.ManualMove.Speed1.Z > (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed)
				myDocument.Settings.ManualMove.Speed1.Z = (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed;

			if ((decimal)myDocument.Settings.ManualMove.Speed2.Z > (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed)
				myDocument.Settings.ManualMove.Speed2.Z = (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed;

			if ((decimal)myDocument.Settings.ManualMove.Speed3.Z > (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed)
				myDocument.Settings.ManualMove.Speed3.Z = (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed;


			// A
			if ((decimal)myDocument.Settings.ManualMove.Speed1.A > (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed)
				myDocument.Settings.ManualMove.Speed1.A = (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed;

			if ((decimal)myDocument.Settings.ManualMove.Speed2.A > (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed)
				myDocument.Settings.ManualMove.Speed2.A = (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed;

			if ((decimal)myDocument.Settings.ManualMove.Speed3.A > (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed)
				myDocument.Settings.ManualMove.Speed3.A = (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed;

			// Must come after the clamping so the control receives the limited values.
			manualMoveControl.SetSettingsToManualMoveDialog(this);
		}

		public ManualMoveControl ManualMoveControl
		{
			get { return manualMoveControl; }
		}


		private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
		{
			// Every status event ends the run: the cross is redrawn and the runtime killed first,
			// then the status is reported.
			myDocument.CoordinateAdmin.DrawCross();

			myDocument.RunTime.Kill();

			// EmergencyStop goes to the emergency error display; any other status goes to the hood
			// error display. Both use the title "Move abort".
			if (e.Status == SMCStatus.EmergencyStop)
			{
				ShowEnergencyError("Move abort", e.Status);
				return;
			}
			else
			{
				ShowHoodError("Move abort", e.Status);
			}
		}

		public bool IsConnectorStatusOK()
		{
			// Checks run in order. A disabled connector fails with message 1006; a missing
			// reference fails only when the settings demand a referenced machine. Example:
			// connector enabled, no reference, Check.Referenced false gives true.
			if (!myDocument.Connector.Enabled)
			{
				ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
				return false;
			}

			if (!myDocument.Connector.ReferenceCreated)
			{
				if (myDocument.Settings.Check.Referenced)
				{
					ShowOK("norraRia_77", 77, MessageBoxIcon.Information);
					return false;
				}
			}

			return true;
		}

		public void Abort()
		{
			// Only runs that are in the Run state get stopped, and the camera job is stopped
			// after the manual move. Pause affects only the camera job.
			if (manualMoveControl.ManualMove.Status == SMCStatus.Run)
			{
				manualMoveControl.ManualMove.Stop();
			}
			// The manual move is stopped with Stop, the camera job with Abort; a null myVJob is
			// skipped.
			if (myVJob != null && myVJob.Status == SMCStatus.Run)
				myVJob.Abort();
		}


		public void Pause()
		{
			// Has no effect on the manual move, and does nothing when no camera job exists or it
			// is not running.
			if (myVJob != null && myVJob.Status == SMCStatus.Run)
				myVJob.Pause();
		}

		#region I_Runtime Members

		public SMCStatus Status
		{
			get
			{
				// While a camera job runs, it takes priority in Status, RunName and
				// LockDialog. Otherwise the manual move is reported.
				if (myVJob != null && myVJob.Status == SMCStatus.Run)
					return myVJob.Status;
				// A camera job in any state other than Run falls back to the manual move's status.
				return manualMoveControl.ManualMove.Status;
			}
		}

		public string RunName
		{
			get
			{
				// Uses the same test as Status, so the name matches the run whose status is
				// reported.
				if (myVJob != null && myVJob.Status == SMCStatus.Run)
					return "CameraJob";
				return "ManualMove";
			}
		}


		public void Check()
		{
			// Only refreshes the coordinates; the run state is not inspected.
			myDocument.CoordinateAdmin.UpdateCoordinates();
		}


		public bool LockDialog
		{
			get
			{
				// The manual move never locks the dialog; only a running camera job does.
				if (myVJob != null && myVJob.Status == SMCStatus.Run)
					return true;
				return false;
			}
		}

		#endregion
	// ILogger Members

		public void AddTextLine(Message aMessage, string aText)
		{
			// Both overloads write at Info level to the NLog logger; this one prefixes the message
			// kind, the other the fixed word "Message".
			Logger.Info($"{aMessage.ToString()}:{aText}");
		}

		public void AddTextLine(string aText)
		{
			Logger.Info($"Message:{aText}");
		}

		public void ShowOkMachineRangeExceeded(string aValue, int aValueInd, string aInsert, CncException.AxisExceed aAxisExceed)
		{
			// The resource text gets three inserts: aInsert, then the axis name twice. The log
			// line records OK before the dialog has opened.
			string Text = Utility.Parser.StringInsert.Get(myDocument.GetResourceString(aValue), new string[] { aInsert, CncException.GetAxesName(aAxisExceed), CncException.GetAxesName(aAxisExceed) });
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.OK.ToString() + " )");
			// Invoke runs the dialog on the UI thread and blocks the caller until it closes; on
			// the UI thread itself it runs directly.
			Invoke((MethodInvoker)delegate ()
			{
				XtraFormMachineRangeExceeded xtraFormMachineRangeExceeded = new XtraFormMachineRangeExceeded();
				xtraFormMachineRangeExceeded.Init(this, Text, aAxisExceed);
				xtraFormMachineRangeExceeded.ShowDialog();
			});
		}

		public void ShowOkMachinePositionExceeded(string aValue, int aValueInd, string aInsert)
		{
			// Same flow as the range message, with aInsert as the only insert and no axis
			// information.
			string Text = Utility.Parser.StringInsert.Get(myDocument.GetResourceString(aValue), new string[] { aInsert });
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.OK.ToString() + " )");
			Invoke((MethodInvoker)(() =>
			{
				XtraFormMachinePositionMeasureExceeded xtraFormMachinePositionMeasureExceeded = new XtraFormMachinePositionMeasureExceeded();
				xtraFormMachinePositionMeasureExceeded.Init(this, Text);
				xtraFormMachinePositionMeasureExceeded.ShowDialog();
			}));

		}

		public DialogResult ShowYesNoCancel(string aValue, int aValueInd, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton)
		{
			// aValue is a resource key, looked up before any thread switch. The caption is the
			// name of the current license level.
			string Text = myDocument.GetResourceString(aValue);
			DialogResult theResult;
			// From a worker thread the dialog is marshalled with Invoke and its result cast back;
			// on the UI thread it is shown directly, so the dialog is always created on the UI
			// thread.
			if (InvokeRequired)
			{
				theResult = (DialogResult)Invoke(new Func<string, string, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoCancelDlg), Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}
			else
			{
				theResult = ShowYesNoCancelDlg(Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			// Any result other than Yes or No, such as closing the dialog, is logged as Cancel.
			// Example: aValueInd 12 with Yes logs " (12)- text( Yes )".
			if (theResult == DialogResult.Yes)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.Yes.ToString() + " )");
			}
			else if (theResult == DialogResult.No)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.No.ToString() + " )");
			}
			else
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.Cancel.ToString() + " )");
			}
			return theResult;
		}

		public DialogResult ShowYesNoCancel(string aValue, int aValueInd, string aInsert, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton)
		{
			// Same as the overload above, except one aInsert value is put into the resource text
			// first.
			string Text = Utility.Parser.StringInsert.Get(myDocument.GetResourceString(aValue), aInsert);
			DialogResult theResult;
			if (InvokeRequired)
			{
				theResult = (DialogResult)Invoke(new Func<string, string, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoCancelDlg), Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}
			else
			{
				theResult = ShowYesNoCancelDlg(Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (theResult == DialogResult.Yes)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.Yes.ToString() + " )");
			}
			else if (theResult == DialogResult.No)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.No.ToString() + " )");
			}
			else
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.Cancel.ToString() + " )");
			}
			return theResult;
		}


		/// <summary>
		/// A new dialog owned by this form is created for every call.
		/// </summary>
		private DialogResult ShowYesNoCancelDlg(string aText, string aName, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aDefaultButton)
		{

			// The button captions come from resources norraRia_241 to norraRia_243 and map in that
			// order to Yes, No and Cancel.
			DlgMessageBoxOK dlg = new DlgMessageBoxOK(this, DialogResult.Yes, DialogResult.No, DialogResult.Cancel, myDocument.GetResourceString("norraRia_241"), myDocument.GetResourceString("norraRia_242"), myDocument.GetResourceString("norraRia_243"), aDefaultButton);
			// The text and caption are set before ShowDialog, and the dialog's result is returned
			// unchanged.
			dlg.Set(aText, aName, aMessageBoxIcon);
			return dlg.ShowDialog(this);
		}

		/// <summary>
		/// Unlike the resource-based prompts, aMessage is shown as given, and the three button
		/// texts come from the caller; they return Yes, No and Cancel in that order. Results other
		/// than Yes or No are logged as Cancel.
		/// </summary>
		public DialogResult Show3Buttons(string aMessage, string aTextButton1, string aTextButton2, string aTextButton3, int aValueInd, System.Windows.Forms.MessageBoxIcon aMessageBoxIcon, System.Windows.Forms.MessageBoxDefaultButton aButton)
		{
			DialogResult theResult;
			if (InvokeRequired)
			{
				theResult = (DialogResult)Invoke(new Func<string, string, string, string, string, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(Show3ButtonsDlg), aMessage, aTextButton1, aTextButton2, aTextButton3, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}
			else
			{
				theResult = Show3ButtonsDlg(aMessage, aTextButton1, aTextButton2, aTextButton3, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (theResult == DialogResult.Yes)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + aMessage + "( " + DialogResult.Yes.ToString() + " )");
			}
			else if (theResult == DialogResult.No)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + aMessage + "( " + DialogResult.No.ToString() + " )");
			}
			else
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + aMessage + "( " + DialogResult.Cancel.ToString() + " )");
			}
			return theResult;
		}

		private DialogResult Show3ButtonsDlg(string aText, string aTextButton1, string aTextButton2, string aTextButton3, string aName, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aDefaultButton)
		{

			// Same dialog class as the resource-based prompts, with caller-supplied captions.
			DlgMessageBoxOK dlg = new DlgMessageBoxOK(this, DialogResult.Yes, DialogResult.No, DialogResult.Cancel, aTextButton1, aTextButton2, aTextButton3, aDefaultButton);
			dlg.Set(aText, aName, aMessageBoxIcon);
			return dlg.ShowDialog(this);
		}


		public bool ShowOKCancel(string aValue, int aValueInd, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton)
		{
			// Returns true only for OK; Cancel, closing the dialog or any other result is logged
			// as Cancel and returns false.
			string Text = myDocument.GetResourceString(aValue);
			DialogResult theResult;
			if (InvokeRequired)
			{
				theResult = (DialogResult)Invoke(new Func<string, string, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowOkCancelDlg), Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}
			else
			{
				theResult = ShowOkCancelDlg(Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (theResult == DialogResult.OK)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.OK.ToString() + " )");
				return true;
			}

			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.Cancel.ToString() + " )");
			return false;
		}

		private DialogResult ShowOkCancelDlg(string aText, string aName, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aDefaultButton)
		{

			// The two-button form of the dialog: OK takes caption norraRia_241 and Cancel
			// norraRia_243, the same resources that label Yes and Cancel in the three-button
			// prompt.
			DlgMessageBoxOK dlg = new DlgMessageBoxOK(this, DialogResult.OK, DialogResult.Cancel, myDocument.GetResourceString("norraRia_241"), myDocument.GetResourceString("norraRia_243"), aDefaultButton);
			dlg.Set(aText, aName, aMessageBoxIcon);
			return dlg.ShowDialog(this);
		}


		/// <summary>
		/// aValue is shown as literal text, not looked up as a resource key, and the log line
		/// carries no index. Only Yes returns true; anything else is logged as No.
		/// </summary>
		public bool ShowYesNo(string aValue, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton)
		{
			DialogResult theResult;
			if (InvokeRequired)
			{
				theResult = (DialogResult)Invoke(new Func<string, string, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg), aValue, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}
			else
			{
				theResult = ShowYesNoDlg(aValue, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (theResult == DialogResult.Yes)
			{
				AddTextLine(Message.MESSAGE, aValue + "( " + DialogResult.Yes.ToString() + " ) ");
				return true;
			}
			AddTextLine(Message.MESSAGE, aValue + "( " + DialogResult.No.ToString() + " )");
			return false;
		}
	

		public bool ShowYesNo(string aValue, int aValueInd, string aInsert, string aExtraValue, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton)
		{
			// Resource text with one insert; aExtraValue only goes into the log line, after the
			// result, and is never shown in the dialog.
			string Text = Utility.Parser.StringInsert.Get(myDocument.GetResourceString(aValue), aInsert);
			DialogResult theResult;
			if (InvokeRequired)
			{
				theResult = (DialogResult)Invoke(new Func<string, string, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg), Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}
			else
			{
				theResult = ShowYesNoDlg(Text, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (theResult == DialogResult.Yes)
			{
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.Yes.ToString() + " ) " + aExtraValue);
				return true;
			}

			// Any result other than Yes counts as No, both in the log and in the return value.
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + Text + "( " + DialogResult.No.ToString() + " )" + aExtraValue);
			return false;
		}
	}
}
