/*
 * Holds the state of the open drawing or G-code file together with the machine-side objects that
 * work on it: settings, the main and slave controller connectors, keypad and gamepad executors,
 * and scan, macro and pause data. Every load path (a given name, a recent-file index or the file
 * dialog) ends in Set, which points a FileSystemWatcher at the file and calls Create to build the
 * editor contents, units, tools, rotation, start position and toolbox sequence. Saving goes the
 * other way, with the private Set() gathering editor data into a Grf5Data for the writer. The
 * myActive flag is cleared while loading or saving so that FileChange ignores watcher
 * notifications caused meanwhile. Init must run before anything touches Connector, Dialog or the
 * slave connectors, and CreateInputDevices builds the keypad and gamepad objects separately.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Drawing;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Editor.Selector;

using De.Selmerex.Editor.Settings;
using De.Selmerex.Help;
using De.Selmerex.Grf5;
using De.Selmerex.SMC5D.Settings.Laser;

namespace De.Selmerex.NorraRia.Document
{
  /// <summary>
  /// Document object owned by a NorraRiaApp; it reaches the CNC editor, text editor and message
  /// boxes through that parent.
  /// </summary>
  public class NorraRiaDoc
  {
    /// <summary>
    /// Owning application; several members, such as UpdateMonitoringMinZ, read settings and the
    /// connector through myParent.Document instead of the fields directly.
    /// </summary>
    NorraRiaApp myParent;
    DevExpress.Utils.SvgImageCollection svgImageCollection;
    /// <summary>
    /// Stays null until Init, so Create, Load and Save need Init to have run first.
    /// </summary>
    De.Selmerex.NorraRia.Dialog.DialogUpdater myDialogUpdater;
    /// <summary>
    /// Created by Init, or lazily by InitCoordinates when Create runs without it.
    /// </summary>
    De.Selmerex.NorraRia.SMC5D.Positions.CoordinateAdmin myCoordinateAdmin = null;
    /// <summary>
    /// Supplies the title, theme, author and description that the private Set() writes into saved
    /// files.
    /// </summary>
    De.Selmerex.NorraRia.Settings.LastFileInfo myLastFileInfo = new De.Selmerex.NorraRia.Settings.LastFileInfo();
    
    /// <summary>
    /// Snapshot of the loaded file taken after a successful Set; FileChange compares its
    /// LastWriteTime with a fresh one, and while it is null watcher events cause no reload.
    /// </summary>
    FileInfo myFileInfo;
    /// <summary>
    /// Path, type and drill path start as empty strings; IsGrf45File calls Equals on the type, so a
    /// loaded reader's type replaces it and New resets it to empty.
    /// </summary>
    string myFullPath = "";
    string myFileType = "";    
    string myFullDrillPath = "";
    /// <summary>
    /// Configuration directory for the parent's sub directory; tool tables, the laser file and
    /// connector logs live under it.
    /// </summary>
    string myCurrentDirectory;
    /// <summary>
    /// Configuration directory obtained with an empty sub directory name.
    /// </summary>
    string myCurrentParentDirectory;

    /// <summary>
    /// Created in the constructor; FileSystemWatcherOnChanged asks it whether a run is in progress.
    /// </summary>
    De.Selmerex.NorraRia.SMC5D.RunTime myRunTime;
    /// <summary>
    /// These three stay null until CreateInputDevices runs.
    /// </summary>
    De.Selmerex.NorraRia.SMC5D.GamePad.GamePadExecutor myGamePadExecutor;
    De.Selmerex.NorraRia.SMC5D.Keypad.KeyExecutor myKeyExecutor;
    De.Selmerex.NorraRia.SMC5D.Keypad.KeyManager myKeyManager;
    De.Selmerex.NorraRia.Macro.MacroTypeManager myMacroTypeManager = new De.Selmerex.NorraRia.Macro.MacroTypeManager();
    De.Selmerex.NorraRia.SMC5D.Scan.ScanResultList myScanResultList = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResultList();
    /// <summary>
    /// Starts with the None value on all three of axes, device and corner.
    /// </summary>
    De.Selmerex.NorraRia.SMC5D.Scan.ScanResult myScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Axes.None, De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Device.None, De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Corner.None);
    List<De.Selmerex.NorraRia.SMC5D.Scan.ScanValue> myScanValueList = new List<De.Selmerex.NorraRia.SMC5D.Scan.ScanValue>();

    /// <summary>
    /// Replaced with a fresh instance by DelPause.
    /// </summary>
    PauseData myPause = new PauseData();
    De.Selmerex.NorraRia.Macro.Core.MacroData myMacroData = new De.Selmerex.NorraRia.Macro.Core.MacroData();

    De.Selmerex.NorraRia.Settings.GeneralSettings mySettings = new De.Selmerex.NorraRia.Settings.GeneralSettings();
    /// <summary>
    /// Main controller connection, created by Init; ConnectorEnable and UpdateMonitoringMinZ need
    /// it to exist.
    /// </summary>
    De.Selmerex.SMC5D.Basics.Connector myConnector;
    /// <summary>
    /// Filled only by CreateSlaveConnectors, in the same order as the slave entries in the
    /// settings, which ConnectorSlaveEnable relies on when it matches them by index.
    /// </summary>
    List<De.Selmerex.SMC5D.Basics.Connector> mySlaveConnectors = new List<De.Selmerex.SMC5D.Basics.Connector>();
    
    /// <summary>
    /// Set on each call of GetResourceString(string): true when the lookup did not throw.
    /// </summary>
    bool myIsResourceString;
    /// <summary>
    /// Null until LoadLaser is called.
    /// </summary>
    LaserListSettings myLaserListSettings;

    /// <summary>
    /// Gets its handler and filter in the constructor and its path and file name filter in Set.
    /// </summary>
    FileSystemWatcher myFileSystemWatcher = new FileSystemWatcher();
    /// <summary>
    /// Cleared while a load, insert or save runs and while FileChange works, so change
    /// notifications in that time do not start another reload.
    /// </summary>
    bool myActive = true;

    /// <summary>
    /// A null aSettings is replaced by default settings. The tool-number subscription keeps the
    /// minimum Z monitoring in step with the active tool.
    /// </summary>
    public NorraRiaDoc(NorraRiaApp aParent, DevExpress.Utils.SvgImageCollection aSvgImageCollection, De.Selmerex.NorraRia.Settings.GeneralSettings aSettings)
    {
      myParent = aParent;
      svgImageCollection = aSvgImageCollection;
      myCurrentDirectory = new C_norraRia().GetConfigDirectory(myParent.SubDir);
      myCurrentParentDirectory = new C_norraRia().GetConfigDirectory("");
      if (aSettings == null)
      {
        mySettings = new De.Selmerex.NorraRia.Settings.GeneralSettings();
      }
      else
      {
        mySettings = aSettings;
      }
      mySettings.Editor.OnActiveToolNumberChangedEventHandler += new EditorSettings.ActiveToolNumberEventHandler(EditorOnOnActiveToolNumberChangedEventHandler);
      myRunTime = new De.Selmerex.NorraRia.SMC5D.RunTime(myParent);
      // The change handler is attached only when automatic file loading is off; with it on, Set
      // still enables the watcher, but no handler reacts to its events.
      if (mySettings.AutoFileLoadSettings.On == false)
      {
        myFileSystemWatcher.Changed += FileSystemWatcherOnChanged;
        myFileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.LastAccess;
      }

      // Layouts are kept in a "layouts" folder under the configuration directory, and the copy to
      // restore is kept in its "_default" sub folder.
      mySettings.SMC5dSettings.LayoutSettings.LayoutDirectory = new C_norraRia().GetConfigDirectory(myParent.SubDir) + "\\layouts\\";
      mySettings.SMC5dSettings.LayoutSettings.LayoutRestoreDir = new C_norraRia().GetConfigDirectory(myParent.SubDir) + "\\layouts\\_default\\";
      mySettings.SMC5dSettings.LayoutSettings.LayoutCultureName = mySettings.CultureName;

    }

    public De.Selmerex.NorraRia.Settings.LastFileInfo Info
    {
      get
      {
        return myLastFileInfo;
      }
      set
      {
        myLastFileInfo = value;
      }
    }

    /// <summary>
    /// Builds G-code comment lines, each wrapped in parentheses: program name and version, the
    /// loaded file's name without directory, and today's date in year-month-day form. With no file
    /// loaded, FullPath is empty and the source line carries an empty name.
    /// </summary>
    public List<string> GetGCodeTitle()
    {
      List<string> titles = new List<string>();
      titles.Add("(G-Code generated with " + C_norraRia.GetName(myParent.SoftwareVersion) + C_norraRia.GetVersion() + ")");
      titles.Add("(Source file: " + Path.GetFileName(FullPath) + ")");
      titles.Add("(Date: " + DateTime.Now.ToString("yyyy-MM-dd") + ")");
      return titles;
    }

    /// <summary>
    /// Runs on the watcher's thread. Changes are ignored while the runtime reports a run, and
    /// raising is switched off while the change is handed on. Off the UI thread, FileChange is only
    /// queued with BeginInvoke, so raising is back on before it runs, and myActive guards against a
    /// second queued call.
    /// </summary>
    private void FileSystemWatcherOnChanged(object sender, FileSystemEventArgs fileSystemEventArgs)
    {
      if (myRunTime.IsRun() == false)
      {
        myFileSystemWatcher.EnableRaisingEvents = false;
        if (myParent.InvokeRequired == true)
        {
          myParent.BeginInvoke(new Action(FileChange), null);
        }
        else
        {
          FileChange();
        }
        myFileSystemWatcher.EnableRaisingEvents = true;
      }
    }

    /// <summary>
    /// Acts only on non-grf files that still exist, when no load is busy and after a file was
    /// loaded. Only a changed LastWriteTime counts: a notification from NotifyFilters.LastAccess
    /// alone leaves the time equal and does nothing. On a change, Reload asks the user with
    /// resource 38 before loading again.
    /// </summary>
    private void FileChange()
    {
      if ((IsGrf45File() == false) && (File.Exists(myFullPath) == true) && (myActive == true) && (myFileInfo != null))
      {
        myActive = false;
        FileInfo myNewFileInfo = new FileInfo(myFullPath);
        // Refresh makes the file attributes be read now rather than reused.
        myNewFileInfo.Refresh();
        if (myNewFileInfo.LastWriteTime.Equals(myFileInfo.LastWriteTime) == false)
        {
          // The new snapshot is stored before Reload, so declining the reload question does not
          // make the same change ask again.
          myFileInfo = myNewFileInfo;
          Reload("norraRia_38", 38);
        }
        myActive = true;
      }
    }

    public De.Selmerex.NorraRia.SMC5D.Scan.ScanResultList ScanResultList
    {
      get
      {
        return myScanResultList;
      }
      set
      {
        myScanResultList = value;
      }
    }

    public De.Selmerex.NorraRia.SMC5D.Scan.ScanResult ScanResult
    {
      get
      {
        return myScanResult;
      }
      set
      {
        myScanResult = value;
      }
    }

    public List<De.Selmerex.NorraRia.SMC5D.Scan.ScanValue> ScanValueList
    {
      get
      {
        return myScanValueList;
      }
      set
      {
        myScanValueList = value;
      }
    }

    public De.Selmerex.NorraRia.Macro.MacroTypeManager MacroTypeManager
    {
      get
      {
        return myMacroTypeManager;
      }
    }

    public string CurrentDirectory
    {
      get
      {
        return myCurrentDirectory;
      }
      protected set
      {
        myCurrentDirectory = value;
      }
    }

    public string CurrentParentDirectory
    {
      get
      {
        return myCurrentParentDirectory;
      }
      protected set
      {
        myCurrentParentDirectory = value;
      }
    }

    public PauseData Pause
    {
      get { return myPause; }
      set { myPause = value; }
    }

    public De.Selmerex.NorraRia.SMC5D.RunTime RunTime
    {
      get { return myRunTime; }
    }

    public De.Selmerex.NorraRia.SMC5D.GamePad.GamePadExecutor GamePadExecutor
    {
      get { return myGamePadExecutor; }
    }

    public De.Selmerex.NorraRia.SMC5D.Keypad.KeyExecutor KeyExecutor
    {
      get { return myKeyExecutor; }
    }

    public De.Selmerex.NorraRia.SMC5D.Keypad.KeyManager KeyManager
    {
      get { return myKeyManager; }
    }

    /// <summary>
    /// Kept inside the settings object, so replacing Settings also replaces the scan data seen
    /// here.
    /// </summary>
    public De.Selmerex.NorraRia.SMC5D.Scan.Area.ScanData ScanData
    {
      get
      {
        return mySettings.ScanData;
      }
      set
      {
        mySettings.ScanData = value;
      }
    }

    public De.Selmerex.NorraRia.Macro.Core.MacroData MacroData
    {
      get { return myMacroData; }
      set { myMacroData = value; }
    }

    /// <summary>
    /// Tests whether the active polygons' bounding box lies inside the scan area. Min and max are
    /// converted from file units to mm with the editor unit and XY factor. The area starts at the
    /// origin when fixed at zero, otherwise at the editor zero, shifted back by half the material
    /// size for centred material. Example: area 300 by 200 with zero at (10, 20) accepts X from 10
    /// to 310; a drawing max X of 320, or min X of 5, returns false. An empty list returns true.
    /// </summary>
    public bool IsDrawingInScanArea(PolygonList aList)
    {
      PolygonSize mySlotPoly = aList.GetMinMaxOffActivePolygonList();
      if (aList.List.Count == 0) return true;
      // Both corners go through the same conversion so that they are compared in mm against the
      // area settings.
      PointD mySlotMax = CncEditor.Calculation.GetPointFFromFileToMM(CncEditor.Settings.Unit, CncEditor.Settings.Factor.GetSelectedFactorXY(), (double)mySlotPoly.Max.X, (double)mySlotPoly.Max.Y);
      PointD mySlotMin = CncEditor.Calculation.GetPointFFromFileToMM(CncEditor.Settings.Unit, CncEditor.Settings.Factor.GetSelectedFactorXY(), (double)mySlotPoly.Min.X, (double)mySlotPoly.Min.Y);
      Position myZeroPoint = CncEditor.Edit.Positions.GetZero(); ;
      if (mySettings.Editor.ScanSettings.FixTheScanAreaAtZeroPointXY == true)
      {
        // Z is set too but plays no part in the test below; only X and Y are checked.
        myZeroPoint.X = 0;
        myZeroPoint.Y = 0;
        myZeroPoint.Z = 0;
      }
      else
      {
        if (mySettings.Editor.Material.Centre == true)
        { 
          myZeroPoint.X -= mySettings.Editor.Material.Size.X / 2;
          myZeroPoint.Y -= mySettings.Editor.Material.Size.Y / 2;
        }
      }
      // Boundary values count as inside: a max equal to zero plus area, or a min equal to zero,
      // passes.
      if ((mySettings.Editor.ScanSettings.AreaX + myZeroPoint.X) < mySlotMax.X || (mySettings.Editor.ScanSettings.AreaY + myZeroPoint.Y) < mySlotMax.Y || mySlotMin.X < myZeroPoint.X || mySlotMin.Y < myZeroPoint.Y)
      {
        return false;
      }
      return true;
    }

    public De.Selmerex.NorraRia.Dialog.DialogUpdater Dialog
    {
      get { return myDialogUpdater; }
    }

    public De.Selmerex.NorraRia.SMC5D.Positions.CoordinateAdmin CoordinateAdmin
    {
      get { return myCoordinateAdmin; }
      set { myCoordinateAdmin = value; }
    }

    /// <summary>
    /// Not stored here; each access reads the parent's editor.
    /// </summary>
    public De.Selmerex.Editor.CncEditor CncEditor
    {
      get { return myParent.CNCEditor; }
    }

    public string FullPath
    {
      set { myFullPath = value; }
      get { return myFullPath; }
    }

    public string FileType
    {
      set { myFileType = value; }
      get { return myFileType; }
    }

    public string FullDrillPath
    {
      set { myFullDrillPath = value; }
      get { return myFullDrillPath; }
    }

    /// <summary>
    /// The setter moves the tool-number subscription from the old settings to the new ones, so only
    /// the current settings trigger UpdateMonitoringMinZ. Removing with a new delegate works
    /// because delegates are compared by target and method.
    /// </summary>
    public De.Selmerex.NorraRia.Settings.GeneralSettings Settings
    {
      get
      {
        return mySettings;
      }
      set
      {
        if (mySettings != null) mySettings.Editor.OnActiveToolNumberChangedEventHandler -= new EditorSettings.ActiveToolNumberEventHandler(EditorOnOnActiveToolNumberChangedEventHandler);
        mySettings = value;
        mySettings.Editor.OnActiveToolNumberChangedEventHandler += new EditorSettings.ActiveToolNumberEventHandler(EditorOnOnActiveToolNumberChangedEventHandler);
      }
    }

    /// <summary>
    /// The new tool number itself is not used; the lowest Z is recalculated from the current zero.
    /// </summary>
    private void EditorOnOnActiveToolNumberChangedEventHandler(object source, int aTxx)
    {
      UpdateMonitoringMinZ();
    }

    /// <summary>
    /// Sets the secure Z on the connector and the minimum monitored position of axes A, B and C.
    /// With monitoring type 0 or an uncalibrated height sensor, the fixed MinZPos is used. With
    /// type 1 and a calibrated sensor, the zero's tool length plus HeightCorrection is used: tool
    /// length 12.5 and correction 0.5 give 13. Any other type with a calibrated sensor changes
    /// nothing.
    /// </summary>
    public void UpdateMonitoringMinZ()
    {
      if (mySettings.SMC5dSettings.MonitoringMinType == 0 || mySettings.HeightSensor.Calibrated == false)
      {
        myParent.Document.Connector.SetSecureZ(myParent.Document.Settings.SMC5dSettings.MinZPos);
        myParent.Document.Settings.SMC.AxisA.Monitoring.MinPos = myParent.Document.Settings.SMC5dSettings.MinZPos;
        myParent.Document.Settings.SMC.AxisB.Monitoring.MinPos = myParent.Document.Settings.SMC5dSettings.MinZPos;
        myParent.Document.Settings.SMC.AxisC.Monitoring.MinPos = myParent.Document.Settings.SMC5dSettings.MinZPos;
      }
      if (mySettings.SMC5dSettings.MonitoringMinType == 1 && mySettings.HeightSensor.Calibrated == true)
      {
        myParent.Document.Connector.SetSecureZ(myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength + (double)mySettings.SMC5dSettings.HeightCorrection);
        myParent.Document.Settings.SMC.AxisA.Monitoring.MinPos = myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength + (double)mySettings.SMC5dSettings.HeightCorrection;
        myParent.Document.Settings.SMC.AxisB.Monitoring.MinPos = myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength + (double)mySettings.SMC5dSettings.HeightCorrection;
        myParent.Document.Settings.SMC.AxisC.Monitoring.MinPos = myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength + (double)mySettings.SMC5dSettings.HeightCorrection;
      }
    }

    public De.Selmerex.SMC5D.Basics.Connector Connector
    {
      get { return myConnector; }
    }

    public List<De.Selmerex.SMC5D.Basics.Connector> SlaveConnectors
    {
      get { return mySlaveConnectors; }
      set { mySlaveConnectors = value; }
    }

    /// <summary>
    /// Returns the first slave whose SN occurs anywhere inside aSN, a substring match rather than
    /// equality, or null when none does.
    /// </summary>
    public De.Selmerex.SMC5D.Basics.Connector GetSlave(string aSN)
    {
      for (int i = 0; i < SlaveConnectors.Count;i++)
      {
        if (aSN.IndexOf(SlaveConnectors[i].SN) != -1)
        {
          return SlaveConnectors[i];
        }
      }
      return null;
    }


    /// <summary>
    /// Clears pause state in three places: the document's PauseData, the mill polygons of the
    /// radius list and the drills.
    /// </summary>
    public void DelPause()
    {
      myPause = new PauseData();
      CncEditor.Edit.Radius.GetMillPolygonList().DelPause();
      CncEditor.GetDrills().DelPause();
    }

    /// <summary>
    /// Order matters: the connector gets its SMC settings before it is enabled, and the slave list
    /// must be built before ConnectorSlaveEnable walks it. Logs go to the "log" folder under the
    /// configuration directory.
    /// </summary>
    public void Init(string[] aFreeSnList)
    {
      myDialogUpdater = new De.Selmerex.NorraRia.Dialog.DialogUpdater(this);
      myCoordinateAdmin = new De.Selmerex.NorraRia.SMC5D.Positions.CoordinateAdmin(myParent);
      myConnector = new De.Selmerex.SMC5D.Basics.Connector(CurrentDirectory + "\\log\\",aFreeSnList);
      myConnector.SMCSettings = mySettings.SMC;
      ConnectorEnable();
      CreateSlaveConnectors();
      ConnectorSlaveEnable();
    }

    /// <summary>
    /// Does nothing when already enabled. Otherwise, in order of priority: with several program
    /// instances, the serial number assigned to this instance and device; in slave mode with a
    /// 15-character master SN, that SN; else the connector's own default choice.
    /// </summary>
    public void ConnectorEnable()
    {
      if (myConnector.Enabled == true)
      {
        return;
      }
      if (De.Selmerex.SMC5D.Settings.InstancesManager.IsSingleInstance("\\Selmerex\\norraRia") == false)
      {
        myConnector.Enable(De.Selmerex.SMC5D.Settings.InstancesManager.GetSN("\\Selmerex\\norraRia", myParent.Device));
        return;
      }
      // A 15-character MasterSN together with On is the test for slave mode used throughout this
      // class.
      if (mySettings.SMC5dSettings.SlaveConnectorSettings.On == true && mySettings.SMC5dSettings.SlaveConnectorSettings.MasterSN.Length == 15)
      {
        myConnector.Enable(mySettings.SMC5dSettings.SlaveConnectorSettings.MasterSN);
        return;
      }
      myConnector.Enable();
    }

    /// <summary>
    /// Enables each disabled slave with the SN of the settings entry at the same index. The count
    /// check skips slaves that have no matching entry.
    /// </summary>
    public void ConnectorSlaveEnable()
    {
      if (mySettings.SMC5dSettings.SlaveConnectorSettings.On == true && mySettings.SMC5dSettings.SlaveConnectorSettings.MasterSN.Length == 15)
      {
        for (int i = 0; i < SlaveConnectors.Count; i++)
        {
          if (SlaveConnectors[i].Enabled == false)
          {
            if (mySettings.SMC5dSettings.SlaveConnectorSettings.SlaveConnectors.Count > i)
            {
              SlaveConnectors[i].Enable(mySettings.SMC5dSettings.SlaveConnectorSettings.SlaveConnectors[i].Sn);
            }
          }
        }
      }
    }

    /// <summary>
    /// Disables only enabled slaves and only in slave mode; outside slave mode the list is left as
    /// it is.
    /// </summary>
    public void ConnectorSlaveDisable()
    {
      if (mySettings.SMC5dSettings.SlaveConnectorSettings.On == true && mySettings.SMC5dSettings.SlaveConnectorSettings.MasterSN.Length == 15)
      {
        for (int i = 0; i < SlaveConnectors.Count; i++)
        {
          if (SlaveConnectors[i].Enabled == true)
          {
            SlaveConnectors[i].Disable();
          }
        }
      }
    }

    /// <summary>
    /// The list is always cleared first, so turning slave mode off leaves no slaves. Each slave
    /// gets its own log path built from its SN with '-' replaced by '_', for example "AB-12" gives
    /// a path ending in "AB_12".
    /// </summary>
    public void CreateSlaveConnectors()
    {
      SlaveConnectors.Clear();
      if (mySettings.SMC5dSettings.SlaveConnectorSettings.On == true && mySettings.SMC5dSettings.SlaveConnectorSettings.MasterSN.Length == 15)
      {
        foreach (var myNumber in mySettings.SMC5dSettings.SlaveConnectorSettings.SlaveConnectors)
        {
          SlaveConnectors.Add(new De.Selmerex.SMC5D.Basics.Connector(CurrentDirectory + "\\log\\\\" + myNumber.Sn.Replace('-','_')));
          // Each connector takes the SMC settings of its entry and is named after that entry.
          SlaveConnectors[SlaveConnectors.Count - 1].SMCSettings = myNumber.SMC;
          SlaveConnectors[SlaveConnectors.Count - 1].SMCSettings.Name = myNumber.Name;
        }
      }
    }

    /// <summary>
    /// The key manager is built once and kept, the key executor is rebuilt on every call, and the
    /// gamepad executor is built once but initialised again on every call. A failure in the gamepad
    /// part is shown as a message and not rethrown, so the keypad objects stay usable.
    /// </summary>
    public void CreateInputDevices()
    {
      if (myKeyManager == null) 
      {
        myKeyManager = new De.Selmerex.NorraRia.SMC5D.Keypad.KeyManager(this);
      }
      myKeyExecutor = new De.Selmerex.NorraRia.SMC5D.Keypad.KeyExecutor(myParent, svgImageCollection);
      try
      {
        if (myGamePadExecutor == null)
        { 
          myGamePadExecutor = new De.Selmerex.NorraRia.SMC5D.GamePad.GamePadExecutor(myParent);
        }
        myGamePadExecutor.Init();
      }
      catch(Exception e)
      {
        myParent.ShowOK("Error " + e.Message, System.Windows.Forms.MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Builds the editor from an opened reader. It returns false only when Data.Set rejects the
    /// reader, and then Set falls back to New. Units come before tools, and tools come before Check
    /// and CncEditor.Init, which starts the editor at the current absolute machine position.
    /// </summary>
    public bool Create(FileReader aFileReader, bool aViewUnitDialog, bool aTextLoad, bool aShowMessageToolsFromGrfFile)
    {
      InitCoordinates();
      Data myCreateTool = new Data(myParent, myDialogUpdater);
      if (myCreateTool.Set(aFileReader) == false) return false;
      if (aViewUnitDialog == true)
      {
        // With ResetFactor on, the factor type goes back to 0 before the unit is taken from the
        // file.
        if (myParent.Document.Settings.Editor.Factor.ResetFactor == true)
        {
          mySettings.Editor.Factor.Type = 0;
        }
        myCreateTool.SetUnit(myParent, aFileReader);
        if (mySettings.FileType.ViewUnitScalWindow == true)
        { 
          De.Selmerex.NorraRia.Creator.Settings.UnitSettings myUnitSettings = new De.Selmerex.NorraRia.Creator.Settings.UnitSettings(myParent);
          myUnitSettings.Show(false, false);
        }
      }
      else
      {
        myCreateTool.SetUnit(myParent, aFileReader);
      }
      LoadTools(aFileReader, aShowMessageToolsFromGrfFile);
      myParent.UpdateDrawNavigation();
      myCreateTool.Check(myParent, aFileReader, IsGrf45File());
      CncEditor.Init(new PointF3D((double)myCoordinateAdmin.GetAbsolutX(), (double)myCoordinateAdmin.GetAbsolutY(), (double)myCoordinateAdmin.GetAbsolutZ()));
      // The laser engraving area is reset to an empty box at the origin on every load.
      CncEditor.Settings.LaserEngravingArea.Min = new PointF(0, 0);
      CncEditor.Settings.LaserEngravingArea.Max = new PointF(0, 0);

      if (mySettings.SMC.LaserOn == true)
      {
        // Laser data is read from lasersettings.xml in the configuration directory only when the
        // SMC settings have the laser on.
        CncEditor.View.LoadLaser(CurrentDirectory + "\\lasersettings.xml");
      }
      else
      {
        CncEditor.View.UnloadLaser();
      }
      // The steps below apply only to loaded files that are not grf4, grf5 or grf8.
      if (myFileType.Length > 0 && IsGrf45File() == false)
      {
        // Rotation after load happens only when enabled and the angle is not zero.
        if (mySettings.Drawing.RotateInGradesAfterLoad.On == true && mySettings.Drawing.RotateInGradesAfterLoad.Degrees != 0)
        {
          bool myAllow = true;
          // For G-code files the user is asked once; the answer is stored in AllowTurningMirror,
          // so after a yes later loads rotate without asking.
          if (FileType == "*.nc;*.ncp" && mySettings.Drawing.AllowTurningMirror == false)
          {
            De.Selmerex.NorraRia.Dialog.Messages.DlgMessageBoxAllowEditGCode myDlg = new De.Selmerex.NorraRia.Dialog.Messages.DlgMessageBoxAllowEditGCode(myParent);
            myDlg.ShowDialog(myParent);
            mySettings.Drawing.AllowTurningMirror = myDlg.AllowEditGCode;
            myAllow = mySettings.Drawing.AllowTurningMirror;
          }
          if (myAllow == true)
          {
            bool myTurningAtPosition = true;
            // A negative angle rotates with the position flag false instead of about the position.
            if (mySettings.Drawing.RotateInGradesAfterLoad.Degrees < 0)
            {
              myTurningAtPosition = false;
            }
            CncEditor.Edit.Rotate.RotateAll((float)mySettings.Drawing.RotateInGradesAfterLoad.Degrees, myTurningAtPosition, null);
            // The undo history is cleared, so the rotation after load cannot be undone as an edit.
            CncEditor.Edit.Undo.Clear();
          }
        }
        // Inside this branch the file is never a grf file, so this block runs on every load that
        // reaches it.
        if (mySettings.Drawing.SetToOriginalPositionAfterLoad == false || IsGrf45File() == false)
        {
          // When the open dialog is enabled, its choices are written back to the settings, with
          // SetToZeroPoint kept as the inverse of ToOriginal, before StartPosition places the
          // drawing.
          if (CncEditor.Settings.View.Eltetix.ShowEltetixOpenDlg == true)
          {
            De.Selmerex.NorraRia.Dialog.Settings.Options.DlgEltetixOpenFile myDlg = new De.Selmerex.NorraRia.Dialog.Settings.Options.DlgEltetixOpenFile(myParent);
            myDlg.ToOriginal = Settings.Drawing.SetToOriginalPositionAfterLoad;
            myDlg.ToOriginal = !Settings.Drawing.SetToZeroPoint;
            myDlg.ToOriginalRight = Settings.Drawing.SetLeftXOfZeroPoint;
            myDlg.ShowDialog(myParent);
            Settings.Drawing.SetToOriginalPositionAfterLoad = myDlg.ToOriginal;
            Settings.Drawing.SetToZeroPoint = !myDlg.ToOriginal;
            Settings.Drawing.SetLeftXOfZeroPoint = myDlg.ToOriginalRight;
          }
          StartPosition myStartPosition = new StartPosition(this);
          myStartPosition.Set();
        }
        // The toolbox sequence is applied to every non-grf type except G-code.
        if (FileType != "*.nc;*.ncp")
        {
          SequenceFromToolbox mySequence = new SequenceFromToolbox(this);
          mySequence.Set();
        }
      }
      // Hooks the editor's selection mode event to SelectDialog.
      InitMessages();
      if (aTextLoad == true)
      {
        myParent.LoadTextToSyntaxEditor();
      }
      // With radius-compensated G41 or G42 tools the 3D update is skipped here; Set then opens the
      // RadiusCorrection window.
      if(myParent.CNCEditor.GetVectors().G41G42Tools.Count == 0) myParent.Update3DViewAndPositions();
      myParent.EnableDialogs(true);
      GC.Collect();
      myParent.CNCEditor.View.Draw(Editor.View.Drawing.All);
      return true;
    }

    private void InitMessages()
    {
      CncEditor.Edit.SelectorRectPreparer.OnSelectedModus += new SelectorRectPreparer.SelectedModusEvent(Selector_OnSelectedModus);
    }

    /// <summary>
    /// Loads the tool tables from the configuration directory into the editor. For grf files with
    /// aShowMessageToolsFromGrfFile set, it returns early, leaving the editor's tool lists as they
    /// are, when the message setting is off or the user answers yes to question 90. Otherwise
    /// vectortools.xml and drilltools.xml are read and, when configured, all tools are activated.
    /// </summary>
    public void LoadTools(FileReader aFileReader, bool aShowMessageToolsFromGrfFile)
    {
      if(aShowMessageToolsFromGrfFile == true && IsGrf45File() == true)
      {
        if(mySettings.FileType.ShowMessageToolsFromGrfFile == false)
        {
          return;
        }
        if(myParent.ShowYesNo("norraRia_90", 90, "'" + System.IO.Path.GetFileName(myFullPath) + "'", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1 ) == true)
        {
          return;
        }
      }
      De.Selmerex.NorraRia.Creator.Settings.ToolSettings myToolSettings = new De.Selmerex.NorraRia.Creator.Settings.ToolSettings(myParent);
      De.Selmerex.Utility.CNC.ToolList myVectorToolList = myToolSettings.Load(CurrentDirectory + "\\vectortools.xml");
      if (myParent.Document.Settings.Toolbox.ResetToolStatusToDefaultAfterReboot == true)
      {
        myVectorToolList.ActiveAllTools();
      }
      CncEditor.GetDrills().Tools = myToolSettings.Load(CurrentDirectory + "\\drilltools.xml");
      if (myParent.Document.Settings.Toolbox.ResetToolStatusToDefaultAfterReboot == true)
      {
        CncEditor.GetDrills().Tools.ActiveAllTools();
      }
      // For G-code, the diameters of the tool numbers in TxxListWithD are taken from the file,
      // indexed by tool number. The vector list is assigned to the editor only after this copy.
      if (myFileType == "*.nc;*.ncp" && aFileReader != null)
      {
        foreach (byte myToolNumber in mySettings.FileType.DinProperties.TxxListWithD)
        {
          myVectorToolList.List[myToolNumber].Diameter = aFileReader.Vectors.Tools.List[myToolNumber].Diameter;
        }
      }
      CncEditor.GetVectors().Tools = myVectorToolList;
    }

    /// <summary>
    /// The zero position is written into the DIN settings before the reader is built, because the
    /// reader is given those same FileType settings. A FileException is reported and turns into
    /// false. Other exceptions pass on, but finally always clears the busy state.
    /// </summary>
    public bool Load(String aFileName,String aType, bool aViewUnitDialog, bool aTextLoad, bool aShowMessageToolsFromGrfFile)
    {
      myActive = false;
      SetStartPositionForGCodes();
      FileReader myFileReader = new FileReader(myParent, mySettings.FileType, myParent.CNCEditor.GetVectors().Tools, CurrentDirectory + C_norraRia.GetTempFile(), true, true);
      myFileReader.Reload = true;
      bool result = false;
      try
      {
        myFileReader.Open(myParent, myParent.Document.GetHelpSettings("Options.htm"), aFileName, aType, C_norraRia.GetName(myParent.SoftwareVersion));
        Set(myFileReader, aViewUnitDialog, aTextLoad, aShowMessageToolsFromGrfFile);
        result = true;
      }
      catch (FileException e)
      {
        SetFileException(myFileReader, e);
        result = false;
      }
      finally
      {
        myActive = true;
      }
      return result;
    }

    /// <summary>
    /// With a zero in use, the editor zero is converted from mm to file coordinates for X, Y, Z, A
    /// and B; otherwise all five are set to 0.
    /// </summary>
    public void SetStartPositionForGCodes()
    {
      if (CncEditor.Edit.Positions.IsZeroUsed() == true)
      {
        Position myZeroPos = CncEditor.Edit.Positions.GetZero();
        PointD5D myPoint5D = CncEditor.Calculation.GetPointFromMMToFile(1, myZeroPos.X, myZeroPos.Y, myZeroPos.Z, myZeroPos.A, myZeroPos.B);
        mySettings.FileType.DinProperties.ZeroPosition.X = myPoint5D.X;
        mySettings.FileType.DinProperties.ZeroPosition.Y = myPoint5D.Y;
        mySettings.FileType.DinProperties.ZeroPosition.Z = myPoint5D.Z;
        mySettings.FileType.DinProperties.ZeroPosition.A = myPoint5D.A;
        mySettings.FileType.DinProperties.ZeroPosition.B = myPoint5D.B;
      }
      else
      {
        mySettings.FileType.DinProperties.ZeroPosition.X = 0;
        mySettings.FileType.DinProperties.ZeroPosition.Y = 0;
        mySettings.FileType.DinProperties.ZeroPosition.Z = 0;
        mySettings.FileType.DinProperties.ZeroPosition.A = 0;
        mySettings.FileType.DinProperties.ZeroPosition.B = 0;
      }
    }

    /// <summary>
    /// Returns false for a missing file without a message. Otherwise it loads with type "*.*", the
    /// unit dialog and text loading on.
    /// </summary>
    public bool Load(String aFileName, bool aShowMessageToolsFromGrfFile)
    {
      if (File.Exists(aFileName) == false) return false;
      return Load(aFileName, "*.*", true, true, aShowMessageToolsFromGrfFile);
    }

    /// <summary>
    /// Loads entry aNumber of the recent-file list. The Premium and Core editions get the licensing
    /// message for DXF entries. A missing file is reported with message 6, removed from the list,
    /// and the recent-file menu is refreshed.
    /// </summary>
    public bool Load(int aNumber, bool aShowMessageToolsFromGrfFile)
    {
      De.Selmerex.NorraRia.Settings.LastFileInfo aInfo = mySettings.LastFile[aNumber];
      if (File.Exists(aInfo.FullPath) == true)
      {
        if(myParent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Premium || myParent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Core)
        {
          if(aInfo.FileType == "*.dxf")
          { 
            myParent.ShowLicensingMessage();
            return false;
          }
        }
        return Load(aInfo.FullPath, aInfo.FileType, true, true, aShowMessageToolsFromGrfFile);
      }
      myParent.ShowOK("norraRia_6", 6, aInfo.FullPath, System.Windows.Forms.MessageBoxIcon.Exclamation);
      mySettings.LastFile.RemoveAt(aNumber);
      myDialogUpdater.UpdateLastFiles(myParent);
      return false;
    }

    /// <summary>
    /// Loads through the file dialog. The loop repeats while SetFileException returns anything but
    /// No: a yes to the retry question, or OK after a status 1 or 2 message, opens the dialog
    /// again. Cancelling the dialog ends the loop with false.
    /// </summary>
    public bool Load(bool aShowMessageToolsFromGrfFile)
    {
      bool myResult = false;
      System.Windows.Forms.DialogResult myDlgResult;
      FileChoice myActFile = new FileChoice(myParent, true);
      do
      {
        myDlgResult = System.Windows.Forms.DialogResult.No;
        myActive = false;
        try
        {
          SetStartPositionForGCodes();
          if (myActFile.Open(C_norraRia.GetName(myParent.SoftwareVersion), svgImageCollection[1]) == true) 
          {
            Set(myActFile.FileReader, true, true, aShowMessageToolsFromGrfFile);
            myResult = true;
          }
        }
        catch (FileException e)
        {
          myDlgResult = SetFileException(myActFile.FileReader, e);
          myResult = false;
        }
        finally
        {
          myActive = true;
        }
      }
      while (myDlgResult != System.Windows.Forms.DialogResult.No);
      return myResult;
    }

    /// <summary>
    /// While the text editor is saving, the file is loaded again without asking and without loading
    /// its text back into the editor. Otherwise the user is asked with the given resource and value
    /// id.
    /// </summary>
    public void Reload(string aResource, int aValueId)
    {
      if (myParent.IsTextEditorVisible == true && myParent.TextEditor.IsSaving == true)
      {
        Load(myFullPath, myFileType, true, false, true);
      }
      else
      {
        if (myParent.ShowYesNo(aResource, aValueId, myFullPath, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == true)
        {
          Load(myFullPath, myFileType, true, true, true);
        }
      }  
    }

    public void Reload()
    {
      Load(myFullPath, myFileType, true, true, true);
    }

    /// <summary>
    /// Reloads without the unit dialog.
    /// </summary>
    public void Reload(bool aTextLoad)
    {
      Load(myFullPath, myFileType, false, aTextLoad, true);
    }

    /// <summary>
    /// Adds another file to the current drawing. The chooser is given the current drawing's
    /// dimension, and it uses the same retry loop as Load(bool). Check is passed false for the grf
    /// flag whatever the inserted file is.
    /// </summary>
    public void Insert()
    {
      System.Windows.Forms.DialogResult myDlgResult;
      FileChoice myActFile = new FileChoice(myParent, myParent.CNCEditor.GetVectors().GetDimension(), false);
      do
      {
        myDlgResult = System.Windows.Forms.DialogResult.No;
        myActive = false;
        try
        {
          if (myActFile.Open(C_norraRia.GetName(myParent.SoftwareVersion), svgImageCollection[1]) == true) 
          {
            Data myCreateTool = new Data(myParent, myDialogUpdater);
            myCreateTool.Insert(myParent, myActFile.FileReader, myActFile.FileReader.Unit, myActFile.FileReader.PropertiesShowed);
            myCreateTool.Check(myParent, myActFile.FileReader, false);
          }
        }
        catch (FileException e)
        {
          myDlgResult = SetFileException(myActFile.FileReader, e);
        }
        finally
        {
          myActive = true;
        }
      }
      while (myDlgResult != System.Windows.Forms.DialogResult.No);
    }

    /// <summary>
    /// Status 1 and 2 only show a message and return OK. Any other status asks whether to try
    /// again, with No as the default button, and returns Yes or No to drive the callers' retry
    /// loops.
    /// </summary>
    private System.Windows.Forms.DialogResult SetFileException(FileReader aFileReader, FileException aEx)
    {
      switch (aEx.Status)
      {
        case 1:
          myParent.ShowOK("norraRia_17", 17, aFileReader.FileName,System.Windows.Forms.MessageBoxIcon.Information);
          break;
        case 2:
          myParent.ShowOK("norraRia_15", 15, new string[2] { aFileReader.FileName, aEx.Message }, System.Windows.Forms.MessageBoxIcon.Information);
          break;
        default:
          if(myParent.ShowYesNo("norraRia_5", 5, aFileReader.FileName, "\n\r" + GetResourceString("norraRia_61"), System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == true)
          { 
            return System.Windows.Forms.DialogResult.Yes;
          }
          else
          {
            return System.Windows.Forms.DialogResult.No;
          }
      }
      return System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// The Premium and Core editions cannot save. Only an open grf8 file with a non-empty path is
    /// written in place; every other case goes to SaveAs. After a successful write, Data.Set takes
    /// over the writer's file information.
    /// </summary>
    public void Save(String aFullPath)
    {
      if(myParent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Premium || myParent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Core)
      {
        myParent.ShowLicensingMessage();
        return;
      }
      if (myFileType.Equals("*.grf8") == true)
      {
        if (aFullPath.Length > 0)
        {
          FileWriter myFileWriter = new FileWriter();
          myActive = false;
          try
          {
            if (myFileWriter.Save(myParent, aFullPath, C_norraRia.GetName(myParent.SoftwareVersion), Set()) == true)
            {
              Data myCreateTool = new Data(myParent, myDialogUpdater);
              myCreateTool.Set(myFileWriter);
            }
          }
          catch (FileException e)
          {
            SetFileException(myFileWriter, e);
          }
          finally
          {
            myActive = true;
          }
          return;
        }
      }
      SaveAs();
    }
    /// <summary>
    /// Saves through the file dialog; on success the recent-file list and the product name in the
    /// title are updated.
    /// </summary>
    public void SaveAs()
    {
      if(myParent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Premium || myParent.SoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Core)
      {
        myParent.ShowLicensingMessage();
        return;
      }
      myActive = false;
      FileChoice myActFile = new FileChoice(myParent, true);
      try
      {

        if (myActFile.Save(C_norraRia.GetName(myParent.SoftwareVersion), Set()) == true)
        {
          Data myCreateTool = new Data(myParent, myDialogUpdater);
          myCreateTool.Set(myActFile.FileWriter);
          myDialogUpdater.UpdateLastFiles(myParent);
          myParent.SetProductName();
        }
      }
      catch (FileException e)
      {
        SetFileException(myActFile.FileWriter, e);
      }
      finally
      {
        myActive = true;
      }
    }       
    /// <summary>
    /// Every write failure is shown with message 19, the file name and the exception text.
    /// </summary>
    private void SetFileException(FileWriter aFileWriter, FileException aEx)
    {
      myParent.ShowOK("norraRia_19", 19, new string[2] { aFileWriter.FileName, aEx.Message }, System.Windows.Forms.MessageBoxIcon.Information);
    }

    /// <summary>
    /// Records path and type and points the watcher at the file's folder and name before building
    /// the editor. On failure, New clears the paths and switches the watcher off. On success, the
    /// FileInfo snapshot gives FileChange its reference time, and after-load plugins start.
    /// </summary>
    public void Set(FileReader aFileReader, bool aViewUnitDialog, bool aTextLoad, bool aShowMessageToolsFromGrfFile)
    {
      myActive = false;
      myFullPath = aFileReader.FileName;
      myFileType = aFileReader.FileType;
      myParent.Logger.Info("OpenFile: " + aFileReader.FileName);
      myFileSystemWatcher.Path = System.IO.Path.GetDirectoryName(aFileReader.FileName);
      myFileSystemWatcher.Filter = System.IO.Path.GetFileName(aFileReader.FileName);
      myFileSystemWatcher.EnableRaisingEvents = true;
      if (Create(aFileReader, aViewUnitDialog, aTextLoad, aShowMessageToolsFromGrfFile) == false)
      {
        New();
        return;
      }
      myFileInfo = new FileInfo(myFullPath);
      myFileInfo.Refresh();
      myDialogUpdater.UpdateLastFiles(myParent);
      myActive = true;
      myParent.StartAllPlugins(De.Selmerex.NorraRia.Settings.PluginStart.PluginAutoStart.AfterFileLoad);
      if (CncEditor.GetVectors().G41G42Tools.Count > 0)
      {
        De.Selmerex.NorraRia.Creator.Edit.RadiusCorrection myRadiusCorrection = new De.Selmerex.NorraRia.Creator.Edit.RadiusCorrection(myParent);
        myRadiusCorrection.Show(false);
      }
    }

    /// <summary>
    /// Gathers the editor state into a new Grf5Data for writing: the zero material position on six
    /// axes and its name, drills, vectors, radius correction, unit and factor, material data,
    /// document metadata from myLastFileInfo, and today's day, month and year.
    /// </summary>
    private De.Selmerex.Grf5.Grf5Data Set()
    {
        De.Selmerex.Grf5.Grf5Data mySetData = new Grf5Data();
        mySetData.Zero = new PointD6D(CncEditor.Edit.Positions.GetZeroMaterial().X, CncEditor.Edit.Positions.GetZeroMaterial().Y, CncEditor.Edit.Positions.GetZeroMaterial().Z, CncEditor.Edit.Positions.GetZeroMaterial().A, CncEditor.Edit.Positions.GetZeroMaterial().B, CncEditor.Edit.Positions.GetZeroMaterial().C);
        mySetData.ZeroName = CncEditor.Edit.Positions.GetZeroMaterial().Text;
        mySetData.Drills = CncEditor.GetDrills();
        mySetData.Vectors = CncEditor.GetVectors();
        mySetData.RadiusCorrection = CncEditor.GetRadius();
        mySetData.Unit = mySettings.Editor.Unit;
        mySetData.Factor = mySettings.Editor.Factor.GetSelectedFactor();
        mySetData.FactorType = mySettings.Editor.Factor.Type;
        mySetData.MaterialColor = CncEditor.Settings.Material.Color;
        mySetData.MaterialSize = CncEditor.Settings.Material.Size;
        mySetData.MaterialOffset = CncEditor.Settings.MaterialOffset;
        mySetData.MaterialName = CncEditor.Settings.Material.Name;
        mySetData.DocumentTitle = myLastFileInfo.Title;
        mySetData.DocumentTheme = myLastFileInfo.Theme;
        mySetData.DocumentAuthor = myLastFileInfo.Author;
        mySetData.DocumentDescription = myLastFileInfo.Description;

        DateTime myDateTime = DateTime.Now;
        mySetData.Day = myDateTime.Day;
        mySetData.Month = myDateTime.Month;
      mySetData.Year = myDateTime.Year;
        return mySetData;
    }

    /// <summary>
    /// Opens the file with the program the system associates with it; grf files and missing files
    /// are skipped.
    /// </summary>
    public void StartExternEditor()
    {
      if (IsGrf45File() == false && File.Exists(myFullPath))
      {
        System.Diagnostics.Process.Start(myFullPath);
      }
    }

    /// <summary>
    /// Replaces the drills with an empty 2D list, restarts the editor at the current absolute
    /// machine position and redraws everything.
    /// </summary>
    public void RemoveDrills()
    {
      if (CncEditor.GetDrills() != null)
      {
        CncEditor.SetDrills(new PolygonList(Dimension.Level2D));
        PointF3D myPoint = new PointF3D((double)myCoordinateAdmin.GetAbsolutX(), (double)myCoordinateAdmin.GetAbsolutY(), (double)myCoordinateAdmin.GetAbsolutZ());
        CncEditor.Init(myPoint);
        CncEditor.View.Draw(Editor.View.Drawing.All);
      }
    }

    /// <summary>
    /// True for the grf4, grf5 and grf8 types only.
    /// </summary>
    public bool IsGrf45File()
    {
      if(myFileType.Equals("*.grf8") == true || myFileType.Equals("*.grf4") == true || myFileType.Equals("*.grf5") == true)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// True only for G-code files with at least one zero position set by G54 to G59 work offset
    /// commands.
    /// </summary>
    public bool IsG54G59inUsing()
    {
      if (FileType == "*.nc;*.ncp")
      {
        if (CncEditor.Edit.Positions.GetZeroPositionsWithG54G59Commands(myParent.Document.Settings.HeightSensor.Calibrated).Count > 0)
        {
          return true;
        }
      }
      return false;
    }
    

    /// <summary>
    /// The help file name carries the culture, for example "help.de-DE.chm" next to the executable.
    /// An IOException is reported with message 6 and the path.
    /// </summary>
    public void ShowHelp(string aTopicId, System.Windows.Forms.Control aControl)
    {
      string myCHMFile = System.Windows.Forms.Application.StartupPath + "\\help." + mySettings.CultureName + ".chm";
      try
      {
        new CHM().Show(myCHMFile, aTopicId, aControl);
      }
      catch (System.IO.IOException)
      {
        myParent.ShowOK("norraRia_6", 6, myCHMFile, System.Windows.Forms.MessageBoxIcon.Exclamation);
      }
    }

    public HelpSettings GetHelpSettings(string aTopicId)
    {
      return new HelpSettings(System.Windows.Forms.Application.StartupPath + "\\help." + mySettings.CultureName + ".chm", aTopicId);
    }

    public bool IsResourceString 
    {
      get
      {
        return myIsResourceString;
      }
    }

    /// <summary>
    /// With aRelativ the point is shifted by the absolute machine position first. X and Y must pass
    /// the editor's area check, and Z must lie from 0 to the Z axis length inclusive. Example: with
    /// a Z length of 100, a relative Z of -5 at absolute Z 10 gives 5, which passes.
    /// </summary>
    public bool IsAtArea(double aX, double aY, double aZ, bool aRelativ)
    {
      PointD myRelPoint = new PointD(aX, aY);
      if(aRelativ == true)
      {
        myRelPoint.X += myCoordinateAdmin.GetAbsolutX();
        myRelPoint.Y += myCoordinateAdmin.GetAbsolutY();
        aZ += myCoordinateAdmin.GetAbsolutZ();
      }
      if (CncEditor.Edit.AreaControl.IsPointMMInArea(myRelPoint) == false) return false;
      if (mySettings.Editor.AxisLength.Z < aZ || aZ < 0) return false;
      return true;
    }

    /// <summary>
    /// Resets to an empty document: no path or type, cleared text and CNC editor, reset 3D view,
    /// and no file watching.
    /// </summary>
    public void New()
    { 
      FullPath = "";
      FullDrillPath = "";
      FileType = "";
      myParent.SetProductName();
      myParent.TextEditor.TextControl.New();
      myParent.CNCEditor.Clear();
      myParent.CNCEditor.View.Redraw();
      myParent.SaveDlg(false);
      myParent.Reset3DView();
      myFileSystemWatcher.EnableRaisingEvents = false;
      myParent.UpdateDrawNavigation();
    }

    /// <summary>
    /// Writes the two tool tables to the same file names that LoadTools reads, so a later load
    /// picks them up.
    /// </summary>
    public void SaveTools()
    {
      De.Selmerex.NorraRia.Creator.Settings.ToolSettings myToolSettings = new De.Selmerex.NorraRia.Creator.Settings.ToolSettings(myParent);
      myToolSettings.Save(CurrentDirectory + "\\vectortools.xml", myParent.Document.CncEditor.GetVectors().Tools);
      myToolSettings.Save(CurrentDirectory + "\\drilltools.xml", myParent.Document.CncEditor.GetDrills().Tools);
    }

    public void SaveTools(string aDirectory)
    {
      De.Selmerex.NorraRia.Creator.Settings.ToolSettings myToolSettings = new De.Selmerex.NorraRia.Creator.Settings.ToolSettings(myParent);
      myToolSettings.Save(aDirectory + "\\vectortools.xml", myParent.Document.CncEditor.GetVectors().Tools);
      myToolSettings.Save(aDirectory + "\\drilltools.xml", myParent.Document.CncEditor.GetDrills().Tools);
    }

    private void InitCoordinates()
    {
      if(myCoordinateAdmin == null)myCoordinateAdmin = new De.Selmerex.NorraRia.SMC5D.Positions.CoordinateAdmin(myParent);
    }

   public void LoadLaser(string aFile)
   {
      myLaserListSettings = LaserListSettings.Load(aFile);
   }

   public LaserListSettings LaserListSettings
   {
      get
      {
         return myLaserListSettings;
      }
   }

   /// <summary>
   /// On any exception, such as an unknown culture name, it returns an error text and sets
   /// IsResourceString false. A missing name returns null while the flag still becomes true.
   /// </summary>
   public string GetResourceString(string aName)
    {
      ResourceManager myResStrings; 
      try
      {
        myResStrings= new ResourceManager("De.Selmerex.NorraRia.WinFormStrings", typeof(NorraRiaApp).Assembly);
        myIsResourceString = true;
        string myString = myResStrings.GetString(aName, new CultureInfo(mySettings.CultureName));
        return myString;
      }
      catch
      {
        myIsResourceString = false;
        return "Resource error, string " + aName + " not found!";
      }
    }
    /// <summary>
    /// Unlike GetResourceString(string), exceptions are not caught here.
    /// </summary>
    public System.Drawing.Icon GetResourceIcon(string aName)
    {
      ResourceManager myResStrings = new ResourceManager("De.Selmerex.NorraRia.WinFormStrings", typeof(NorraRiaApp).Assembly);
      System.Drawing.Icon myIcon = (System.Drawing.Icon)myResStrings.GetObject(aName, new CultureInfo(mySettings.CultureName));
      return myIcon;
    }
    /// <summary>
    /// A null lookup is replaced by a text naming the key and the culture's display name.
    /// </summary>
    public string GetResourceString(string aName, CultureInfo aCulture)
    {
      ResourceManager myResStrings = new ResourceManager("De.Selmerex.NorraRia.WinFormStrings", typeof(NorraRiaApp).Assembly);
      string s = myResStrings.GetString(aName, aCulture);
      if (s == null)  s = "String " + aName + "," + aCulture.DisplayName + " not found!";
      return s;
    }

    private void Selector_OnSelectedModus(object source, SelectedEventArgs e)
    {
      myParent.SelectDialog(e.SelectModus);
    }
  }
}
