/*
 * Runs the manual-operation panel of the machine. The eight free buttons start the macros assigned
 * to them. The pump, spindle and clamping-device buttons switch hardware outputs through a Switch
 * built over the document's connector. InitSwitches sets the parent, the document, the output
 * definitions, the Switch and the InputChecker, so every handler that dereferences myParent
 * depends on it having run. Each toggle handler takes myThisLock and hands the action to a
 * configured macro when macros are on; otherwise it flips the output pin and refreshes the button
 * icon. Spindle and clamping device interlock: each one's state enables or disables the other's
 * button.
 */
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.Settings.Tools;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Camera;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DlgSpindleMinMax = De.Selmerex.NorraRia.Dialog.Settings.Tools.DlgSpindleMinMax;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
  public partial class ManualMoveControl : XtraUserControl
  {
    private const float C_SpeedStepbyStep = 0.01f;
    private NorraRiaApp myParent;
    private NorraRiaDoc myDocument;
    private Switch mySwitch;
    private InputChecker myInputChecker;
    private DlgSpindleMinMax myDlgSpindleMinMax;
    private Output mySpindle;
    private Output myPump;
    private Output myClampingDevice;
    /// <summary>
    /// Shared by the pump, spindle and clamping-device handlers, so that only one of them reads and
    /// flips output state at a time.
    /// </summary>
    private readonly object myThisLock = new object();
    private bool myXplus = false;
    private bool myXminus = false;
    private bool myYplus = false;
    private bool myYminus = false;
    private bool myXYplus = false;
    private bool myXYminus = false;
    private bool myXplusYminus = false;
    private bool myXminusYplus = false;
    private bool myZplus = false;
    private bool myZminus = false;
    private bool myAplus = false;
    private bool myAminus = false;
    private bool myBplus = false;
    private bool myBminus = false;
    private bool myCplus = false;
    private bool myCminus = false;
    private bool mySettings = false;
    /// <summary>
    /// Set to SpindleWaitTime when the spindle is switched off and a wait is needed, just before
    /// the timer is started with myPeriod.
    /// </summary>
    private int myPeriodCounter;
    private string myClampingDeviceText;
    private ManualMove myManualMove;
    private bool myIsTimerStatusTick = false;
    private bool myIsManualTimerStatusTick = false;
    /// <summary>
    /// Interval handed to StartTimer for the spindle wait countdown.
    /// </summary>
    private int myPeriod = 500;
    private TimerState myTimerState = new TimerState();
    private object LockManualThis = new object();
    private decimal myGlobSpeed = decimal.MinusOne;
    private object LockThis = new object();

    private IContainer components;
    private CustomSvgImageBox svgImageBoxXY;
    private CustomSvgImageBox svgImageBoxB;
    private CustomSvgImageBox svgImageBoxA;
    private CustomSvgImageBox svgImageBoxZ;
    private RelativeMoveControl relativeMoveControl;
    private LayoutControl layoutControl;
    private LayoutControlGroup Root;
    private LayoutControlItem layoutControlItemMoveXYImage;
    private LayoutControlItem layoutControlItemSelectionOfRelativeMove;
    private LayoutControlItem layoutControlItemMoveZImage;
    private LayoutControlItem layoutControlItemMoveAImage;
    private LayoutControlItem layoutControlItemMoveBImage;
    private CustomSimpleButton simpleButtonFree1;
    private CustomSimpleButton simpleButtonSpindleSpeed;
    private CustomSimpleButton simpleButtonClampingDevice;
    private CustomSimpleButton simpleButtonPump;
    private CustomSimpleButton simpleButtonSpindle;
    private LayoutControlItem layoutControlItemSpindle;
    private LayoutControlItem layoutControlItemCoolant;
    private LayoutControlItem layoutControlItemClampingDevice;
    private LayoutControlItem layoutControlItemSpindleSpeed;
    private LayoutControlItem layoutControlItemFreeButton1;
    private CustomSimpleButton simpleButtonFree8;
    private CustomSimpleButton simpleButtonFree7;
    private CustomSimpleButton simpleButtonFree6;
    private CustomSimpleButton simpleButtonFree5;
    private CustomSimpleButton simpleButtonFree4;
    private CustomSimpleButton simpleButtonFree3;
    private CustomSimpleButton simpleButtonFree2;
    private LayoutControlItem layoutControlItemFreeButton2;
    private LayoutControlItem layoutControlItemFreeButton3;
    private LayoutControlItem layoutControlItemFreeButton4;
    private LayoutControlItem layoutControlItemFreeButton5;
    private LayoutControlItem layoutControlItemFreeButton6;
    private LayoutControlItem layoutControlItemFreeButton7;
    private LayoutControlItem layoutControlItemFreeButton8;
    private CustomSimpleButton simpleButtonStopCommute;
    private CustomSimpleButton simpleButtonAbortComute;
    private CustomSimpleButton simpleButtonStartCommute;
    private RadioGroup radioGroupCommuteType;
    private CheckEdit checkEditPositionperMouse;
    private CheckEdit checkEditViewPosition;
    private CustomSimpleButton simpleButtonXRoute;
    private CustomSimpleButton simpleButtonYRoute;
    private CustomSimpleButton simpleButtonZRoute;
    private CustomSimpleButton simpleButtonARoute;
    private CustomSimpleButton simpleButtonBRoute;
    private LayoutControlItem layoutControlItemEditXRoute;
    private LayoutControlItem layoutControlItemEditYRoute;
    private LayoutControlItem layoutControlItemEditZRoute;
    private LayoutControlItem layoutControlItemEditARoute;
    private LayoutControlItem layoutControlItemEditBRoute;
    private LayoutControlItem layoutControlItemSetXRoute;
    private LayoutControlItem layoutControlItemSetYRoute;
    private LayoutControlItem layoutControlItemSetZRoute;
    private LayoutControlItem layoutControlItemSetARoute;
    private LayoutControlItem layoutControlItemSetBRoute;
    private LayoutControlItem layoutControlItemSetPositionPerMouse;
    private LayoutControlItem layoutControlItemSelectionOfMoveType;
    private LayoutControlItem layoutControlItemViewPosition;
    private LayoutControlItem layoutControlItemStartMoveToPosition;
    private LayoutControlItem layoutControlItemStopMoveToPosition;
    private LayoutControlGroup layoutControlGroupRoute;
    private LayoutControlItem layoutControlItemAbortMoveToPosition;
    private SvgImageCollection svgImageCollection;
    private CustomSimpleButton simpleButtonZMinus;
    private CustomSimpleButton simpleButtonZPlus;
    private CustomSimpleButton simpleButtonXMYM;
    private CustomSimpleButton simpleButtonXMYP;
    private CustomSimpleButton simpleButtonXPYM;
    private CustomSimpleButton simpleButtonXPYP;
    private CustomSimpleButton simpleButtonYMinus;
    private CustomSimpleButton simpleButtonYPlus;
    private CustomSimpleButton simpleButtonXMinus;
    private CustomSimpleButton simpleButtonXPlus;
    private LayoutControlItem layoutControlItemXplus;
    private LayoutControlItem layoutControlItemXminus;
    private LayoutControlItem layoutControlItemYplus;
    private LayoutControlItem layoutControlItemYminus;
    private LayoutControlItem layoutControlItemXplusYplus;
    private LayoutControlItem layoutControlItemXplusYminus;
    private LayoutControlItem layoutControlItemXminusYplus;
    private LayoutControlItem layoutControlItemXminusYminus;
    private LayoutControlItem layoutControlItemZplus;
    private LayoutControlItem layoutControlItemZminus;
    private CameraControl cameraControl;
    private LayoutControlItem layoutControlItemCamera;
    private CustomSimpleButton simpleButtonBMinus;
    private CustomSimpleButton simpleButtonBPlus;
    private CustomSimpleButton simpleButtonAMinus;
    private CustomSimpleButton simpleButtonAPlus;
    private LayoutControlItem layoutControlItemBplus;
    private LayoutControlItem layoutControlItemBminus;
    private LayoutControlItem layoutControlItemAminus;
    private LayoutControlItem layoutControlItemAplus;
    private DXErrorProvider dxErrorProviderManuallyMove;
    private Speeds speedControl;
    private LayoutControlItem layoutControlItemChoiceOfSpeed;
    private CustomSvgImageBox svgImageBoxRotateA;
    private LayoutControlItem layoutControlItemRotateA;
    private CustomSvgImageBox svgImageBoxXYCircle;
    private LayoutControlItem layoutControlItemMoveXYImageCircle;
    private CustomSvgImageBox svgImageBoxMoveZImageRectangle;
    private LayoutControlItem layoutControlItemZImageRectangle;
    private CustomSvgImageBox svgImageBoxAImageRectangle;
    private LayoutControlItem layoutControlItemAImageRectangle;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControlGroup layoutControlGroupRelativeMove;
    private LayoutControlGroup layoutControlGroupSpeeds;
    private CustomSimpleButton simpleButtonCMinus;
    private CustomSimpleButton simpleButtonCPlus;
    private LayoutControlItem layoutControlItemCplus;
    private LayoutControlItem layoutControlItemCminus;
    private CustomSvgImageBox svgImageBoxC;
    private LayoutControlItem layoutControlItemMoveCImage;
    private CustomSvgImageBox svgImageBoxCImageRectangle;
    private CustomSvgImageBox svgImageBoxBImageRectangle;
    private LayoutControlItem layoutControlItemBImageRectangle;
    private LayoutControlItem layoutControlItemCImageRectangle;
    private CustomSimpleButton simpleButtonCRoute;
    private LayoutControlItem layoutControlItemSetCRoute;
    private LayoutControlItem layoutControlItemEditCRoute;
    private CalcEdit spinEditXRoute;
    private CalcEdit spinEditZRoute;
    private CalcEdit spinEditYRoute;
    private CalcEdit spinEditARoute;
    private CalcEdit spinEditCRoute;
    private CalcEdit spinEditBRoute;
    private SimpleButton simpleButtonLaserTest;
    private LayoutControlItem layoutControlItemLaserTest;
    private System.Windows.Forms.Timer timerSwitchCheck;

    /// <summary>
    /// Raised with the SMCException when the hood or emergency input check fails before the spindle
    /// is switched on.
    /// </summary>
    public event ManualMoveControl.SpindleDeviceErrorDelegate SpindleError;

    public ManualMoveControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Sets the caption through Invoke on the parent control, so the change runs on the parent's UI
    /// thread and the call blocks until it is done. Numbers outside 1 to 8 match no case and are
    /// ignored.
    /// </summary>
    public void SetFreeButtonText(int aButtonNumber, string aText)
    {
      switch (aButtonNumber)
      {
        case 1:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree1).Text = aText));
          break;
        case 2:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree2).Text = aText));
          break;
        case 3:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree3).Text = aText));
          break;
        case 4:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree4).Text = aText));
          break;
        case 5:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree5).Text = aText));
          break;
        case 6:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree6).Text = aText));
          break;
        case 7:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree7).Text = aText));
          break;
        case 8:
          ((Control) myParent).Invoke((Delegate) new MethodInvoker(() => ((Control) simpleButtonFree8).Text = aText));
          break;
      }
    }

    /// <summary>
    /// Each free button starts the macro bound to its own start position and passes whether the
    /// document's runtime is currently running. Buttons 2 to 8 differ only in that position.
    /// </summary>
    private void simpleButtonFree1_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    private void simpleButtonFree2_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON2_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    private void simpleButtonFree3_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON3_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    private void simpleButtonFree4_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON4_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    private void simpleButtonFree5_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON5_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    private void simpleButtonFree6_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON6_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    private void simpleButtonFree7_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON7_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    private void simpleButtonFree8_Click(object sender, EventArgs e)
    {
      new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.BUTTON8_ON_OFF, myParent.Document.RunTime.IsRun());
    }

    /// <summary>
    /// The spindle-speed button is shown and enabled only when the motor level is on. The dialog is
    /// created once and reused; each later call with true only copies the stored spindle speed into
    /// it again.
    /// </summary>
    private void InitSpindleSpeed(bool aSpindleSpeedOn)
    {
      ((Control) simpleButtonSpindleSpeed).Enabled = aSpindleSpeedOn;
      ((Control) simpleButtonSpindleSpeed).Visible = aSpindleSpeedOn;
      if (!((Control) simpleButtonSpindleSpeed).Enabled)
        return;
      // Lazily created, so myDlgSpindleMinMax stays null while the motor level is off. Other
      // handlers check it for null for this reason.
      if (myDlgSpindleMinMax == null)
        myDlgSpindleMinMax = new DlgSpindleMinMax(myParent);
      myDlgSpindleMinMax.Speed = myParent.Document.Settings.MotorLevel.SpindleSpeed;
    }

    /// <summary>
    /// Shows and enables the clamping-device button only when the clamping device is configured as
    /// on.
    /// </summary>
    private void InitClampingDevice(bool aClampingDeviceOn)
    {
      ((Control) simpleButtonClampingDevice).Enabled = aClampingDeviceOn;
      ((Control) simpleButtonClampingDevice).Visible = aClampingDeviceOn;
    }

    private void simpleButtonPump_Click(object sender, EventArgs e)
    {
      lock (myThisLock)
      {
        // The && short-circuits, so the macro is tried only when macros are on. Returning here
        // when MoveMacro reports true leaves the pump output untouched.
        if (myParent.Document.Settings.MacroSettings.On && new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF))
          return;
        // Toggles by reading the current pump state and writing its inverse. Without a switch,
        // nothing is written and only the icon is refreshed.
        if (mySwitch != null)
          mySwitch.SetPin(myPump, Module.SMC5DMod0InOut, !mySwitch.IsOutputOn(myPump, Module.SMC5DMod0InOut));
        SetPumpIcon();
      }
    }

    /// <summary>
    /// The null-conditional chain lets this run before InitSwitches without throwing. When a macro
    /// replaces the pump action, the icon is left unchanged.
    /// </summary>
    private void SetPumpIcon()
    {
      if (myParent?.Document?.Settings?.MacroSettings == null)
        return;
      if (myParent.Document.Settings.MacroSettings.On && myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF) != -1)
        return;
      // Image 0 stands for pump on, or for no switch yet; image 23 for off. This read passes the
      // connector's GlobPosition as the second argument, whereas the handler passes the module.
      if (mySwitch == null || mySwitch.IsOutputOn(myPump, myParent.Document.Connector.GlobPosition))
        simpleButtonPump.ImageOptions.ImageIndex = 0;
      else
        simpleButtonPump.ImageOptions.ImageIndex = 23;
    }

    private void simpleButtonSpindle_Click(object sender, EventArgs e)
    {
      lock (myThisLock)
      {
        if (myParent.Document.Settings.MacroSettings.On && new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF))
          return;
        if (mySwitch != null)
        {
          // Spindle state read before the toggle. All later branches use this one value, so false
          // here means the click is switching the spindle on.
          bool inputField = mySwitch.IsOutputOn(mySpindle, Module.SMC5DMod0InOut);
          // Hood and emergency inputs are checked only when switching on. Switching off never runs
          // these checks.
          if (!inputField)
          {
            try
            {
              if (myInputChecker != null)
              {
                myInputChecker.CheckInputHood(false, false);
                myInputChecker.CheckInputEmergency(false, -1, false, null);
              }
            }
            catch (SMCException ex)
            {
              // The delegate is copied to a local before the null test, so a handler removed
              // between the test and the call cannot cause a null invocation.
              ManualMoveControl.SpindleDeviceErrorDelegate spindleError = SpindleError;
              if (spindleError != null)
                spindleError(ex);
              // After a failed input check the spindle output is not changed, and the icon refresh
              // at the end is skipped as well.
              return;
            }
          }
          // With relay checking on, an inactive check input (after the configured inversion) shows
          // message 170 and blocks the toggle in both directions.
          if (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn && !mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert))
          {
            myParent.ShowOK("norraRia_170", 170, MessageBoxIcon.Hand);
            return;
          }
          // The confirmation dialog appears only when switching on and the SpindleOn setting is
          // set. Answering No leaves the spindle off.
          if (!inputField && myParent.Document.Connector.SMCSettings.SpindleOn && new DlgSpindleOn(myParent.Document.Settings.SMC5dSettings).ShowDialog((IWin32Window) this) == DialogResult.No)
            return;
          // Switching on passes the speed chosen in the min/max dialog. Switching off, or having
          // no dialog, passes 0.
          if (myDlgSpindleMinMax != null && !inputField)
            mySwitch.SetPin(mySpindle, Module.SMC5DMod0InOut, !inputField, myDlgSpindleMinMax.Speed);
          else
            mySwitch.SetPin(mySpindle, Module.SMC5DMod0InOut, !inputField, 0);
          // Cancels any countdown left over from an earlier switch-off, so two wait periods never
          // overlap.
          StopTimer();
          // State is read again after the toggle. On disables the clamping button. Off with no
          // wait time, or with CheckSpindleStopped set, re-enables it at once, since the clamping
          // handler then waits for the stop through its own dialog.
          if (mySwitch.IsOutputOn(mySpindle, Module.SMC5DMod0InOut))
          {
            ((Control) simpleButtonClampingDevice).Enabled = false;
          }
          else if (myParent.Document.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime == 0 || myParent.Document.Settings.SMC.AutoToolChangeSettings.CheckSpindleStopped)
          {
            ((Control) simpleButtonClampingDevice).Enabled = true;
          }
          else
          {
            // For example, a SpindleWaitTime of 5 sets the counter to 5, and StartTimer then runs
            // with the 500 interval.
            myPeriodCounter = myParent.Document.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime;
            StartTimer(myPeriod);
          }
        }
        SetSpindleIcon();
      }
    }

    /// <summary>
    /// Image 1 and a disabled clamping button mean spindle on, or no switch yet. Image 21 and an
    /// enabled clamping button mean off. The min/max dialog's On flag follows the same state when
    /// the dialog exists. When a macro replaces the spindle action, nothing is changed.
    /// </summary>
    private void SetSpindleIcon()
    {
      if (myParent?.Document?.Settings?.MacroSettings == null)
        return;
      if (myParent.Document.Settings.MacroSettings.On && myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF) != -1)
        return;
      if (mySwitch == null || mySwitch.IsOutputOn(mySpindle, Module.SMC5DMod0InOut))
      {
        simpleButtonSpindle.ImageOptions.ImageIndex = 1;
        ((Control) simpleButtonClampingDevice).Enabled = false;
        if (myDlgSpindleMinMax == null)
          return;
        myDlgSpindleMinMax.On = true;
      }
      else
      {
        simpleButtonSpindle.ImageOptions.ImageIndex = 21;
        ((Control) simpleButtonClampingDevice).Enabled = true;
        if (myDlgSpindleMinMax == null)
          return;
        myDlgSpindleMinMax.On = false;
      }
    }

    private void simpleButtonClampingDevice_Click(object sender, EventArgs e)
    {
      lock (myThisLock)
      {
        if (myParent.Document.Settings.MacroSettings.On && new Location(myParent, false, false).MoveMacro(MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE))
          return;
        // Acts only while the spindle is off. With the spindle on, or no switch, the click only
        // refreshes the icon.
        if (mySwitch != null && !mySwitch.IsOutputOn(mySpindle, Module.SMC5DMod0InOut))
        {
          // This branch handles switching the clamping output on; the else branch below switches
          // it off.
          if (!mySwitch.IsOutputOn(myClampingDevice, Module.SMC5DMod0InOut))
          {
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.CheckSpindleStopped)
            {
              // Modal wait for the spindle to stop. If it does not report the spindle as stopped,
              // the output stays unchanged and the icon is not refreshed.
              DlgWaitForStopSpindle waitForStopSpindle = new DlgWaitForStopSpindle(myParent);
              waitForStopSpindle.ShowDialog((IWin32Window) myParent);
              if (!waitForStopSpindle.IsSpindleStopped)
                return;
            }
            if (myParent.Document.Settings.Check.ClampingDevice)
            {
              // With the clamping check enabled, only a Yes answer toggles the output. Any other
              // result leaves everything as it was.
              if (new XtraFormOpenClampingDevice(myParent.Document.Settings.SMC5dSettings).ShowDialog() == DialogResult.Yes)
              {
                mySwitch.SetPin(myClampingDevice, Module.SMC5DMod0InOut, !mySwitch.IsOutputOn(myClampingDevice, Module.SMC5DMod0InOut));
                // After toggling, the active tool number is reset to -1 and the editor view is
                // redrawn. The settings are then saved to config.xml in the document's current
                // directory.
                myDocument.Settings.Editor.ActiveToolNumber = -1;
                myDocument.CncEditor.View.Redraw();
                myParent.SaveSettings(myDocument.CurrentDirectory + "\\config.xml", false);
              }
            }
            else
            {
              mySwitch.SetPin(myClampingDevice, Module.SMC5DMod0InOut, !mySwitch.IsOutputOn(myClampingDevice, Module.SMC5DMod0InOut));
              myDocument.Settings.Editor.ActiveToolNumber = -1;
              myDocument.CncEditor.View.Redraw();
              myParent.SaveSettings(myDocument.CurrentDirectory + "\\config.xml", false);
            }
          }
          else
          {
            // Switches the output off, then shows the tool-changer info dialog modally through
            // Invoke on the parent. The dialog is disposed when it closes.
            mySwitch.SetPin(myClampingDevice, Module.SMC5DMod0InOut, !mySwitch.IsOutputOn(myClampingDevice, Module.SMC5DMod0InOut));
            myParent.Invoke((Delegate) new MethodInvoker(() =>
            {
              using (DlgAutoToolChangerInfo toolChangerInfo = new DlgAutoToolChangerInfo(myParent))
                toolChangerInfo.ShowDialog((IWin32Window) this);
            }));
          }
        }
        SetClampingDeviceIcon();
      }
    }

    /// <summary>
    /// Image 22 and a disabled spindle button are chosen only when the output is on (or no switch
    /// exists) and the clamping device is configured as on. Every other case falls through to image
    /// 2 with the spindle button enabled. When a macro replaces the clamping action, nothing is
    /// changed.
    /// </summary>
    private void SetClampingDeviceIcon()
    {
      if (myParent?.Document?.Settings?.MacroSettings == null)
        return;
      if (myParent.Document.Settings.MacroSettings.On && myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE) != -1)
        return;
      if (mySwitch == null || mySwitch.IsOutputOn(myClampingDevice, myParent.Document.Connector.GlobPosition))
      {
        if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.ClampingDeviceOn)
        {
          simpleButtonClampingDevice.ImageOptions.ImageIndex = 22;
          ((Control) simpleButtonSpindle).Enabled = false;
          return;
        }
      }
      simpleButtonClampingDevice.ImageOptions.ImageIndex = 2;
      ((Control) simpleButtonSpindle).Enabled = true;
    }

    private void simpleButtonSpindleSpeed_Click(object sender, EventArgs e)
    {
      // With the laser on, message 368 is shown and the speed dialog is not opened.
      if (myParent.Document.Settings.SMC.LaserOn)
      {
        myParent.ShowOK("norraRia_368", 368, MessageBoxIcon.Hand);
      }
      else
      {
        // Null when the motor level is off, in which case the click does nothing.
        if (myDlgSpindleMinMax == null)
          return;
        ((XtraForm) myDlgSpindleMinMax).ShowDialog();
        // Once the modal dialog closes, its speed is written back to the motor-level settings,
        // whatever result the dialog returned.
        myParent.Document.Settings.MotorLevel.SpindleSpeed = myDlgSpindleMinMax.Speed;
      }
    }

    /// <summary>
    /// Order matters. myDocument must be set before the outputs are read from its settings. The
    /// Switch and InputChecker share the same connector. InitSpindleSpeed comes last because it may
    /// construct the dialog with myParent.
    /// </summary>
    public void InitSwitches(NorraRiaApp aParent)
    {
      myParent = aParent;
      myDocument = myParent.Document;
      mySpindle = myDocument.Settings.SMC.Spindle;
      myPump = myDocument.Settings.SMC.Pump;
      myClampingDevice = myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice;
      mySwitch = new Switch(myParent.Document.Connector);
      myInputChecker = new InputChecker(myParent.Document.Connector);
      InitClampingDevice(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDeviceOn);
      InitSpindleSpeed(myDocument.Settings.MotorLevel.On);
    }
  }
}
