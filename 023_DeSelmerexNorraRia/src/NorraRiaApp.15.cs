/*
 * Builds and wires up the main application window. The constructor settles on a culture from the
 * passed settings, or falls back when that fails, then builds the form's controls and the document
 * object from those settings. After that it initialises managers, menus, editors, input devices,
 * coordinate panels and logging in a fixed order. The other methods keep bar items in step with
 * the document and settings: the external-tool button, the save and insert buttons, the window
 * title and machine caption, the coordinate fonts, and the handlers shared by the relative and
 * material coordinate panels. Logging goes through NLog to one file per month under the document's
 * log folder.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using System.Diagnostics;
using TxtEditor;
using De.Selmerex.Utility;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Plugins;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Emulator;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Basics;
using norraRia.easyMarker.Interop;
using norraRia.cncDroid.Interop;
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.Utility.CNC.Info;
using De.Selmerex.NorraRia.Dialog.Info.Center;
using De.Selmerex.NorraRia.Extensions;
using De.Selmerex.Properties;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog;
using System.Threading.Tasks;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms.Integration;
using NLog;

namespace De.Selmerex.NorraRia
{
  public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
  {
    private object ThisObj = new object();
    public De.Selmerex.SMC5D.Emulator.Emulator Emulator { get; set; } = new De.Selmerex.SMC5D.Emulator.Emulator();
    /// <summary>
    /// Initial and maximum count are both 1, so at most one caller can hold it at a time.
    /// </summary>
    private readonly SemaphoreSlim _timerSemaphore = new SemaphoreSlim(1, 1);
    private De.Selmerex.SMC5D.Settings.SoftwareVersion mySVersion = new De.Selmerex.SMC5D.Settings.SoftwareVersion();
    private object LockLicInfo = new object();
    private string myLicInfoGuid = "";
    private bool myTextSaved = true;
    private CSharpAssembly myCSharpAssembly = new CSharpAssembly();
    private object ThisLock = new object();
    private object myLockThis = new object();
    private object myTactLockObject = new object();
    private object LockUpdate3Dlines = new object();
    private De.Selmerex.NorraRia.Creator.Copyright myCopyright = new Copyright();
    private De.Selmerex.NorraRia.Creator.SMCTester mySMCTester = new SMCTester();
    private De.Selmerex.NorraRia.Creator.HD1024 myHD1024 = new HD1024();
    private De.Selmerex.NorraRia.Creator.LanladorSettingsDlg myLanladorSettingsDlg = new LanladorSettingsDlg();
    private PipeServer myPipeServer = new PipeServer("norraRia PRO");
    /// <summary>
    /// Captured when the field is initialised, so it binds to whatever synchronization context is
    /// current on the constructing thread at that moment.
    /// </summary>
    private TaskScheduler myUIScheduler = TaskScheduler.FromCurrentSynchronizationContext();
    /// <summary>
    /// Logger named "App". It writes through whatever NLog configuration is active, which
    /// LoggingConfiguration replaces during construction.
    /// </summary>
    public readonly NLog.Logger Logger = NLog.LogManager.GetLogger("App");

    /// <summary>
    /// Holds the designer caption of the CAD button so InitExternApp can restore it when no
    /// external tool name applies. While it is empty, the caption has not been captured yet.
    /// </summary>
    private string myCadCamSoftwareSave = "";
    public WorkInfo WorkInfo { get; } = new WorkInfo();

    private StatusInfo myStatusInfo = new StatusInfo();

    private object LockThis = new object();

    System.Resources.ResourceManager myGlobResources = new System.Resources.ResourceManager("De.Selmerex.Properties.Resources", typeof(NorraRiaApp).Assembly);

    private object LockTimerGamePadThis = new object();
    private MachInfo myMachInfo = new MachInfo();
    private bool myJobFinalized = true;
    /*
      * NorraRiaApp
      */
    public NorraRiaApp(Object aEntry, string aFile, GeneralSettings aSettings, string aSubDir, byte aDevice)
    {
      // A direct cast, so an aEntry that does not implement I_Entry throws InvalidCastException
      // here, before any setup runs.
      myEntry = (I_Entry)aEntry;
      myFile = aFile;

      mySubDir = aSubDir;
      myDevice = aDevice;

      // Passed unchanged to myDocument.Init once the document exists.
      myFreeSNList = new string[] { @"10-0812-7204007", @"10-0712-5371564", @"10-0712-3863711" };
      try
      {
        // A settings object whose culture name contains "pt-BR" is switched to "pt-PT" before
        // SetCulture applies it. Any exception in this try block, including one from SetCulture,
        // sends control to the fallback below.
        if (aSettings != null && aSettings.CultureName.IndexOf("pt-BR") != -1)
        {
          aSettings.CultureName = "pt-PT";
        }

        // SetCulture builds defaults when given null, so aSettings is non-null from here on in
        // both paths.
        aSettings = SetCulture(aSettings);

      }
      catch
      {
        // Load standard
        aSettings = new GeneralSettings();
        // The current UI culture is kept only if it matches de-DE, en-GB or pl-PL, ignoring case.
        // For example, fr-FR ends up as en-GB.
        string current = System.Globalization.CultureInfo.CurrentUICulture.Name;
        if (current.Equals("de-DE", StringComparison.OrdinalIgnoreCase)
          || current.Equals("en-GB", StringComparison.OrdinalIgnoreCase)
            || current.Equals("pl-PL", StringComparison.OrdinalIgnoreCase))
        {
          aSettings.CultureName = current;
        }
        else
        {
          aSettings.CultureName = "en-GB";
        }
      }

      // Both thread cultures are set from CultureName on every path, so from here the thread
      // culture always matches the settings' culture name.
      System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(aSettings.CultureName);
      System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(aSettings.CultureName);
      DevExpress.XtraEditors.Controls.Localizer.Active = DevExpress.XtraEditors.Controls.Localizer.CreateDefaultLocalizer();

      // Must run before any designer-created item is touched, such as the bar items,
      // svgImageCollection or the coordinate controls used below.
      InitializeComponent();

      barButtonItemTFormYoutube.Enabled = true;
      barButtonItemTFormYoutube.Visibility = BarItemVisibility.Always;

      // The document is built from the resolved settings. Nearly every later step reads myDocument
      // or myDocument.Settings, so it has to come first.
      myDocument = new NorraRiaDoc(this, this.svgImageCollection, aSettings);

      myDocument.Init(myFreeSNList);

      _s7PlcManager = new De.Selmerex.NorraRia.Extensions.S7PlcCommunicationManager(this);

      // Bound to the document's connector, so it can only be created after the document.
      myMonitoring = new De.Selmerex.SMC5D.Move.Monitoring(myDocument.Connector);
      // Deletes the *.dll files in the Cache folder before the plugin manager is created and
      // before InitPlugins runs.
      RemoveFilesInCache("*.dll");
      myPluginManager = new PluginManager(this);

      myInfoCenterRemember = new InfoCenterRemember(this, barButtonItemTFormInfo);
      myInfoCenterRemember.UpdateRemember();

      myInfoCenterChecker = new InfoCenterChecker(this);



      InitSettingsMenu();

      InitTactSpeedDlg(StartSpeedSettings.SpeedAction.Restart);
      EnableDialogs(false);

      InitMenue();

      InitWorkspace();
      InitDrawing();

      // Applies icon size, system font and touch-screen options from the document settings to the
      // UI.
      SetGlobSettings(
        myDocument.Settings.Options.IconSize,
        myDocument.Settings.Options.SystemFont,
        myDocument.Settings.Options.TouchScreenOn,
        myDocument.Settings.Options.TouchScreenScaleFactor);

      // The stored name "WXI" maps to the compact WXI style. Any other name is passed to
      // DevExpress unchanged.
      if (myDocument.Settings.GetSkinStyle() == "WXI")
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact);
      }
      else
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(myDocument.Settings.GetSkinStyle());
      }

      InitTextEditor();
      InitHandwheel();
      InitJoystick();

      InitRCoordinates();
      InitMaterialCoordinates();
      

      InitExternApp();

      InitPlugins();

      UpdateSlaveMenu();
      
      // Each coordinate panel is bound to the same connector; the relative and material panels
      // also take the configured number of digits.
      coordinatesControlAbsCoordinates.Init(myDocument.Connector, myDocument.Settings.SMC5dSettings);

      rCoordinatesControl.Init(myDocument.Connector, myDocument.Settings.CoordinatesDigits);
      materialCoordinatesControl.Init(myDocument.Connector, myDocument.Settings.SMC5dSettings, myDocument.Settings.CoordinatesDigits);
      // The mask is "f" plus the digit count. For example, CoordinatesDigits = 3 gives "f3", so
      // the relative X value shows three decimals; the same applies to Y, Z, A and B below.
      repositoryItemTFormTextEditRelX.Mask.EditMask = "f" + myDocument.Settings.CoordinatesDigits.ToString();
      repositoryItemTFormTextEditRelY.Mask.EditMask = "f" + myDocument.Settings.CoordinatesDigits.ToString();
      repositoryItemTFormTextEditRelZ.Mask.EditMask = "f" + myDocument.Settings.CoordinatesDigits.ToString();
      repositoryItemTFormTextEditRelA.Mask.EditMask = "f" + myDocument.Settings.CoordinatesDigits.ToString();
      repositoryItemTFormTextEditRelB.Mask.EditMask = "f" + myDocument.Settings.CoordinatesDigits.ToString();

      // A start in emulator mode (the saved settings name an earlier run's emulator) goes to this
      // run's emulator, which listens on a port of its own.
      if (myDocument.Connector.IsEmulator())
      {
        myDocument.Connector.SMCSettings.Lan.Port = Emulator.Port;
      }
      // The caption text comes from a resource key chosen by whether the connector is currently in
      // emulator mode.
      barCheckItemTFormEmulator.Caption = myDocument.GetResourceString(myDocument.Connector.IsEmulator() ? "norraRia_307" : "norraRia_306");

      // Called only after the document exists, because the log path is built from
      // myDocument.CurrentDirectory. The two Info lines are the first entries under the new
      // configuration.
      LoggingConfiguration();
      Logger.Info("-----------------------------------------------------------------------------------------------------------------------------");
      Logger.Info("Start " + C_norraRia.GetName(SoftwareVersion) + "v8.0.214 Build 261106");

      timerNews.Start();
    }
   /// <summary>
   /// Set by SetCulture: true when settings were passed in, false when defaults had to be built.
   /// </summary>
   private bool ConfigLoaded { get; set; }
    /// <summary>
    /// Replaces any active NLog configuration with one file target that receives every logger ("*")
    /// at Debug level and above. The file name joins year and month without zero padding, so March
    /// gives a name ending in "_3.txt". Each call also adds another subscription to the
    /// unhandled-exception event.
    /// </summary>
    public void LoggingConfiguration()
    {
      NLog.Config.LoggingConfiguration config = new NLog.Config.LoggingConfiguration();

      if(!Directory.Exists(myDocument.CurrentDirectory + "\\log\\"))
      {
        Directory.CreateDirectory(myDocument.CurrentDirectory + "\\log\\");
      }

      var logfile = myDocument.CurrentDirectory + "\\log\\Log_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + ".txt";
      var logfileTarget = new NLog.Targets.FileTarget();
      // The target is registered and named by its full file path.
      config.AddTarget(logfile, logfileTarget);
      logfileTarget.Name = logfile;
      logfileTarget.FileName = logfile;
      logfileTarget.Layout = "<${longdate} ${logger}> ${message}";
      var rule4 = new NLog.Config.LoggingRule("*", NLog.LogLevel.Debug, logfileTarget);
      rule4.RuleName = "LogGeneral";
      config.LoggingRules.Add(rule4);
      NLog.LogManager.Configuration = config;

      AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
    }

    /// <summary>
    /// Detaches the handler added by LoggingConfiguration and shuts NLog down, flushing and closing
    /// its targets. After this, Logger writes nothing until NLog is configured again.
    /// </summary>
    public void CloseAllLogins()
    {
      AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
      NLog.LogManager.Shutdown();
    }

    private void OnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
    {
      Exception exception = (Exception)unhandledExceptionEventArgs.ExceptionObject;
      // The ?. operator yields null when there is no inner exception, and string concatenation
      // treats that as empty text.
      Logger.Error("Exception " + exception.Message + " InnerException " + exception.InnerException?.ToString());
      throw exception;
    }



    private void InitUpdateMenu()
    {
    }
    /// <summary>
    /// The first call stores the designer caption. Later calls show the configured AppName only
    /// when the tool is on and the name is non-empty, and restore the stored caption otherwise.
    /// Visibility depends on On alone, so a tool that is on with an empty name shows the button
    /// under its original caption.
    /// </summary>
    public void InitExternApp()
    {
      if(myCadCamSoftwareSave.Length == 0)
      {
        myCadCamSoftwareSave = barButtonItemTFormCADDrawing.Caption;
      }
      if(myDocument.Settings.ExternTool.On && myDocument.Settings.ExternTool.AppName.Length > 0)
      {
        barButtonItemTFormCADDrawing.Caption = myDocument.Settings.ExternTool.AppName;

      }
      else
      {
        barButtonItemTFormCADDrawing.Caption = myCadCamSoftwareSave;
     
      }
      if(myDocument.Settings.ExternTool.On == false)
      {
        barButtonItemTFormCADDrawing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      }
      else
      {
        barButtonItemTFormCADDrawing.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
      }
    }
    /// <summary>
    /// The fileTyp argument is a DirectoryInfo.GetFiles search pattern such as "*.dll". A missing
    /// Cache folder does nothing. The first delete that throws ends the loop, leaves the remaining
    /// files in place and shows the message to the user.
    /// </summary>
    public void RemoveFilesInCache(string fileTyp)
    {
      try
      {
        if (Directory.Exists(myDocument.CurrentDirectory + @"\Cache\"))
        {
          DirectoryInfo dirInfo = new DirectoryInfo(myDocument.CurrentDirectory + @"\Cache\");
          foreach (FileInfo file in dirInfo.GetFiles(fileTyp))
          {
            file.Delete();
          }
        }
      }
      catch (Exception e)
      {

        ShowOK(e.Message, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }
    /// <summary>
    /// Resets the editor's rotate axis to None, then sets X or Y from the A-axis rotate flags,
    /// copying that axis's diameter. When A-axis rotation is off, Axis stays None and Diameter
    /// keeps its previous value.
    /// </summary>
    public void InitRotate()
    {
      myDocument.Settings.Editor.Rotate.Axis = (int)De.Selmerex.SMC5D.Basics.AxisNumber.None;
      if(myDocument.Settings.SMC.AxisA.Rotate.On == true && myDocument.Settings.SMC.AxisA.Rotate.XRotateAxis == true)
      {
        myDocument.Settings.Editor.Rotate.Axis = (int)De.Selmerex.SMC5D.Basics.AxisNumber.X;
        myDocument.Settings.Editor.Rotate.Diameter = (float)myDocument.Settings.SMC.AxisX.Rotate.Diameter;

      }
      else if(myDocument.Settings.SMC.AxisA.Rotate.On == true && myDocument.Settings.SMC.AxisA.Rotate.XRotateAxis == false)
      {
        myDocument.Settings.Editor.Rotate.Axis = (int)De.Selmerex.SMC5D.Basics.AxisNumber.Y;
        myDocument.Settings.Editor.Rotate.Diameter = (float)myDocument.Settings.SMC.AxisY.Rotate.Diameter;
      }
    }
    /// <summary>
    /// Insert is enabled only for a non-empty file type other than the NC filter string
    /// "*.nc;*.ncp".
    /// </summary>
    public void InitInsert()
    {
      if(this.Document.FileType != "*.nc;*.ncp" && this.Document.FileType.Length > 0)
      {
        barButtonItemTFormInsertFile.Enabled = true;

      }
      else
      {
        barButtonItemTFormInsertFile.Enabled = false;

      }
    }

    /// <summary>
    /// Cases are checked in order. First, an editor with no vectors and no drills, when aTrue is
    /// set, disables saving. Next, an NC file type disables saving. Otherwise the buttons take
    /// aTrue, except while a run is active with aTrue set, when they are left as they were. For
    /// example, SaveDlg(true) mid-run changes nothing, and SaveDlg(false) disables them. With no
    /// CncEditor, nothing changes.
    /// </summary>
    public void SaveDlg(bool aTrue)
    {
      if(myDocument.CncEditor != null)
      {

        if ((myDocument.CncEditor.GetVectors().List.Count == 0 && myDocument.CncEditor.GetDrills().List.Count == 0) && aTrue)
        {
          barButtonItemTFormSaveAs.Enabled = false;
          barButtonItemTFormTSave.Enabled = false;
          barButtonItemTFormSave.Enabled = false;
          barButtonItemTFormSave.Enabled = false;

        }
        else if (myDocument.FileType == "*.nc;*.ncp")
        {
          barButtonItemTFormSaveAs.Enabled = false;
          barButtonItemTFormTSave.Enabled = false;
          barButtonItemTFormSave.Enabled = false;
          barButtonItemTFormSave.Enabled = false;
        }
        else
        {
          if(myDocument.RunTime.IsRun() == false || aTrue == false)
          {
            barButtonItemTFormSaveAs.Enabled = aTrue;
            barButtonItemTFormTSave.Enabled = aTrue;
            barButtonItemTFormSave.Enabled = aTrue;
            barButtonItemTFormSave.Enabled = aTrue;
          }
        }
      }
    }
    #region System-Settings
    /// <summary>
    /// With null input, builds defaults: a reference sequence of Z, X, Y and an "XY" entry in the
    /// zero, measuring and park move sequences. It keeps the thread culture and copies it into the
    /// settings if it is one of the listed names, and otherwise switches the thread to the default
    /// CultureName. With real settings, DecimalAlwaysPoint selects InvariantCulture for number
    /// formatting, while the UI culture always follows CultureName.
    /// </summary>
    public GeneralSettings SetCulture(GeneralSettings aSettings)
    {
      if (aSettings == null)
      {
        ConfigLoaded = false;
        aSettings = new GeneralSettings();
        aSettings.SMC.RefSeq = new List<De.Selmerex.SMC5D.Basics.AxisNumber>()
        {
          De.Selmerex.SMC5D.Basics.AxisNumber.Z,
          De.Selmerex.SMC5D.Basics.AxisNumber.X,
          De.Selmerex.SMC5D.Basics.AxisNumber.Y
        };

        aSettings.Location.ZeroMoveAxisSequence.Add("XY");
        aSettings.Location.MeasuringMoveAxisSequence.Add("XY");
        aSettings.Location.ParkMoveAxisSequence.Add("XY");

        // These are exact, case-sensitive comparisons against the thread culture name.
        if (!System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(@"de-DE") &&
        !System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(@"pl-PL") &&
        !System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(@"nl-NL") &&
        !System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(@"fr-FR") &&
        !System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(@"pt-pt"))
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(aSettings.CultureName);
          System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(aSettings.CultureName);

        }
        else
        {
          aSettings.CultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
        }

      }
      else
      {
        ConfigLoaded = true;
        if (aSettings.DecimalAlwaysPoint == true)
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

        }
        else
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(aSettings.CultureName);
        }
        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(aSettings.CultureName);
      }

      return aSettings;
    }
    /// <summary>
    /// Off the UI thread, the update is queued with BeginInvoke and this returns before it runs. On
    /// the UI thread, it runs at once.
    /// </summary>
    public void SetProductName()
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new System.Action(() => SetProductNameInfo()));
      }
      else
      {
        SetProductNameInfo();
      }
    }
    /// <summary>
    /// Rebuilds the machine-settings tooltip, the machine and file captions, and the window title
    /// from the machine name, document path and macro text. For example, with machine name "M1", a
    /// path and no macro text, the title becomes the product name, then "- [ M1 ]", then "[ " +
    /// path + " ]". It also copies the name and path into MachInfo.
    /// </summary>
    private void SetProductNameInfo()
    {
      DevExpress.Utils.SuperToolTip superToolTipMachSetting1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      toolTipItem6.Text = "[F8] Machine settings";
      superToolTipMachSetting1.Items.Add(toolTipItem6);
      
      barButtonItemMachineSettings.SuperTip = superToolTipMachSetting1;

      String aProduct;
      if (myDocument.FullPath.Length > 0)
      {
        if(myDocument.Settings.SMC.Name.Length > 0)
        {
          barButtonItemMachineSettings.Caption = "[ " + myDocument.Settings.SMC.Name + " ]";
        }
        else
        {
          barButtonItemMachineSettings.Caption = "[ ? ]";
        }
        // The caption is the file name alone, preceded by a single space. The full path goes into
        // the tooltip instead.
        barButtonItemFileTitle.Caption = "" + " " + Path.GetFileName(myDocument.FullPath);

        DevExpress.Utils.SuperToolTip superToolTipFile = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem6File = new DevExpress.Utils.ToolTipItem();
        toolTipItem6File.Text = myDocument.FullPath;
        superToolTipFile.Items.Add(toolTipItem6File);
        barButtonItemFileTitle.SuperTip = superToolTipFile;
      }
      else
      {
        barButtonItemFileTitle.Caption = "";
        barButtonItemFileTitle.SuperTip = null;
        if (myDocument.Settings.SMC.Name.Length > 0)
        {
          barButtonItemMachineSettings.Caption = "[ " + myDocument.Settings.SMC.Name + " ]";
        }
        else
        {
          barButtonItemMachineSettings.Caption = "[ ? ]";
        }

      }
      // The macro text is appended to the machine caption here, and to the window title further
      // down.
      if (myDocument.MacroData.TextInfo.Length > 0)
      {
        barButtonItemMachineSettings.Caption += " - [ " + myDocument.MacroData.TextInfo + " ]";

      }
      if (myDocument.Settings.SMC.Name.Length == 0)
      {
        aProduct = C_norraRia.GetName(SoftwareVersion);
        
      }
      else
      {
        aProduct = C_norraRia.GetName(SoftwareVersion) + "- [ " + myDocument.Settings.SMC.Name + " ]";
        
      }
      MachInfo.MachineName = myDocument.Settings.SMC.Name;
      if (myDocument.FullPath.Length > 0)
      {
        aProduct = aProduct + "[ " + myDocument.FullPath + " ]";
      }
      MachInfo.FileName = myDocument.FullPath;
      if (myDocument.MacroData.TextInfo.Length > 0)
      {
        aProduct = aProduct + "[ " + myDocument.MacroData.TextInfo + " ]";

      }
      this.Text = aProduct;
    }
    /// <summary>
    /// Applies the relative and absolute status fonts from the settings to the status bars.
    /// </summary>
    private void InitStatusBars()
    {      
      StatusBarRCoordinatesFont(myDocument.Settings.RelStatusFont.FamilyName, myDocument.Settings.RelStatusFont.Size, myDocument.Settings.RelStatusFont.Bold, myDocument.Settings.RelStatusFont.FontColor);
      StatusBarACoordinatesFont(myDocument.Settings.AbsStatusFont.FamilyName, myDocument.Settings.AbsStatusFont.Size, myDocument.Settings.AbsStatusFont.Bold, myDocument.Settings.AbsStatusFont.FontColor);
    }
    /// <summary>
    /// The material panel uses the relative font settings, not a font of its own.
    /// </summary>
    public void SetFontsCoordinatesWindow()
    {
      coordinatesControlAbsCoordinates.SetFont(myDocument.Settings.AbsStatusFont.FamilyName, myDocument.Settings.AbsStatusFont.Size, myDocument.Settings.AbsStatusFont.Bold, myDocument.Settings.AbsStatusFont.FontColor);
      rCoordinatesControl.SetFont(myDocument.Settings.RelStatusFont.FamilyName, myDocument.Settings.RelStatusFont.Size, myDocument.Settings.RelStatusFont.Bold, myDocument.Settings.RelStatusFont.FontColor);
      materialCoordinatesControl.SetFont(myDocument.Settings.RelStatusFont.FamilyName, myDocument.Settings.RelStatusFont.Size, myDocument.Settings.RelStatusFont.Bold, myDocument.Settings.RelStatusFont.FontColor);
    }

    /// <summary>
    /// Uses app.svg from the configuration directory as the window icon when present, and hides the
    /// icon otherwise. It also sets the status timer interval to 110 ms and the unit and mode
    /// captions from resources.
    /// </summary>
    private void InitMenue()
    {
      InitAbsRelBars();
      if (System.IO.File.Exists(new C_norraRia().GetConfigDirectory(SubDir) + "\\app.svg"))
      {
        // FileMode.Open on the same path just checked; the using block closes the stream once the
        // image is loaded.
        using (FileStream svgFile = new FileStream(new C_norraRia().GetConfigDirectory(SubDir) + "\\app.svg", FileMode.Open))
        {
          base.IconOptions.SvgImage = DevExpress.Utils.Svg.SvgLoader.LoadFromStream(svgFile);
        }
        base.IconOptions.ShowIcon = true;
      }
      else
      {
        base.IconOptions.ShowIcon = false;
      }
      this.timerStatus.Interval = 110;

      barStaticItemTFormMM.Caption = myDocument.GetResourceString("norraRia_30");
      barStaticItemTFormABS.Caption = myDocument.GetResourceString("norraRia_32");

    }
    #endregion
    #region Radio-Button Relative Coordinates
    /// <summary>
    /// Axis buttons react to clicks. The edit handlers run on Leave, so a typed value is taken when
    /// focus leaves the field, not on each keystroke. Each call adds a further subscription.
    /// </summary>
    private void InitRCoordinates()
    {
      rCoordinatesControl.XButton.Click += XButtonOnClick;
      rCoordinatesControl.YButton.Click += YButtonOnClick;
      rCoordinatesControl.ZButton.Click += ZButtonOnClick;
      rCoordinatesControl.AButton.Click += AButtonOnClick;
      rCoordinatesControl.BButton.Click += BButtonOnClick;

      rCoordinatesControl.XEdit.Leave += XEditOnLeave;
      rCoordinatesControl.YEdit.Leave += YEditOnLeave;
      rCoordinatesControl.ZEdit.Leave += ZEditOnLeave;
      rCoordinatesControl.AEdit.Leave += AEditOnLeave;
      rCoordinatesControl.BEdit.Leave += BEditOnLeave;

    }
    /// <summary>
    /// Shares the axis button handlers with the relative panel. Its edit handlers are separate and
    /// are also attached to Leave, so they run when focus leaves the field.
    /// </summary>
    private void InitMaterialCoordinates()
    {
      materialCoordinatesControl.XButton.Click += XButtonOnClick;
      materialCoordinatesControl.YButton.Click += YButtonOnClick;
      materialCoordinatesControl.ZButton.Click += ZButtonOnClick;
      materialCoordinatesControl.AButton.Click += AButtonOnClick;
      materialCoordinatesControl.BButton.Click += BButtonOnClick;

      materialCoordinatesControl.XEdit.Leave += MaterialXEditOnEditValueChanged;
      materialCoordinatesControl.YEdit.Leave += MaterialYEditOnEditValueChanged;
      materialCoordinatesControl.ZEdit.Leave += MaterialZEditOnEditValueChanged;
      materialCoordinatesControl.AEdit.Leave += MaterialAEditOnEditValueChanged;
      materialCoordinatesControl.BEdit.Leave += MaterialBEditOnEditValueChanged;

    }
    #endregion
  }
}
