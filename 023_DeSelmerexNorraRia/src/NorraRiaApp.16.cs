/*
 * Keeps the main form's toolbars and coordinate panels in step with the machine settings and the
 * connection state of the controller. The Init methods show or hide the per-axis absolute and
 * relative toolbar items, apply custom axis captions, load a saved workspace layout and attach or
 * detach handwheel and joystick events. CheckConnect is the polling entry point for the
 * connection. It uses the connect button's ImageIndex as its record of whether the controller was
 * already seen as connected, so first-connect setup runs once per connection. The write-only
 * StatusBarPanel properties can be set from any thread and route each axis value onto the UI
 * thread before SetAbsolute or SetRelative touches controls.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using ISLib.Drawing.RenderSystem;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.SMC5D.Basics;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace De.Selmerex.NorraRia
{
  public partial class NorraRiaApp : ToolbarForm, I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ILogger
	{
    /// <summary>
    /// Each axis's On flag drives two pairs: the absolute caption and value items, and the relative
    /// button and value items. Both pairs for an axis are always shown or hidden together, so an
    /// axis that is switched off disappears from both coordinate rows.
    /// </summary>
    public void InitAbsRelBars()
    {
			if (myDocument.Settings.SMC.AxisX.On == true)
			{
				barStaticItemTFormX.Visibility = BarItemVisibility.Always;
				barEditItemTFormXValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barStaticItemTFormX.Visibility = BarItemVisibility.Never;
				barEditItemTFormXValue.Visibility = BarItemVisibility.Never;
			}
			if (myDocument.Settings.SMC.AxisX.On == true)
			{
				barButtonItemTFormRX.Visibility = BarItemVisibility.Always;
				barEditItemTFormRXValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barButtonItemTFormRX.Visibility = BarItemVisibility.Never;
				barEditItemTFormRXValue.Visibility = BarItemVisibility.Never;
			}

			if (myDocument.Settings.SMC.AxisY.On == true)
			{
				barStaticItemTFormY.Visibility = BarItemVisibility.Always;
				barEditItemTFormYValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barStaticItemTFormY.Visibility = BarItemVisibility.Never;
				barEditItemTFormYValue.Visibility = BarItemVisibility.Never;
			}
			if (myDocument.Settings.SMC.AxisY.On == true)
			{
				barButtonItemTFormRY.Visibility = BarItemVisibility.Always;
				barEditItemTFormRYValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barButtonItemTFormRY.Visibility = BarItemVisibility.Never;
				barEditItemTFormRYValue.Visibility = BarItemVisibility.Never;
			}

			if (myDocument.Settings.SMC.AxisZ.On == true)
			{
				barStaticItemTFormZ.Visibility = BarItemVisibility.Always;
				barEditItemTFormZValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barStaticItemTFormZ.Visibility = BarItemVisibility.Never;
				barEditItemTFormZValue.Visibility = BarItemVisibility.Never;
			}
			if (myDocument.Settings.SMC.AxisZ.On == true)
			{
				barButtonItemTFormRZ.Visibility = BarItemVisibility.Always;
				barEditItemTFormRZValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barButtonItemTFormRZ.Visibility = BarItemVisibility.Never;
				barEditItemTFormRZValue.Visibility = BarItemVisibility.Never;
			}

			if (myDocument.Settings.SMC.AxisA.On == true)
			{
				barStaticItemTFormA.Visibility = BarItemVisibility.Always;
				barEditItemTFormAValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barStaticItemTFormA.Visibility = BarItemVisibility.Never;
				barEditItemTFormAValue.Visibility = BarItemVisibility.Never;
			}
			if (myDocument.Settings.SMC.AxisA.On == true)
			{
				barButtonItemTFormRA.Visibility = BarItemVisibility.Always;
				barEditItemTFormRAValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barButtonItemTFormRA.Visibility = BarItemVisibility.Never;
				barEditItemTFormRAValue.Visibility = BarItemVisibility.Never;
			}

			if (myDocument.Settings.SMC.AxisB.On == true)
			{
				barStaticItemTFormB.Visibility = BarItemVisibility.Always;
				barEditItemTFormBValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barStaticItemTFormB.Visibility = BarItemVisibility.Never;
				barEditItemTFormBValue.Visibility = BarItemVisibility.Never;
			}
			if (myDocument.Settings.SMC.AxisB.On == true)
			{
				barButtonItemTFormRB.Visibility = BarItemVisibility.Always;
				barEditItemTFormRBValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barButtonItemTFormRB.Visibility = BarItemVisibility.Never;
				barEditItemTFormRBValue.Visibility = BarItemVisibility.Never;
			}

			if (myDocument.Settings.SMC.AxisC.On == true)
			{
				barStaticItemTFormC.Visibility = BarItemVisibility.Always;
				barEditItemTFormCValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barStaticItemTFormC.Visibility = BarItemVisibility.Never;
				barEditItemTFormCValue.Visibility = BarItemVisibility.Never;
			}
			if (myDocument.Settings.SMC.AxisC.On == true)
			{
				barButtonItemTFormRC.Visibility = BarItemVisibility.Always;
				barEditItemTFormRCValue.Visibility = BarItemVisibility.Always;
			}
			else
			{
				barButtonItemTFormRC.Visibility = BarItemVisibility.Never;
				barEditItemTFormRCValue.Visibility = BarItemVisibility.Never;
			}
		}

		/// <summary>
		/// Captions are replaced only for names whose On flag is set. A name that is off leaves
		/// whatever caption the toolbar item and coordinates control already have, so turning a
		/// name off does not restore a default until the form's captions are reset elsewhere.
		/// </summary>
		public void InitAxesNames()
		{
			// Set absolute axis names:
			if (myDocument.Settings.MyAxisNameX.On)
			{
				barStaticItemTFormX.Caption = myDocument.Settings.MyAxisNameX.Name;
				coordinatesControlAbsCoordinates.XName = myDocument.Settings.MyAxisNameX.Name;
			}

			if (myDocument.Settings.MyAxisNameRX.On)
			{
				barButtonItemTFormRX.Caption = myDocument.Settings.MyAxisNameRX.Name;
				rCoordinatesControl.XName = myDocument.Settings.MyAxisNameRX.Name;
			}

			if (myDocument.Settings.MyAxisNameY.On)
			{
				barStaticItemTFormY.Caption = myDocument.Settings.MyAxisNameY.Name;
				coordinatesControlAbsCoordinates.YName = myDocument.Settings.MyAxisNameY.Name;
			}

			if (myDocument.Settings.MyAxisNameRY.On)
			{
				barButtonItemTFormRY.Caption = myDocument.Settings.MyAxisNameRY.Name;
				rCoordinatesControl.YName = myDocument.Settings.MyAxisNameRY.Name;
			}

			if (myDocument.Settings.MyAxisNameZ.On)
			{
				barStaticItemTFormZ.Caption = myDocument.Settings.MyAxisNameZ.Name;
				coordinatesControlAbsCoordinates.ZName = myDocument.Settings.MyAxisNameZ.Name;
			}

			if (myDocument.Settings.MyAxisNameRZ.On)
			{
				barButtonItemTFormRZ.Caption = myDocument.Settings.MyAxisNameRZ.Name;
				rCoordinatesControl.ZName = myDocument.Settings.MyAxisNameRZ.Name;
			}

			if (myDocument.Settings.MyAxisNameA.On)
			{
				barStaticItemTFormA.Caption = myDocument.Settings.MyAxisNameA.Name;
				coordinatesControlAbsCoordinates.AName = myDocument.Settings.MyAxisNameA.Name;
			}

			if (myDocument.Settings.MyAxisNameRA.On)
			{
				barButtonItemTFormRA.Caption = myDocument.Settings.MyAxisNameRA.Name;
				rCoordinatesControl.AName = myDocument.Settings.MyAxisNameRA.Name;
			}

			if (myDocument.Settings.MyAxisNameB.On)
			{
				barStaticItemTFormB.Caption = myDocument.Settings.MyAxisNameB.Name;
				coordinatesControlAbsCoordinates.BName = myDocument.Settings.MyAxisNameB.Name;
			}

			if (myDocument.Settings.MyAxisNameRB.On)
			{
				barButtonItemTFormRB.Caption = myDocument.Settings.MyAxisNameRB.Name;
				rCoordinatesControl.BName = myDocument.Settings.MyAxisNameRB.Name;
			}
		}


		/// <summary>
		/// A customer layout takes precedence over the default one. If neither XML file exists
		/// under the current directory's workspaces folder, no workspace is loaded and the designer
		/// layout stays in effect. The stream is read by LoadWorkspace and applied before it is
		/// closed.
		/// </summary>
		private void InitWorkspace()
		{
			if (File.Exists(myDocument.CurrentDirectory + @"\workspaces\customer.xml") == true)
			{
				FileStream sr = File.OpenRead(myDocument.CurrentDirectory + @"\workspaces\customer.xml");
				workspaceManager.LoadWorkspace("customer", sr);
				workspaceManager.ApplyWorkspace("customer");
				sr.Close();
			}
			else
			{
				if (File.Exists(myDocument.CurrentDirectory + @"\workspaces\default.xml") == true)
				{
					FileStream sr = File.OpenRead(myDocument.CurrentDirectory + @"\workspaces\default.xml");
					workspaceManager.LoadWorkspace("default", sr);
					workspaceManager.ApplyWorkspace("default");
					sr.Close();
				}
			}
		}

		/// <summary>
		/// Handlers are removed first so that repeated calls never attach them twice. The handwheel
		/// events are wired only for a real controller with the handwheel enabled; with the
		/// emulator they stay detached even if the setting is on.
		/// </summary>
		private void InitHandwheel()
		{
			// Events:
			myDocument.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
			myDocument.Connector.HandWheelPotentiometer -= Connector_HandWheelPotentiometer;
			if (myDocument.Settings.SMC.HandWheelSettings.On && myDocument.Connector.IsEmulator() == false)
			{
				// An icon from the image list is shown on the speed item while the handwheel is
				// active. -1 clears it in the other branch.
				barStaticItemTFormSpeed.ImageIndex = 79;
				myDocument.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
				myDocument.Connector.HandWheelPotentiometer += Connector_HandWheelPotentiometer;
			}
			else
			{
				barStaticItemTFormSpeed.ImageIndex = -1; // Remove Icon
			}
		}

		private void InitJoystick()
		{
			// Events:
			if (myDocument.Settings.SMC.JoystickSettings.On)
			{
				myDocument.Connector.JoystickKeyPressed += Connector_JoystickKeyPressed;
			}
			else
			{
				myDocument.Connector.JoystickKeyPressed -= Connector_JoystickKeyPressed;
			}
		}

		private void PictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			// Copies the editor's current coordinate text into the status item as the mouse moves
			// over the picture.
			barStaticItemTFormCoordinates.Caption = myDocument.CncEditor.Coordinates;
		}

    /// <summary>
    /// Returns true while the connector is enabled and false otherwise. The button's ImageIndex
    /// doubles as state: 61 (USB) or 65 (Ethernet) mean "shown as disconnected", 62 or 66 mean
    /// connected, 67 means emulator. For example, on the first call after a USB connection the
    /// index is still 61, so setup runs and the index ends at 62. On the next call 62 skips setup
    /// and the system info refresh.
    /// </summary>
    public bool CheckConnect()
    {
			// When CloseWaitCheck returns false, the close-wait notice has just been shown, and
			// this call reports not connected without touching any other state.
			if(CloseWaitCheck()==false)
			{
				return false;
			}
			if (myDocument.Connector.Enabled)
			{
				// This branch runs only on the transition from a disconnected icon. A failed
				// security check returns false here before any events are attached or the license
				// info, timer or speed are set up.
				if ((barButtonItemTFormUSBConnect.ImageIndex == 61) || (barButtonItemTFormUSBConnect.ImageIndex == 65))
				{
					if (SecuryCheck() == false)
						return false;

					SetLicInfo();
					timerCheckBegin.Start();
					myDocument.Connector.RefreshData();
					SecCalc w = new SecCalc();
					// The connector's Time is converted to a readable duration only for the log
					// line below.
					w.Convert((long)myDocument.Connector.Time);
					Logger.Info("SMC5D Connected / Firmware: " + myDocument.Connector.FirmwareVersion.ToString() + " / Working time total: " + w.Time);
					// The I/O handlers are attached here and detached in the disabled branch. The
					// disconnected icon check above keeps them from being attached again while
					// connected.
					myDocument.Connector.InputChanged += new Connector.InputStatusDelegate(Connector_InputChanged);
					myDocument.Connector.OutputChanged += new Connector.OutputStatusDelegate(Connector_OutputChanged);
					UpdateTact((byte)myDocument.Settings.StartSpeed.Percent, true);
				}
				// For the emulator, the handwheel wiring and system info are refreshed once, when
				// the icon first becomes 67. InitHandwheel then detaches the handwheel events
				// because the connector is an emulator.
				if (myDocument.Connector.IsEmulator() && barButtonItemTFormUSBConnect.ImageIndex != 67)
				{
					barButtonItemTFormUSBConnect.ImageIndex = 67;
					InitHandwheel();
					systemInfoControl.Update(this);
				}
				else
				{
					if (myDocument.Connector.IsEmulator() == false)
					{
						// The system info is refreshed only when the icon is not already a
						// connected one, so it updates once per connection rather than on every
						// poll.
						if (barButtonItemTFormUSBConnect.ImageIndex != 62 && barButtonItemTFormUSBConnect.ImageIndex != 66)
						{
							systemInfoControl.Update(this);
						}
						barButtonItemTFormUSBConnect.ImageIndex = myDocument.Connector.IsUSB ? 62 : 66;
					}
				}
				return true;
			}
			else
			{
				// Creating a new delegate for removal works because delegates with the same target
				// and method compare equal. Detaching here means a later reconnect can attach them
				// again without doubling.
				myDocument.Connector.InputChanged -= new Connector.InputStatusDelegate(Connector_InputChanged);
				myDocument.Connector.OutputChanged -= new Connector.OutputStatusDelegate(Connector_OutputChanged);
				// Resetting to the disconnected icon re-arms the one-time setup in the enabled
				// branch for the next connection. Clearing the reference flags means a reference
				// run is needed again after reconnecting.
				barButtonItemTFormUSBConnect.ImageIndex = myDocument.Connector.IsUSB ? 61 : 65;
				myDocument.Connector.ReferenceCreated = false;
				myDocument.Settings.Reference.ReferenceExecutedAllowSpeedReference = false;
				return false;
			}
		}

		/// <summary>
		/// Applies only to Ethernet connections to a real controller that report a close-wait
		/// condition. The myEthernetCloseWait flag makes the notice appear once. Later calls return
		/// true even while the connector still reports close-wait.
		/// </summary>
		private bool CloseWaitCheck()
		{
			if(myDocument.Connector.IsUSB==false && myDocument.Connector.IsEmulator() == false &&
				myDocument.Connector.EthernetCloseWait==true && myEthernetCloseWait==false)
			{
				barButtonItemTFormUSBConnect.ImageIndex = 65;
				// The message text is formatted with the product name from SoftwareVersion in all
				// three placeholders.
				ShowOK("norraRia_317", 317, new string[] { C_norraRia.GetName(SoftwareVersion), C_norraRia.GetName(SoftwareVersion), C_norraRia.GetName(SoftwareVersion) }, MessageBoxIcon.Information);
				myEthernetCloseWait = true;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Connections to the emulator, or with AllowNextClient set, are accepted without asking.
		/// USB connections are also accepted unless EthernetSecury.Check fails for an Ethernet
		/// connector.
		/// </summary>
		private bool SecuryCheck()
		{
			if (myDocument.Connector.IsEmulator() || myDocument.Settings.SMC.Lan.AllowNextClient == true)
				return true;

			if (myDocument.Connector.IsUSB == false && myDocument.Settings.EthernetSecury.Check(myDocument.Connector) == false)
			{
				barButtonItemTFormUSBConnect.ImageIndex = 66;
				bool theConnect = false;
				// Invoke runs the dialog on the UI thread and blocks until it closes, so
				// theConnect holds the user's answer when it is checked below.
				this.Invoke(new MethodInvoker(() =>
				{
					DialogResult yesNo = new De.Selmerex.NorraRia.Dialog.Messages.DlgConnectByEthernetSafetyMessage(this).ShowDialog(this);
					if (yesNo == DialogResult.Yes)
					{
						// Storing the controller through Set means a later Check for the same
						// connector should pass, so the dialog is not shown again for it.
						myDocument.Settings.EthernetSecury.Set(myDocument.Connector);
						Logger.Info("Ethernet Secury: user set to allowed (yes) - MACAddress saved");
						theConnect = true;
					}
					else
					{
						Logger.Info("Ethernet Secury: user set to NOT allowed");
						theConnect = false;
					}
				}));
				if (theConnect == false)
				{
					// Refusing disables the connector, so the next CheckConnect takes the disabled
					// branch and shows the disconnected icon.
					myDocument.Connector.Disable();
					return false;
				}
			}

			return true;
		}

		// Inputs:
		private void Connector_InputChanged(object aConnector)
		{
			// The base module's input state is always logged. Expansion modules 1 to 5 are logged
			// only when IsExpansionIOConnected reports them attached.
			Logger.Info("SMC5D Inputs Mod0/p32: " + ((Connector)aConnector).GlobPosition.In.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod1InOut))
				Logger.Info("SMC5D Inputs Mod1: " + ((Connector)aConnector).GlobPosition.InMod1.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod2InOut))
				Logger.Info("SMC5D Inputs Mod2: " + ((Connector)aConnector).GlobPosition.InMod2.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod3InOut))
				Logger.Info("SMC5D Inputs Mod3: " + ((Connector)aConnector).GlobPosition.InMod3.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod4InOut))
				Logger.Info("SMC5D Inputs Mod4: " + ((Connector)aConnector).GlobPosition.InMod4.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod5InOut))
				Logger.Info("SMC5D Inputs Mod5: " + ((Connector)aConnector).GlobPosition.InMod5.ToString());

		}

		// Outputs:
		private void Connector_OutputChanged(object aConnector)
		{
			// Same pattern as the input log: base outputs always, then each attached expansion
			// module's outputs.
			Logger.Info("SMC5D Outputs Mod0/p32: " + ((Connector)aConnector).GlobPosition.Out.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod1InOut))
				Logger.Info("SMC5D Outputs: " + ((Connector)aConnector).GlobPosition.OutMod1.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod2InOut))
				Logger.Info("SMC5D Outputs: " + ((Connector)aConnector).GlobPosition.OutMod2.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod3InOut))
				Logger.Info("SMC5D Outputs: " + ((Connector)aConnector).GlobPosition.OutMod3.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod4InOut))
				Logger.Info("SMC5D Outputs: " + ((Connector)aConnector).GlobPosition.OutMod4.ToString());
			if (((Connector)aConnector).IsExpansionIOConnected(Module.Mod5InOut))
				Logger.Info("SMC5D Outputs: " + ((Connector)aConnector).GlobPosition.OutMod5.ToString());
		}

    public byte Device
    {
      get { return myDevice; }
    }

    public string SubDir
    {
      get { return mySubDir; }
    }

    public Bar StandardToolbar
    {
      get { return barTFormStandardToolbar; }
    }

    public Bar ViewToolbar
    {
      get { return barTFormViewToolbar; }
    }

    /// <summary>
    /// BeginUpdate and EndUpdate wrap the changes so the toolbar manager applies them as one batch.
    /// The icon size is square, aImageSize by aImageSize pixels.
    /// </summary>
    public void SetGlobSettings(int aImageSize, De.Selmerex.NorraRia.Settings.FontSettings aSystemFont, bool aTouchScreen, decimal aTouchScreenFactor)
    {
      toolbarFormManager.BeginUpdate();
      svgImageCollection.ImageSize = new System.Drawing.Size(aImageSize, aImageSize);
			myUserControlDrawingNav.IconSize(aImageSize);
      Font theFont = new Font(aSystemFont.FamilyName, aSystemFont.Size, FontStyle.Regular);
      // A bold font replaces the regular one. Both font settings and the touch options are global
      // DevExpress settings rather than settings of this form alone.
      if (aSystemFont.Bold)
        theFont = new Font(aSystemFont.FamilyName, aSystemFont.Size, FontStyle.Bold);
      DevExpress.XtraEditors.WindowsFormsSettings.DefaultMenuFont = theFont;
      DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = theFont;
      DevExpress.XtraEditors.WindowsFormsSettings.TouchScaleFactor = (float)aTouchScreenFactor;
      if(aTouchScreen)
      {
        DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.Enabled;
      }
      else
      {
        DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.Disabled;
      }
      toolbarFormManager.EndUpdate();
    }

    public DevExpress.XtraBars.ToolbarForm.ToolbarFormManager BManager
    {
      get { return toolbarFormManager; }
    }

    public De.Selmerex.NorraRia.Document.NorraRiaDoc Document
    {
      get { return myDocument; }
    }

    public DevExpress.Utils.SvgImageCollection SvgImageCollection
    {
      get { return this.svgImageCollection; }
    }


    /// <summary>
    /// Write-only setter that may be called from a worker thread. Off the UI thread, BeginInvoke
    /// queues SetAbsolute and returns at once without waiting, so the display updates
    /// asynchronously. Axis index 1 is X; Y to C use 2 to 6 in the setters below.
    /// </summary>
    public double StatusBarPanelAbsolutX
    {
      set
      {
        if(this.InvokeRequired)
        {
          this.BeginInvoke(new Action<int, double>(SetAbsolute), new object[] { 1, value });
          return;
        }
				SetAbsolute(1, value);
			}
    }

    public double StatusBarPanelAbsolutY
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetAbsolute), new object[] { 2, value });
					return;
				}
				SetAbsolute(2, value);
			}
    }

    public double StatusBarPanelAbsolutZ
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetAbsolute), new object[] { 3, value });
					return;
				}
				SetAbsolute(3, value);
			}
    }

    public double StatusBarPanelAbsolutA
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetAbsolute), new object[] { 4, value });
					return;
				}
				SetAbsolute(4, value);
			}
    }

    public double StatusBarPanelAbsolutB
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetAbsolute), new object[] { 5, value });
					return;
				}
				SetAbsolute(5, value);
			}
    }

    public double StatusBarPanelAbsolutC
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetAbsolute), new object[] { 6, value });
					return;
				}
				SetAbsolute(6, value);
			}
    }

		/// <summary>
		/// Each value is rounded to CoordinatesDigits places before display. Math.Round uses
		/// round-half-to-even by default, so 0.125 with 2 digits shows 0.12. Only X, Y and Z are
		/// also written to the current state when GetCurrentState returns one. Any index outside 1
		/// to 6 is ignored.
		/// </summary>
		private void SetAbsolute(int aAxis, double aValue)
		{
			switch(aAxis)
			{
				case 1:
					barEditItemTFormXValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					coordinatesControlAbsCoordinates.X = Math.Round(aValue, myDocument.Settings.CoordinatesDigits).ToString();
					if (GetCurrentState() != null)
					{
						GetCurrentState().CurrentPositionX = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					}
					break;
				case 2:
					barEditItemTFormYValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					coordinatesControlAbsCoordinates.Y = Math.Round(aValue, myDocument.Settings.CoordinatesDigits).ToString();
					if (GetCurrentState() != null)
					{
						GetCurrentState().CurrentPositionY = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					}
					break;
				case 3:
					barEditItemTFormZValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					coordinatesControlAbsCoordinates.Z = Math.Round(aValue, myDocument.Settings.CoordinatesDigits).ToString();
					if (GetCurrentState() != null)
					{
						GetCurrentState().CurrentPositionZ = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					}
					break;
				case 4:
					barEditItemTFormAValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					coordinatesControlAbsCoordinates.A = Math.Round(aValue, myDocument.Settings.CoordinatesDigits).ToString();
					break;
				case 5:
					barEditItemTFormBValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					coordinatesControlAbsCoordinates.B = Math.Round(aValue, myDocument.Settings.CoordinatesDigits).ToString();
					break;
				case 6:
					barEditItemTFormCValue.EditValue = Math.Round(aValue, myDocument.Settings.CoordinatesDigits);
					coordinatesControlAbsCoordinates.C = Math.Round(aValue, myDocument.Settings.CoordinatesDigits).ToString();
					break;
			}
		}


		/// <summary>
		/// Same threading pattern as the absolute setters, but routed to SetRelative with this
		/// property passing 1 for X and the following ones 2 to 6.
		/// </summary>
		public double StatusBarPanelRelativX
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetRelative), new object[] { 1, value });
					return;
				}
				SetRelative(1, value);
			}
    }

    public double StatusBarPanelRelativY
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetRelative), new object[] { 2, value });
					return;
				}
				SetRelative(2, value);
			}
    }

    public double StatusBarPanelRelativZ
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetRelative), new object[] { 3, value });
					return;
				}
				SetRelative(3, value);
			}
    }

    public double StatusBarPanelRelativA
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetRelative), new object[] { 4, value });
					return;
				}
				SetRelative(4, value);
			}
    }

    public double StatusBarPanelRelativB
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetRelative), new object[] { 5, value });
					return;
				}
				SetRelative(5, value);
			}
    }

    public double StatusBarPanelRelativC
    {
      set
      {
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<int, double>(SetRelative), new object[] { 6, value });
					return;
				}
				SetRelative(6, value);
			}
    }
	}
}
