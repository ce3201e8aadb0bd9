/*
 * Holds the application's settings as one object graph: nearly every group sits in a private field
 * with its own default instance, behind a get/set property that only reads or replaces that field,
 * with no validation or change notice. The System.Xml.Serialization attributes on the lists suit
 * XmlSerializer. That serializer runs the public parameterless constructor first and then assigns
 * each element it finds, so anything missing from the input keeps the defaults set here. The
 * constructor copies the default editor axis lengths into the SMC axis settings, and nothing in
 * the class repeats that step later. GetSkinStyle is the only member with logic; it maps
 * SkinStyleIndex to a skin name.
 */
using De.Selmerex.Autoload;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings.InfoCenter;
using De.Selmerex.NorraRia.Settings.Material;
using De.Selmerex.NorraRia.Settings.Nesting;
using De.Selmerex.NorraRia.Settings.SMC5D;
using De.Selmerex.NorraRia.Settings.ScanEdge;
using De.Selmerex.NorraRia.Settings.SimpleMacro;
using De.Selmerex.NorraRia.SMC5D.Scan.Area;
using De.Selmerex.Editor.Settings;
using De.Selmerex.PolygonRoute.Settings;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Skalp;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Customers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings
{
    /// <summary>
    /// XmlSerializer names elements after the public properties and ignores private fields, so a
    /// stored element follows the property name, not the field name. For example, the data behind
    /// myEthernetSecurySettings is written under EthernetSecury, so renaming a property breaks
    /// reading existing files while renaming a field does not.
    /// </summary>
    [Serializable]
    public class GeneralSettings
    {
        /// <summary>
        /// Four distinct codes, 0 to 3. Nothing in this class reads them, and the int group
        /// properties further down accept any value without a range check.
        /// </summary>
        public const int C_DrawingGroup = 0;
        public const int C_DrillGroup = 1;
        public const int C_AllGroup = 2;
        public const int C_SelectedGroup = 3;

        /// <summary>
        /// Unlike most fields, this has no initializer, so ScanData is null on a fresh object until
        /// something assigns it, and callers must check it before use.
        /// </summary>
        ScanData myScanData;
        ScanEdgeSettings myScanEdgeSettings = new ScanEdgeSettings();
        /// <summary>
        /// Lists start empty rather than null, so callers can add items without a null check, but
        /// any list setter can still store null.
        /// </summary>
        List<SimpleMacroSettings> mySimpleMacroSettings = new List<SimpleMacroSettings>();

        QueuesSettings myQueuesSettings = new QueuesSettings();

        /// <summary>
        /// Each button gets its own new instance, so editing the spindle, pump or clamping button
        /// never changes another button's settings.
        /// </summary>
        ButtonSettings mySpindleButtonSettings = new ButtonSettings();
        ButtonSettings myPumpButtonSettings = new ButtonSettings();
        ButtonSettings myClampingDeviceButtonSettings = new ButtonSettings();

        /// <summary>
        /// The eight free buttons are likewise separate instances, each behind its own numbered
        /// property.
        /// </summary>
        ButtonSettings myFreeButtonSettings = new ButtonSettings();
        ButtonSettings myFreeButton2Settings = new ButtonSettings();
        ButtonSettings myFreeButton3Settings = new ButtonSettings();
        ButtonSettings myFreeButton4Settings = new ButtonSettings();
        ButtonSettings myFreeButton5Settings = new ButtonSettings();
        ButtonSettings myFreeButton6Settings = new ButtonSettings();
        ButtonSettings myFreeButton7Settings = new ButtonSettings();
        ButtonSettings myFreeButton8Settings = new ButtonSettings();

        RepeatToolMeasurementSettings myRepeatToolMeasurementSettings = new RepeatToolMeasurementSettings();
        AutomaticallyMeasureXYZSettings myAutomaticallyMeasureXYZSettings = new AutomaticallyMeasureXYZSettings();

        EthernetSafetySettings myEthernetSecurySettings = new EthernetSafetySettings();
        /// <summary>
        /// Defaults: myDecimalAlwaysPoint is false and myCheckFirmwareVersion is true. If either
        /// bool is missing from the serialized input, the value here survives.
        /// </summary>
        bool myDecimalAlwaysPoint;
        bool myCheckFirmwareVersion = true;

        InfoCenterSettings myInfoCenterSettings = new InfoCenterSettings();

        PlugInsSettings myPlugInsSettings = new PlugInsSettings();
        ExternToolSettings myExternToolSettings = new ExternToolSettings();

        /// <summary>
        /// Defaults to 3 digits. The CoordinatesDigits setter takes any int, including zero or
        /// negative values, without clamping.
        /// </summary>
        int myCoordinatesDigits = 3;

        AutotoolChangeListSettings myAutotoolChangeListSettings = new AutotoolChangeListSettings();
        SMC5dSettings mySMC5dSettings = new SMC5dSettings();
        ZeroMoveSettings myZeroMoveSettings = new ZeroMoveSettings();
        NestingSettings myNestingSettings = new NestingSettings();

        ServerSettings myServerSettings = new ServerSettings();
        /// <summary>
        /// Auto-properties with initializers also get a fresh instance per object, so they behave
        /// like the field-backed groups.
        /// </summary>
        public TcpServerClientSettings TcpServerClient { get; set; } = new TcpServerClientSettings();
        public ModbusTCPServerClientSettings ModbusTCPServerClient { get; set; } = new ModbusTCPServerClientSettings();

        public ToolPaletteSettings ToolPalette { get; set; } = new ToolPaletteSettings();

        FileOpenSettings myFileOpenSettings = new FileOpenSettings();

        /// <summary>
        /// Has no initializer, unlike the other lists, so EasyMarkerSettings stays null until
        /// assigned and must be checked before use. It holds raw XmlElement nodes rather than typed
        /// settings.
        /// </summary>
        public List<XmlElement> EasyMarkerSettings { get; set; }
        List<MaterialListSettings> myMaterialList = new List<MaterialListSettings>();
        List<PauseData> mySavedPauseList = new List<PauseData>();

        MacroPartNumberingSettings myMacroPartNumberingSettings = new MacroPartNumberingSettings();
        CustomerSettings myCustomer = new CustomerSettings();
        ZeroPointDeterminationSettings myZeroPointDeterminationSettings = new ZeroPointDeterminationSettings();
        AutoFileLoadSettings myAutoFileLoadSettings = new AutoFileLoadSettings();
        MacroSettings myMacroSettings = new MacroSettings();

        LanladorSettings myLanlador = new LanladorSettings();
        StartSpeedSettings myStartSpeedSettings = new StartSpeedSettings();
        SimulationSettings mySimulation = new SimulationSettings();
        PotiSettings myPotiSettings = new PotiSettings();
        RoundedCornerSettings myRoundedCorner = new RoundedCornerSettings();
        MeasureSettings myMeasureSettings = new MeasureSettings();
        ThreadListSettings myThreadListSettings = new ThreadListSettings();
        ThreadSettings myThreadSettings = new ThreadSettings();
        TeachInSettings myTeachInSettings = new TeachInSettings();
        MotorLevelSettings myMotorLevelSettings = new MotorLevelSettings();

        /// <summary>
        /// Seven separate width objects, one per table property below, so changing one table's
        /// column widths does not affect any other table.
        /// </summary>
        TableWidthSettings myTableJobWidthSettings = new TableWidthSettings();
        TableWidthSettings myTableMaterialZWidthSettings = new TableWidthSettings();
        TableWidthSettings myTableMacroWidthSettings = new TableWidthSettings();
        TableWidthSettings myTableToolsWidthSettings = new TableWidthSettings();
        TableWidthSettings myTableZeroWidthSettings = new TableWidthSettings();
        TableWidthSettings myTableParkWidthSettings = new TableWidthSettings();
        TableWidthSettings myTableMeasureWidthSettings = new TableWidthSettings();

        TextEditorSettings myTextEditorSettings = new TextEditorSettings();
        View3DSettings myView3DSettings = new View3DSettings();
        OptionsSettings myOptions = new OptionsSettings();
        ReferenceSettings myReference = new ReferenceSettings();

        /// <summary>
        /// myXPStyle defaults to true, and the XPStyle property returns it unchanged until set.
        /// </summary>
        bool myXPStyle = true;

        FileProperties myFileType = new FileProperties();
        FunctionalitySettings myFunctionality = new FunctionalitySettings();
        HeightSensorSettings myHeightSensor = new HeightSensorSettings();
        VectorScanSettings myVectorScanSettings = new VectorScanSettings();
        ToolboxSettings myToolboxSettings = new ToolboxSettings();
        ExportSettings myExportSettings = new ExportSettings();
        RouteSettings myRouteSettings = new RouteSettings();
        CheckSettings myCheckSettings = new CheckSettings();
        /// <summary>
        /// Separate font objects back AbsStatusFont and RelStatusFont, so the two status fonts can
        /// differ.
        /// </summary>
        FontSettings myAbsFontSettings = new FontSettings();
        FontSettings myRelFontSettings = new FontSettings();

        DoubleX2Y2Settings myDoubleX2Y2Settings = new DoubleX2Y2Settings();
        /// <summary>
        /// Two distinct NodeSettings instances back NodeMachineSettings and NodeOptions; they share
        /// a type but no state.
        /// </summary>
        NodeSettings myNodeMachineSettings = new NodeSettings();
        NodeSettings myNodeOptions = new NodeSettings();

        bool myMeasureCalculateInvert;
        bool myNotPUafterPause;

        /// <summary>
        /// Default culture name. The setter stores any string, including null, with no check that
        /// it names a valid culture.
        /// </summary>
        string myCultureName = "en-GB";
        LocationSettings myLocationSettings = new LocationSettings();

        InsertSettings myInsertSettings = new InsertSettings();

        ManualMoveSettings myManualMoveSettings = new ManualMoveSettings();
        BaseDirectorySettings myBaseDirectorySettings = new BaseDirectorySettings();

        bool myHeightCorrection;
        bool myScanAreaForJob;

        InputDevicesSettings myKeypadSettings = new InputDevicesSettings();

        EditorSettings myEditorSettings = new EditorSettings();
        CopySettings myCopySettings = new CopySettings();
        SkalpSettings mySkalpSettings = new SkalpSettings();
        DrawingSettings myDrawingSettings = new DrawingSettings();
        SMCSettings mySMCSettings = new SMCSettings();

        /// <summary>
        /// Ten independent MyAxisName instances, one per axis property below, so each axis can have
        /// its own name.
        /// </summary>
        MyAxisName myMyAxisNameX = new MyAxisName();
        MyAxisName myMyAxisNameRX = new MyAxisName();
        MyAxisName myMyAxisNameY = new MyAxisName();
        MyAxisName myMyAxisNameRY = new MyAxisName();
        MyAxisName myMyAxisNameZ = new MyAxisName();
        MyAxisName myMyAxisNameRZ = new MyAxisName();
        MyAxisName myMyAxisNameA = new MyAxisName();
        MyAxisName myMyAxisNameRA = new MyAxisName();
        MyAxisName myMyAxisNameB = new MyAxisName();
        MyAxisName myMyAxisNameRB = new MyAxisName();

        List<LastFileInfo> myLastFile = new List<LastFileInfo>();
        JobSettings myJob = new JobSettings();

        /// <summary>
        /// These plain value fields stay at the language defaults (false, 0 and 0.0) until set.
        /// </summary>
        int mySelectedTabControl;
        bool myUseToollengthFromToolList;
        bool myToollengthEdit;
        double myClampingDeviceOffsetZ;
        bool myUseBodyLength;
        int myUseBodyTool;
        bool mySpindelOffIfRelayFromTable;

        /// <summary>
        /// Field initializers have already run when this body executes, so SMC and Editor here
        /// return the default instances created above.
        /// </summary>
        public GeneralSettings()
        {
            // Assigns each editor axis length to the matching SMC axis: X, Y, Z, then A. If SMC or
            // Editor is later replaced through its setter, as XML reading does, this class does
            // not assign the lengths again.
            SMC.AxisX.Length = Editor.AxisLength.X;
            SMC.AxisY.Length = Editor.AxisLength.Y;
            SMC.AxisZ.Length = Editor.AxisLength.Z;
            SMC.AxisA.Length = Editor.AxisLength.A;
        }

        /// <summary>
        /// Setters store the given reference as is, null included. Each getter returns the stored
        /// object itself, so a caller that edits the returned object changes these settings
        /// directly.
        /// </summary>
        public ScanEdgeSettings ScanEdge { get => myScanEdgeSettings; set => myScanEdgeSettings = value; }
        public List<SimpleMacroSettings> SimpleMacroSettings { get => mySimpleMacroSettings; set => mySimpleMacroSettings = value; }
        public QueuesSettings QueuesSettings { get => myQueuesSettings; set => myQueuesSettings = value; }
        public ButtonSettings SpindleButtonSettings { get => mySpindleButtonSettings; set => mySpindleButtonSettings = value; }
        public ButtonSettings PumpButtonSettings { get => myPumpButtonSettings; set => myPumpButtonSettings = value; }
        public ButtonSettings ClampingDeviceButtonSettings { get => myClampingDeviceButtonSettings; set => myClampingDeviceButtonSettings = value; }

        public ButtonSettings FreeButtonSettings { get => myFreeButtonSettings; set => myFreeButtonSettings = value; }
        public ButtonSettings FreeButton2Settings { get => myFreeButton2Settings; set => myFreeButton2Settings = value; }
        public ButtonSettings FreeButton3Settings { get => myFreeButton3Settings; set => myFreeButton3Settings = value; }
        public ButtonSettings FreeButton4Settings { get => myFreeButton4Settings; set => myFreeButton4Settings = value; }
        public ButtonSettings FreeButton5Settings { get => myFreeButton5Settings; set => myFreeButton5Settings = value; }
        public ButtonSettings FreeButton6Settings { get => myFreeButton6Settings; set => myFreeButton6Settings = value; }
        public ButtonSettings FreeButton7Settings { get => myFreeButton7Settings; set => myFreeButton7Settings = value; }
        public ButtonSettings FreeButton8Settings { get => myFreeButton8Settings; set => myFreeButton8Settings = value; }

        public RepeatToolMeasurementSettings RepeatToolMeasurement { get => myRepeatToolMeasurementSettings; set => myRepeatToolMeasurementSettings = value; }
        public AutomaticallyMeasureXYZSettings AutomaticallyMeasureXYZ { get => myAutomaticallyMeasureXYZSettings; set => myAutomaticallyMeasureXYZSettings = value; }

        /// <summary>
        /// The property keeps the spelling EthernetSecury, which is also the element name used when
        /// serializing.
        /// </summary>
        public EthernetSafetySettings EthernetSecury { get => myEthernetSecurySettings; set => myEthernetSecurySettings = value; }

        public bool CheckFirmwareVersion { get => myCheckFirmwareVersion; set => myCheckFirmwareVersion = value; }

        public InfoCenterSettings InfoCenter { get => myInfoCenterSettings; set => myInfoCenterSettings = value; }

        public PlugInsSettings PlugIns { get => myPlugInsSettings; set => myPlugInsSettings = value; }

        public ExternToolSettings ExternTool { get => myExternToolSettings; set => myExternToolSettings = value; }
        /// <summary>
        /// A public field, not a property. XmlSerializer still writes and reads public fields, and
        /// this list starts empty.
        /// </summary>
        public List<DataChannelLink> DataChannelLinks = new List<DataChannelLink>();

        public int CoordinatesDigits { get => myCoordinatesDigits; set => myCoordinatesDigits = value; }

        public AutotoolChangeListSettings AutotoolChangeListSettings { get => myAutotoolChangeListSettings; set => myAutotoolChangeListSettings = value; }

        public SMC5dSettings SMC5dSettings { get => mySMC5dSettings; set => mySMC5dSettings = value; }

        public ZeroMoveSettings ZeroMove { get => myZeroMoveSettings; set => myZeroMoveSettings = value; }
        public NestingSettings NestingSettings { get => myNestingSettings; set => myNestingSettings = value; }

        public ServerSettings ServerSettings { get => myServerSettings; set => myServerSettings = value; }
        public FileOpenSettings FileOpen { get => myFileOpenSettings; set => myFileOpenSettings = value; }

        /// <summary>
        /// XmlElement on a list makes XmlSerializer write each item as a repeated Material element
        /// directly inside the parent, with no wrapping list element. On reading, all such elements
        /// are collected back into the list, and an input without any leaves the default empty
        /// list.
        /// </summary>
        [XmlElement("Material", typeof(MaterialListSettings))]
        public List<MaterialListSettings> MaterialList
        {
            get { return myMaterialList; }
            set { myMaterialList = value; }
        }
        /// <summary>
        /// Uses the same flat layout, with one Pause element per saved item.
        /// </summary>
        [XmlElement("Pause", typeof(PauseData))]
        public List<PauseData> SavedPauseList
        {
            get { return mySavedPauseList; }
            set { mySavedPauseList = value; }
        }

        public MacroPartNumberingSettings MacroPartNumbering { get => myMacroPartNumberingSettings; set => myMacroPartNumberingSettings = value; }

        /// <summary>
        /// The customer settings object comes from the utility library and, like the others, starts
        /// as a fresh default instance.
        /// </summary>
        public CustomerSettings Customer { get => myCustomer; set => myCustomer = value; }

        public ZeroPointDeterminationSettings ZeroPointDetermination { get => myZeroPointDeterminationSettings; set => myZeroPointDeterminationSettings = value; }

        public AutoFileLoadSettings AutoFileLoadSettings { get => myAutoFileLoadSettings; set => myAutoFileLoadSettings = value; }

        /// <summary>
        /// Version and firmware values have no defaults: the strings start null and the ints start
        /// at 0 until something assigns them.
        /// </summary>
        public string SoftVersion { get; set; }
        public int SoftVersionNumber { get; set; }
        public int SoftType { get; set; }
        public string Firmware { get; set; }

        public MacroSettings MacroSettings { get => myMacroSettings; set => myMacroSettings = value; }

        public ScanData ScanData { get => myScanData; set => myScanData = value; }

        /// <summary>
        /// Maps SkinStyleIndex to a skin name string through a fixed switch with nine cases, 0 to
        /// 8.
        /// </summary>
        public string GetSkinStyle()
        {
            switch (SkinStyleIndex)
            {
                case 0:
                    return "DevExpress Style";
                case 1:
                    return "Office 2010 Blue";
                case 2:
                    return "Office 2019 Black";
                case 3:
                    return "WXI";
                case 4:
                    return "Visual Studio 2013 Blue";
                case 5:
                    return "Black";
                case 6:
                    return "Caramel";
                case 7:
                    return "McSkin";
                case 8:
                    return "Office 2007 Green";
                // Any index outside 0 to 8, such as -1 or 9, returns the same name as index 0, so
                // an out-of-range stored index still yields a usable name.
                default:
                    return "DevExpress Style";
            }

        }

        /// <summary>
        /// aktueller Skin
        /// XmlField
        /// </summary>
        public int SkinStyleIndex { get; set; }

        public LanladorSettings Lanlador { get => myLanlador; set => myLanlador = value; }

        public StartSpeedSettings StartSpeed { get => myStartSpeedSettings; set => myStartSpeedSettings = value; }
        public SimulationSettings Simulation { get => mySimulation; set => mySimulation = value; }
        public PotiSettings Poti { get => myPotiSettings; set => myPotiSettings = value; }
        public RoundedCornerSettings RoundedCorner { get => myRoundedCorner; set => myRoundedCorner = value; }
        public MeasureSettings Measure { get => myMeasureSettings; set => myMeasureSettings = value; }

        public ThreadListSettings ThreadList { get => myThreadListSettings; set => myThreadListSettings = value; }
        public ThreadSettings Thread { get => myThreadSettings; set => myThreadSettings = value; }
        public TeachInSettings TeachIn { get => myTeachInSettings; set => myTeachInSettings = value; }
        public MotorLevelSettings MotorLevel { get => myMotorLevelSettings; set => myMotorLevelSettings = value; }

        /// <summary>
        /// Each table property returns its own width object; for example, WidthForZeroPostionTable
        /// is backed by myTableZeroWidthSettings and WidthForMeasurePostionTable by
        /// myTableMeasureWidthSettings.
        /// </summary>
        public TableWidthSettings WidthForJobTable { get => myTableJobWidthSettings; set => myTableJobWidthSettings = value; }
        public TableWidthSettings WidthForMaterialZTable { get => myTableMaterialZWidthSettings; set => myTableMaterialZWidthSettings = value; }
        public TableWidthSettings WidthForMacrosTable { get => myTableMacroWidthSettings; set => myTableMacroWidthSettings = value; }
        public TableWidthSettings WidthForToolsTable { get => myTableToolsWidthSettings; set => myTableToolsWidthSettings = value; }
        public TableWidthSettings WidthForZeroPostionTable { get => myTableZeroWidthSettings; set => myTableZeroWidthSettings = value; }
        public TableWidthSettings WidthForParkPostionTable { get => myTableParkWidthSettings; set => myTableParkWidthSettings = value; }
        public TableWidthSettings WidthForMeasurePostionTable { get => myTableMeasureWidthSettings; set => myTableMeasureWidthSettings = value; }

        public TextEditorSettings TextEditor { get => myTextEditorSettings; set => myTextEditorSettings = value; }
        public View3DSettings View3D { get => myView3DSettings; set => myView3DSettings = value; }
        public OptionsSettings Options { get => myOptions; set => myOptions = value; }
        public ReferenceSettings Reference { get => myReference; set => myReference = value; }

        public bool DecimalAlwaysPoint { get => myDecimalAlwaysPoint; set => myDecimalAlwaysPoint = value; }

        public bool XPStyle { get => myXPStyle; set => myXPStyle = value; }

        public FileProperties FileType { get => myFileType; set => myFileType = value; }
        public FunctionalitySettings Functionality { get => myFunctionality; set => myFunctionality = value; }
        public HeightSensorSettings HeightSensor { get => myHeightSensor; set => myHeightSensor = value; }
        public VectorScanSettings VectorScan { get => myVectorScanSettings; set => myVectorScanSettings = value; }
        public ToolboxSettings Toolbox { get => myToolboxSettings; set => myToolboxSettings = value; }
        public ExportSettings Export { get => myExportSettings; set => myExportSettings = value; }
        public RouteSettings Route { get => myRouteSettings; set => myRouteSettings = value; }
        public CheckSettings Check { get => myCheckSettings; set => myCheckSettings = value; }

        public FontSettings AbsStatusFont { get => myAbsFontSettings; set => myAbsFontSettings = value; }
        public FontSettings RelStatusFont { get => myRelFontSettings; set => myRelFontSettings = value; }

        public DoubleX2Y2Settings DoubleX2Y2 { get => myDoubleX2Y2Settings; set => myDoubleX2Y2Settings = value; }
        /// <summary>
        /// NodeMachineSettings and NodeOptions must stay separate objects; assigning one instance
        /// to both would make later edits to either show in both.
        /// </summary>
        public NodeSettings NodeMachineSettings { get => myNodeMachineSettings; set => myNodeMachineSettings = value; }
        public NodeSettings NodeOptions { get => myNodeOptions; set => myNodeOptions = value; }

        public bool MeasureCalculateInvert { get => myMeasureCalculateInvert; set => myMeasureCalculateInvert = value; }

        public bool NotPUafterPause { get => myNotPUafterPause; set => myNotPUafterPause = value; }

        /// <summary>
        /// Returns the stored string as is; a caller that builds a culture from it must handle
        /// invalid or null names.
        /// </summary>
        public string CultureName { get => myCultureName; set => myCultureName = value; }
        public LocationSettings Location { get => myLocationSettings; set => myLocationSettings = value; }
        public InsertSettings Insert { get => myInsertSettings; set => myInsertSettings = value; }
        public ManualMoveSettings ManualMove { get => myManualMoveSettings; set => myManualMoveSettings = value; }
        public BaseDirectorySettings BaseDirectory { get => myBaseDirectorySettings; set => myBaseDirectorySettings = value; }

        /// <summary>
        /// Four plain ints defaulting to 0 that take any value. No validation happens here.
        /// </summary>
        public int RotateGroup { get; set; }
        public int MirrorGroup { get; set; }
        public int CentreGroup { get; set; }
        public int CopyGroup { get; set; }
        public bool HeightCorrection { get => myHeightCorrection; set => myHeightCorrection = value; }
        public bool ScanAreaForJob { get => myScanAreaForJob; set => myScanAreaForJob = value; }

        public InputDevicesSettings Keypad { get => myKeypadSettings; set => myKeypadSettings = value; }

        /// <summary>
        /// Editor and SMC are also read by the constructor for the axis lengths, so their defaults
        /// decide the initial SMC axis lengths.
        /// </summary>
        public EditorSettings Editor { get => myEditorSettings; set => myEditorSettings = value; }
        public CopySettings Copy { get => myCopySettings; set => myCopySettings = value; }
        public SkalpSettings Skalp { get => mySkalpSettings; set => mySkalpSettings = value; }
        public DrawingSettings Drawing { get => myDrawingSettings; set => myDrawingSettings = value; }

        public SMCSettings SMC { get => mySMCSettings; set => mySMCSettings = value; }

        /// <summary>
        /// Every axis name property returns its own instance, so renaming one axis does not touch
        /// the others.
        /// </summary>
        public MyAxisName MyAxisNameX { get => myMyAxisNameX; set => myMyAxisNameX = value; }
        public MyAxisName MyAxisNameRX { get => myMyAxisNameRX; set => myMyAxisNameRX = value; }
        public MyAxisName MyAxisNameY { get => myMyAxisNameY; set => myMyAxisNameY = value; }
        public MyAxisName MyAxisNameRY { get => myMyAxisNameRY; set => myMyAxisNameRY = value; }
        public MyAxisName MyAxisNameZ { get => myMyAxisNameZ; set => myMyAxisNameZ = value; }
        public MyAxisName MyAxisNameRZ { get => myMyAxisNameRZ; set => myMyAxisNameRZ = value; }
        public MyAxisName MyAxisNameA { get => myMyAxisNameA; set => myMyAxisNameA = value; }
        public MyAxisName MyAxisNameRA { get => myMyAxisNameRA; set => myMyAxisNameRA = value; }
        public MyAxisName MyAxisNameB { get => myMyAxisNameB; set => myMyAxisNameB = value; }
        public MyAxisName MyAxisNameRB { get => myMyAxisNameRB; set => myMyAxisNameRB = value; }
        public int SelectedTabControl { get => mySelectedTabControl; set => mySelectedTabControl = value; }

        /// <summary>
        /// Serialized flat as repeated LastFile elements, like the material and pause lists; the
        /// list order is kept as written.
        /// </summary>
        [XmlElement("LastFile", typeof(LastFileInfo))]
        public List<LastFileInfo> LastFile
        {
            get { return myLastFile; }
            set { myLastFile = value; }
        }

        public bool UseToollengthFromToolList { get => myUseToollengthFromToolList; set => myUseToollengthFromToolList = value; }

        public bool ToollengthEdit { get => myToollengthEdit; set => myToollengthEdit = value; }

        /// <summary>
        /// Defaults to 0.0; any double, negative included, is accepted without a check.
        /// </summary>
        public double ClampingDeviceOffsetZ { get => myClampingDeviceOffsetZ; set => myClampingDeviceOffsetZ = value; }

        public bool UseBodyLength { get => myUseBodyLength; set => myUseBodyLength = value; }
        /// <summary>
        /// An int, not a bool like UseBodyLength beside it; it defaults to 0 and takes any value.
        /// </summary>
        public int UseBodyTool { get => myUseBodyTool; set => myUseBodyTool = value; }
        public JobSettings Job { get => myJob; set => myJob = value; }
        public bool SpindelOffIfRelayFromTable { get => mySpindelOffIfRelayFromTable; set => mySpindelOffIfRelayFromTable = value; }
    }
}
