/*
 * Runs a multi-page setup wizard that configures a stepper motor controller. The constructor
 * styles the info labels, builds one LayoutAdmin per page layout and seeds default values into
 * myCustomerControlSettings. A timer, started when the welcome page is committed, polls the
 * selected page: it enables Next only once that page's inputs are filled and refreshes derived
 * displays such as the axis resolution. Page-commit and checkbox handlers copy editor values into
 * the shared SMCSettings and send the whole object to the controller through
 * myConnector.WriteSettings, showing message 1006 if the write fails. OnClosing disposes the
 * layout admins.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Settings.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.Utility;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	public partial class DlgSMCAssist : XtraForm
	{
		/// <summary>
		/// Working settings the wizard fills in page by page. Each WriteSettings call sends this
		/// whole object, so every value already stored in it goes out again with each later write.
		/// </summary>
		private MachineSettings myCustomerControlSettings = new MachineSettings();

		/// <summary>Initialisierungsdialog für eine Maschine erstellen</summary>
		public DlgSMCAssist(NorraRiaApp aParent)
		{
			// InitializeComponent must run first, because every control used below is created by
			// it.
			InitializeComponent();
			myParent = aParent;
			// myParent must be set before InitConnect, which reads the connector through it.
			myConnector = aParent.Document.Connector;



			// Each label gets the same four settings: HTML-style tags in its text, word wrap
			// (UseTextOptions makes the wrap option take effect), and vertical auto-size so the
			// label grows in height to fit the wrapped text.
			labelControlWelcomeText.AllowHtmlString = true;
			labelControlWelcomeText.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlWelcomeText.Appearance.Options.UseTextOptions = true;
			labelControlWelcomeText.AutoSizeMode = LabelAutoSizeMode.Vertical;

			labelControlInfo.AllowHtmlString = true;
			labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfo.Appearance.Options.UseTextOptions = true;
			labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;

			// One LayoutAdmin per wizard layout, each under its own key string. All twelve are
			// disposed in OnClosing, so any new page layout added here needs a matching Dispose
			// there.
			myLayoutControlAdminWelcomecontrol = new LayoutAdmin().Get(layoutControlStep0, null, myParent, "DlgSMCAssist-welcomecontrol");
			myLayoutControlAdminWelcomecontrol.Init();


			labelControlInfo2.AllowHtmlString = true;
			labelControlInfo2.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfo2.Appearance.Options.UseTextOptions = true;
			labelControlInfo2.AutoSizeMode = LabelAutoSizeMode.Vertical;

			labelControlUSBSymbol.AllowHtmlString = true;
			labelControlUSBSymbol.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlUSBSymbol.Appearance.Options.UseTextOptions = true;
			labelControlUSBSymbol.AutoSizeMode = LabelAutoSizeMode.Vertical;

			hyperlinkLabelControlStep1.AllowHtmlString = true;
			hyperlinkLabelControlStep1.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			hyperlinkLabelControlStep1.Appearance.Options.UseTextOptions = true;
			hyperlinkLabelControlStep1.AutoSizeMode = LabelAutoSizeMode.Vertical;

			myLayoutControlAdminStep1control = new LayoutAdmin().Get(layoutControlStep1, null, myParent, "DlgSMCAssist-step1control");
			myLayoutControlAdminStep1control.Init();


			labelControlInfo3.AllowHtmlString = true;
			labelControlInfo3.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfo3.Appearance.Options.UseTextOptions = true;
			labelControlInfo3.AutoSizeMode = LabelAutoSizeMode.Vertical;

			labelControlTextStep2.AllowHtmlString = true;
			labelControlTextStep2.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlTextStep2.Appearance.Options.UseTextOptions = true;
			labelControlTextStep2.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep2.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep2control = new LayoutAdmin().Get(layoutControlStep2, null, myParent, "DlgSMCAssist-step2control");
			myLayoutControlAdminStep2control.Init();




			// From here on, the label suffix runs one ahead of the layout control set up with it:
			// labelControlInfoStep4 goes with layoutControlStep3, and so on up to
			// labelControlInfoStep11 with layoutControlStep10.
			labelControlInfoStep4.AllowHtmlString = true;
			labelControlInfoStep4.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep4.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep4.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep3.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep3control = new LayoutAdmin().Get(layoutControlStep3, null, myParent, "DlgSMCAssist-step3control");
			myLayoutControlAdminStep3control.Init();



			labelControlInfoStep5.AllowHtmlString = true;
			labelControlInfoStep5.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep5.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep5.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep4.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep4control = new LayoutAdmin().Get(layoutControlStep4, null, myParent, "DlgSMCAssist-step4control");
			myLayoutControlAdminStep4control.Init();



			labelControlInfoStep6.AllowHtmlString = true;
			labelControlInfoStep6.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep6.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep6.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep5.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep5control = new LayoutAdmin().Get(layoutControlStep5, null, myParent, "DlgSMCAssist-step5control");
			myLayoutControlAdminStep5control.Init();



			labelControlInfoStep7.AllowHtmlString = true;
			labelControlInfoStep7.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep7.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep7.AutoSizeMode = LabelAutoSizeMode.Vertical;

			labelTextStep7.AllowHtmlString = true;
			labelTextStep7.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelTextStep7.Appearance.Options.UseTextOptions = true;
			labelTextStep7.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep6.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep6control = new LayoutAdmin().Get(layoutControlStep6, null, myParent, "DlgSMCAssist-step6control");
			myLayoutControlAdminStep6control.Init();


			labelControlInfoStep8.AllowHtmlString = true;
			labelControlInfoStep8.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep8.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep8.AutoSizeMode = LabelAutoSizeMode.Vertical;

			labelInfo8.AllowHtmlString = true;
			labelInfo8.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelInfo8.Appearance.Options.UseTextOptions = true;
			labelInfo8.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep7.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep7control = new LayoutAdmin().Get(layoutControlStep7, null, myParent, "DlgSMCAssist-step7control");
			myLayoutControlAdminStep7control.Init();



			labelControlInfoStep9.AllowHtmlString = true;
			labelControlInfoStep9.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep9.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep9.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep8.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep8control = new LayoutAdmin().Get(layoutControlStep8, null, myParent, "DlgSMCAssist-step8control");
			myLayoutControlAdminStep8control.Init();




			labelControlInfoStep10.AllowHtmlString = true;
			labelControlInfoStep10.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep10.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep10.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep9.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep9control = new LayoutAdmin().Get(layoutControlStep9, null, myParent, "DlgSMCAssist-step9control");
			myLayoutControlAdminStep9control.Init();




			labelControlInfoStep11.AllowHtmlString = true;
			labelControlInfoStep11.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlInfoStep11.Appearance.Options.UseTextOptions = true;
			labelControlInfoStep11.AutoSizeMode = LabelAutoSizeMode.Vertical;

			layoutControlStep10.Controls.EnableAutoSelectAllOnFirstMouseUp();
			myLayoutControlAdminStep10control = new LayoutAdmin().Get(layoutControlStep10, null, myParent, "DlgSMCAssist-step10control");
			myLayoutControlAdminStep10control.Init();


			myLayoutControlAdminStep11control = new LayoutAdmin().Get(layoutControlStep11, null, myParent, "DlgSMCAssist-step11control");
			myLayoutControlAdminStep11control.Init();

			// InitConnect sets the connect page's icon and Next state. InitDefault seeds speeds
			// and puts boxed decimals into the resolution editors before the timer ever reads
			// them. InitDefaultAcceleration then adds the acceleration defaults to the same
			// settings object.
			InitConnect();
			InitDefault();


			InitDefaultAcceleration();

			moveControlRefDirection.InitMove(myParent);
			moveControlForAxis.InitMove(myParent);
			moveControlSpeed.InitMove(myParent);

		}


		/// <summary>
		/// Disposes the twelve LayoutAdmin objects created in the constructor and nulls their
		/// fields, then lets the base class raise the Closing event.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			myLayoutControlAdminWelcomecontrol.Dispose();
			myLayoutControlAdminWelcomecontrol = null;
			myLayoutControlAdminStep1control.Dispose();
			myLayoutControlAdminStep1control = null;
			myLayoutControlAdminStep2control.Dispose();
			myLayoutControlAdminStep2control = null;
			myLayoutControlAdminStep3control.Dispose();
			myLayoutControlAdminStep3control = null;
			myLayoutControlAdminStep4control.Dispose();
			myLayoutControlAdminStep4control = null;
			myLayoutControlAdminStep5control.Dispose();
			myLayoutControlAdminStep5control = null;
			myLayoutControlAdminStep6control.Dispose();
			myLayoutControlAdminStep6control = null;
			myLayoutControlAdminStep7control.Dispose();
			myLayoutControlAdminStep7control = null;
			myLayoutControlAdminStep8control.Dispose();
			myLayoutControlAdminStep8control = null;
			myLayoutControlAdminStep9control.Dispose();
			myLayoutControlAdminStep9control = null;
			myLayoutControlAdminStep10control.Dispose();
			myLayoutControlAdminStep10control = null;
			myLayoutControlAdminStep11control.Dispose();
			myLayoutControlAdminStep11control = null;
			base.OnClosing(e);
		}

		/// <summary>
		/// The user may leave the connect page only while the connector reports Enabled. timer_Tick
		/// repeats these same two steps on every tick while that page is shown, so plugging in
		/// later unlocks Next.
		/// </summary>
		private void InitConnect()
		{
			InitConnectStatus();
			wizardPageConnectToMach.AllowNext = myParent.Document.Connector.Enabled;
		}
		/// <summary>
		/// Gives the settings starting values before the user edits anything: maximum speed 18 on X
		/// and Z, error monitoring off, reference speed 10 on all three axes, and manual and
		/// reference acceleration 1.
		/// </summary>
		private void InitDefault()
		{
			// Standardwerte vorbereiten
			myCustomerControlSettings.SMCSettings.AxisX.MaximumSpeed = 18;
			myCustomerControlSettings.SMCSettings.AxisZ.MaximumSpeed = 18;
			// Fehlersensoren ausschalten
			myCustomerControlSettings.SMCSettings.AxisX.Monitoring.On = false;
			myCustomerControlSettings.SMCSettings.AxisX.ReferenceSpeed = 10;
			myCustomerControlSettings.SMCSettings.AxisY.Monitoring.On = false;
			myCustomerControlSettings.SMCSettings.AxisY.ReferenceSpeed = 10;
			myCustomerControlSettings.SMCSettings.AxisZ.Monitoring.On = false;
			myCustomerControlSettings.SMCSettings.AxisZ.ReferenceSpeed = 10;
			myCustomerControlSettings.SMCSettings.ManualAdvanceAcceleration = 1;
			myCustomerControlSettings.SMCSettings.ReferenceAcceleration = 1;
			// Standardwerte für die Maschineneinstellungen eintragen
			calcEditStepsTurnX.EditValue = 0m;
			// The editors get 0m, a boxed decimal, because timer_Tick unboxes EditValue with
			// (decimal), and a boxed int 0 would throw InvalidCastException there. Zero also keeps
			// Next disabled on the resolution page until all six values are entered.
			calcEditWayTurnX.EditValue = 0m;
			calcEditStepsTurnY.EditValue = 0m;
			calcEditWayTurnY.EditValue = 0m;
			calcEditStepsTurnZ.EditValue = 0m;
			calcEditWayTurnZ.EditValue = 0m;
		}

		/// <summary>
		/// Acceleration defaults: start/stop speed 2 on X, speed increment 50, and axis-related
		/// acceleration off. The trackbar and the up-down control get the same 50 and 2, so the
		/// acceleration page opens showing what the settings hold.
		/// </summary>
		private void InitDefaultAcceleration()
		{
			myCustomerControlSettings.SMCSettings.AxisX.StartStopSpeed = 2;
			myCustomerControlSettings.SMCSettings.SpeedIncrement = 50;
			myCustomerControlSettings.SMCSettings.AxisRelatedAccelerationOnOff = false;
			zoomTrackBarControlJobAcceleration.Value = 50;
			floatingUpDownStartStopSpeed.Value = 2;
		}



		/// <summary>
		/// Copies the three reference-direction invert flags from the settings into their
		/// checkboxes, the reverse of what the page-commit handlers do.
		/// </summary>
		private void InitReferenceInvert()
		{
			checkBoxXReferenceDriveDirectionInvert.Checked = myCustomerControlSettings.SMCSettings.AxisX.ReferenceDriveDirectionInvert;
			checkBoxYReferenceDriveDirectionInvert.Checked = myCustomerControlSettings.SMCSettings.AxisY.ReferenceDriveDirectionInvert;
			checkBoxZReferenceDriveDirectionInvert.Checked = myCustomerControlSettings.SMCSettings.AxisZ.ReferenceDriveDirectionInvert;
		}


		/// <summary>
		/// Handles only the currently selected page. Every branch ends in return, so at most one
		/// page is updated per tick. Pages are matched by their Name string, so a page renamed in
		/// the designer no longer matches any branch.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			// No page selected yet, so there is nothing to check.
			if (wizardControlMachine.SelectedPage == null)
				return;

			if (wizardControlMachine.SelectedPage.Name == "wizardPageConnectToMach")
			{
				InitConnectStatus();
				wizardPageConnectToMach.AllowNext = myParent.Document.Connector.Enabled;
				return;
			}
			// Seite
			if (wizardControlMachine.SelectedPage.Name == "wizardPageMachineAxislength")
			{
				// Eingaben gültig?
				if ((decimal)spinEditAxisLengthX.EditValue == 0 ||
					(decimal)spinEditAxisLengthY.EditValue == 0 ||
					(decimal)spinEditAxisLengthZ.EditValue == 0)
				{
					// Any axis length of zero blocks Next. For example, X 500, Y 300, Z 0 leaves
					// it disabled until Z is entered.
					wizardPageMachineAxislength.AllowNext = false;
				}
				else
				{
					wizardPageMachineAxislength.AllowNext = true;
				}
				return;
			}
			// Seite
			if (wizardControlMachine.SelectedPage.Name == "wizardPageMachResolution")
			{
				// Eingaben gültig?
				if ((decimal)calcEditStepsTurnX.EditValue == 0 ||
					(decimal)calcEditStepsTurnY.EditValue == 0 ||
					(decimal)calcEditStepsTurnZ.EditValue == 0 ||
					(decimal)calcEditWayTurnX.EditValue == 0 ||
					(decimal)calcEditWayTurnY.EditValue == 0 ||
					(decimal)calcEditWayTurnZ.EditValue == 0)
				{
					// All six steps-per-turn and way-per-turn values must be non-zero before Next
					// is allowed.
					wizardPageMachResolution.AllowNext = false;
				}
				else
					wizardPageMachResolution.AllowNext = true;
				// The resolution fields are recomputed on every tick, whatever the outcome above.
				// Each SetResolution method checks its own inputs.
				SetResolutionX();
				SetResolutionY();
				SetResolutionZ();
				return;
			}
			// Seite
			if (wizardControlMachine.SelectedPage.Name == "wizardPageMachSpeeds")
			{
				// On the speeds page the tick only calls SetSpeedToManualMove and sets no Next
				// state.
				SetSpeedToManualMove();
				return;
			}
			// Seite
			if (wizardControlMachine.SelectedPage.Name == "wizardPageMachReferenceInputs")
			{
				// Next requires text in all three pin-number combo boxes. Only emptiness is
				// checked here; the text is parsed as an integer when the page is committed.
				if ((comboBoxPinNumberX.Text.Length == 0) ||
					(comboBoxPinNumberY.Text.Length == 0) ||
					(comboBoxPinNumberZ.Text.Length == 0))
				{
					wizardPageMachReferenceInputs.AllowNext = false;
				}
				else
					wizardPageMachReferenceInputs.AllowNext = true;
				return;
			}
			// Seite
			if (wizardControlMachine.SelectedPage.Name == "wizardPageMachReferenceDirection")
			{
				// With no reference tour object, the buttons keep their current state. Otherwise
				// all three start buttons are disabled while the tour's reference status is Run,
				// and enabled again for any other status.
				if (myReferenceTour != null)
				{
					if (myReferenceTour.Reference.Status != SMCStatus.Run)
					{
						buttonRefStartX.Enabled = true;
						buttonRefStartY.Enabled = true;
						buttonRefStartZ.Enabled = true;
					}
					else
					{
						buttonRefStartX.Enabled = false;
						buttonRefStartY.Enabled = false;
						buttonRefStartZ.Enabled = false;
					}
				}
				return;
			}
			// Seite
			if (wizardControlMachine.SelectedPage.Name == "wizardPageMachAcceleration")
			{
				// On the acceleration page the tick only calls SetStartStopYZ and sets no Next
				// state.
				SetStartStopYZ();
				return;
			}
			if (wizardControlMachine.SelectedPage.Name == "wizardPageSaveMachSettings")
			{
				// Saving requires a non-empty machine name.
				if (textBoxMachName.Text.Length > 0)
					wizardPageSaveMachSettings.AllowNext = true;
				else
					wizardPageSaveMachSettings.AllowNext = false;
				return;
			}
		}
		/// <summary>
		/// Picks the connection icon from two flags. Index 0 or 1 is for a non-USB connector
		/// (disabled or enabled), and 2 or 3 for a USB connector (disabled or enabled). The result
		/// depends on the order of images in svgImageCollection.
		/// </summary>
		private void InitConnectStatus()
		{
			if (myParent.Document.Connector.IsUSB)
			{
				if (!myParent.Document.Connector.Enabled)
				{
					labelControlUSBSymbol.ImageOptions.SvgImage = svgImageCollection[2];
				}
				else
				{
					labelControlUSBSymbol.ImageOptions.SvgImage = svgImageCollection[3];
				}
			}
			else
			{
				if (!myParent.Document.Connector.Enabled)
				{
					labelControlUSBSymbol.ImageOptions.SvgImage = svgImageCollection[0];
				}
				else
				{
					labelControlUSBSymbol.ImageOptions.SvgImage = svgImageCollection[1];
				}
			}
		}

		/// <summary>
		/// Leaving the welcome page sets the connect page's Next state and starts the polling
		/// timer. Until then, none of the page checks in timer_Tick run.
		/// </summary>
		private void welcomeWizardPageWelcome_PageCommit(object sender, EventArgs e)
		{
			wizardPageConnectToMach.AllowNext = myParent.Document.Connector.Enabled;
			timer.Start();
		}

		private void hyperlinkLabelControlStep1_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
		{
			myParent.OpenLink(e.Link);
		}

		/// <summary>
		/// Copies the six resolution inputs into the settings without writing them to the
		/// controller. It then loads the three drive-direction checkboxes from the settings.
		/// </summary>
		private void wizardPageMachResolution_PageCommit(object sender, EventArgs e)
		{
			// (int)(decimal) truncates toward zero, so 200.7 becomes 200 steps per turn. Way per
			// turn keeps its fraction as a double.
			myCustomerControlSettings.SMCSettings.AxisX.StepsTurn = (int)(decimal)calcEditStepsTurnX.EditValue;
			myCustomerControlSettings.SMCSettings.AxisY.StepsTurn = (int)(decimal)calcEditStepsTurnY.EditValue;
			myCustomerControlSettings.SMCSettings.AxisZ.StepsTurn = (int)(decimal)calcEditStepsTurnZ.EditValue;
			myCustomerControlSettings.SMCSettings.AxisX.WayTurn = (double)(decimal)calcEditWayTurnX.EditValue;
			myCustomerControlSettings.SMCSettings.AxisY.WayTurn = (double)(decimal)calcEditWayTurnY.EditValue;
			myCustomerControlSettings.SMCSettings.AxisZ.WayTurn = (double)(decimal)calcEditWayTurnZ.EditValue;

			// Assigning Checked raises CheckedChanged only when the value actually changes. With
			// the checkbox handlers below attached, such a change writes the settings to the
			// controller at once.
			checkBoxXDriveDirectionInvert.Checked = myCustomerControlSettings.SMCSettings.AxisX.DriveDirectionInvert;
			checkBoxYDriveDirectionInvert.Checked = myCustomerControlSettings.SMCSettings.AxisY.DriveDirectionInvert;
			checkBoxZDriveDirectionInvert.Checked = myCustomerControlSettings.SMCSettings.AxisZ.DriveDirectionInvert;
		}

		/// <summary>
		/// Shows the X resolution from StepCalc.GetAxisResolution once both inputs are greater than
		/// zero. For example, way 4.0 and steps 200 are passed as float 4 and int 200. If either
		/// input is zero or negative, the text stays as it was. Any exception is swallowed, so the
		/// tick that called this carries on.
		/// </summary>
		private void SetResolutionX()
		{
			try
			{
				if ((decimal)calcEditWayTurnX.EditValue > 0 && (decimal)calcEditStepsTurnX.EditValue > 0)
				{
					float way = (float)(decimal)calcEditWayTurnX.EditValue;
					int steps = (int)(decimal)calcEditStepsTurnX.EditValue;
					if (way != 0 && steps != 0)
					{
						buttonEditResolutionX.Text = StepCalc.GetAxisResolution(steps, way).ToString();
					}
					else
						buttonEditResolutionX.Text = "";
				}
			}
			catch { }
		}
		/// <summary>
		/// Y-axis counterpart of SetResolutionX, writing to buttonEditResolutionY.
		/// </summary>
		private void SetResolutionY()
		{
			try
			{
				if ((decimal)calcEditWayTurnY.EditValue > 0 && (decimal)calcEditStepsTurnY.EditValue > 0)
				{
					float way = (float)(decimal)calcEditWayTurnY.EditValue;
					int steps = (int)(decimal)calcEditStepsTurnY.EditValue;
					if (way != 0 && steps != 0)
					{
						buttonEditResolutionY.Text = StepCalc.GetAxisResolution(steps, way).ToString();
					}
					else
						buttonEditResolutionY.Text = "";
				}
			}
			catch { }
		}
		/// <summary>
		/// Z-axis counterpart of SetResolutionX, writing to buttonEditResolutionZ.
		/// </summary>
		private void SetResolutionZ()
		{
			try
			{
				if ((decimal)calcEditWayTurnZ.EditValue > 0 && (decimal)calcEditStepsTurnZ.EditValue > 0)
				{
					float way = (float)(decimal)calcEditWayTurnZ.EditValue;
					int steps = (int)(decimal)calcEditStepsTurnZ.EditValue;
					if (way != 0 && steps != 0)
					{
						buttonEditResolutionZ.Text = StepCalc.GetAxisResolution(steps, way).ToString();
					}
					else
						buttonEditResolutionZ.Text = "";
				}
			}
			catch { }
		}
		/// <summary>
		/// Stores the three axis lengths and writes the settings, including every value already
		/// stored in the object, such as the resolution.
		/// </summary>
		private void wizardPageMachineAxislength_PageCommit(object sender, EventArgs e)
		{
			myCustomerControlSettings.SMCSettings.AxisX.Length = (double)(decimal)spinEditAxisLengthX.EditValue;
			myCustomerControlSettings.SMCSettings.AxisY.Length = (double)(decimal)spinEditAxisLengthY.EditValue;
			myCustomerControlSettings.SMCSettings.AxisZ.Length = (double)(decimal)spinEditAxisLengthZ.EditValue;
			if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
			{
				// A failed write only shows message 1006. This handler does nothing to stop the
				// page change.
				myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Stores the final three direction flags and writes again. The checkbox handlers have
		/// already sent each individual toggle.
		/// </summary>
		private void wizardPageMachineMovingDirection_PageCommit(object sender, EventArgs e)
		{
			myCustomerControlSettings.SMCSettings.AxisX.DriveDirectionInvert = checkBoxXDriveDirectionInvert.Checked;
			myCustomerControlSettings.SMCSettings.AxisY.DriveDirectionInvert = checkBoxYDriveDirectionInvert.Checked;
			myCustomerControlSettings.SMCSettings.AxisZ.DriveDirectionInvert = checkBoxZDriveDirectionInvert.Checked;


			// und Daten in den Stepcontrol laden
			if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
			{
				myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Sends the settings to the controller on every toggle, so the new X direction is in
		/// effect before the page is committed.
		/// </summary>
		private void checkBoxXDriveDirectionInvert_CheckedChanged(object sender, EventArgs e)
		{
			myCustomerControlSettings.SMCSettings.AxisX.DriveDirectionInvert = checkBoxXDriveDirectionInvert.Checked;
			// und Daten in den Stepcontrol laden
			if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
			{
				myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same as the X handler, for the Y axis.
		/// </summary>
		private void checkBoxYDriveDirectionInvert_CheckedChanged(object sender, EventArgs e)
		{
			myCustomerControlSettings.SMCSettings.AxisY.DriveDirectionInvert = checkBoxYDriveDirectionInvert.Checked;
			// und Daten in den Stepcontrol laden
			if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
			{
				myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same as the X handler, for the Z axis.
		/// </summary>
		private void checkBoxZDriveDirectionInvert_CheckedChanged(object sender, EventArgs e)
		{
			myCustomerControlSettings.SMCSettings.AxisZ.DriveDirectionInvert = checkBoxZDriveDirectionInvert.Checked;
			// und Daten in den Stepcontrol laden
			if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
			{
				myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Stops inputCon2Control before the reference pin numbers are stored and written.
		/// </summary>
		private void wizardPageMachReferenceInputs_PageCommit(object sender, EventArgs e)
		{
			inputCon2Control.Stop();
			// int.Parse throws FormatException if the text is not an integer. The timer check only
			// ensures the text is not empty. The parsed int is then narrowed to byte.
			myCustomerControlSettings.SMCSettings.AxisX.ReferencePinNumber = (byte)int.Parse(comboBoxPinNumberX.Text);
			myCustomerControlSettings.SMCSettings.AxisY.ReferencePinNumber = (byte)int.Parse(comboBoxPinNumberY.Text);
			myCustomerControlSettings.SMCSettings.AxisZ.ReferencePinNumber = (byte)int.Parse(comboBoxPinNumberZ.Text);
			if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
			{
				myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
			}
		}

	}
}
