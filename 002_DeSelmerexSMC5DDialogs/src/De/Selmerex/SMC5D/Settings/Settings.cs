/*
 * Holds the controller's settings as a tree of objects with get/set properties, each field given a
 * default so that a newly constructed SMC5dSettings can be used before anything is loaded. The
 * root SMC5dSettings creates one instance of each sub-settings class and adds lookup helpers that
 * turn the per-connector input and output name lists into flat lists or single names.
 * InputsOutputsTextSettings pre-fills a list with a fixed number of empty strings. The helpers
 * index into those lists with hard-coded offsets, so the counts passed at construction must stay
 * in step with the offsets. SwivelArmSettings is the one class here that queries inputs, which it
 * does through a Switch built on a caller-supplied Connector.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings.Slave;
using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Settings
{
    /// <summary>
    /// Root settings object. Every sub-settings property is created by a field initializer, so each
    /// starts non-null and stays so unless a setter assigns null.
    /// </summary>
    public class SMC5dSettings
    {
        private PassSettings myPassSettings = new PassSettings();
        public PassSettings Password
        {
            get { return myPassSettings; }
            set { myPassSettings = value; }
        }

        private AgregatSettings myAgregatSettings = new AgregatSettings();
        public AgregatSettings Agregat
        {
            get { return myAgregatSettings; }
            set { myAgregatSettings = value; }
        }

        private int myMonitoringMinType = 0;
        public int MonitoringMinType
        {
            get { return myMonitoringMinType; }
            set { myMonitoringMinType = value; }
        }
        private decimal myHeightCorrection = 0.0m;
        public decimal HeightCorrection
        {
            get { return myHeightCorrection; }
            set { myHeightCorrection = value; }
        }
        /// <summary>
        /// The backing field is named for monitoring but is exposed as MinZPos, defaulting to 15.0.
        /// Code that binds or serializes by name sees only MinZPos.
        /// </summary>
        private double myMonitoringMin = 15.0;
        public double MinZPos
        {
            get { return myMonitoringMin; }
            set { myMonitoringMin = value; }
        }
        private SlaveConnectorSettings mySlaveConnectorSettings = new SlaveConnectorSettings();
        public SlaveConnectorSettings SlaveConnectorSettings
        {
            get { return mySlaveConnectorSettings; }
            set { mySlaveConnectorSettings = value; }
        }

        /// <summary>
        /// The three input connectors hold 8 names each, 24 inputs in total. GetInName and
        /// GetInNames depend on exactly 8 per connector.
        /// </summary>
        private InputsOutputsTextSettings myInputsCon2 = new InputsOutputsTextSettings(8);
        public InputsOutputsTextSettings InputsCon2
        {
            get { return myInputsCon2; }
            set { myInputsCon2 = value; }
        }

        private InputsOutputsTextSettings myInputsCon3 = new InputsOutputsTextSettings(8);
        public InputsOutputsTextSettings InputsCon3
        {
            get { return myInputsCon3; }
            set { myInputsCon3 = value; }
        }
        private InputsOutputsTextSettings myInputsCon4 = new InputsOutputsTextSettings(8);
        public InputsOutputsTextSettings InputsCon4
        {
            get { return myInputsCon4; }
            set { myInputsCon4 = value; }
        }
        /// <summary>
        /// Concatenates Con2, Con3 and Con4 in that order, so position k in the result is input
        /// number k+1 as used by GetInName. For example, Con3's first name lands at index 8 and
        /// belongs to input 9. If any Text list is null, AddRange throws.
        /// </summary>
        public List<String> GetInNames()
        {
            List<String> list = new List<String>();
            list.AddRange(InputsCon2.Text);
            list.AddRange(InputsCon3.Text);
            list.AddRange(InputsCon4.Text);
            return list;
        }
        /// <summary>
        /// Always starts with the 8 Con2 names. It then appends either one module's 16-name slice
        /// of InputsMod12345Con34 or, for any other Module value, the 16 names of Con3 and Con4.
        /// Either way the result has 24 entries with the default counts, so callers can index it
        /// the same way for every module.
        /// </summary>
        public List<String> GetInNames(Module aModule)
        {
            List<String> list = new List<String>();
            list.AddRange(InputsCon2.Text);
            switch (aModule)
            {
                case Module.Mod1InOut:
                    // Module n owns entries (n-1)*16 through (n-1)*16+15; for example, Mod3InOut
                    // takes 32..47. GetRange throws ArgumentException if the list has been
                    // replaced by a shorter one.
                    list.AddRange(InputsMod12345Con34.Text.GetRange(0, 16));
                    break;
                case Module.Mod2InOut:
                    list.AddRange(InputsMod12345Con34.Text.GetRange(16, 16));
                    break;
                case Module.Mod3InOut:
                    list.AddRange(InputsMod12345Con34.Text.GetRange(32, 16));
                    break;
                case Module.Mod4InOut:
                    list.AddRange(InputsMod12345Con34.Text.GetRange(48, 16));
                    break;
                case Module.Mod5InOut:
                    list.AddRange(InputsMod12345Con34.Text.GetRange(64, 16));
                    break;
                default:
                    list.AddRange(InputsCon3.Text);
                    list.AddRange(InputsCon4.Text);
                    break;
            }
            return list;
        }
        /// <summary>
        /// Maps a 1-based input number to its name: 1–8 read Con2, 9–16 read Con3, and 17 and above
        /// read Con4. For example, 12 returns InputsCon3.Text[3] and 24 returns InputsCon4.Text[7].
        /// Numbers below 1 or above 24 give an index outside the list, and the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public String GetInName(Int32 aNumber)
        {
            if (aNumber < 9)
            {
                return InputsCon2.Text[aNumber - 1];
            }
            else if (aNumber > 8 && aNumber < 17)
            {
                return InputsCon3.Text[aNumber - 9];
            }
            else if (aNumber > 16)
            {
                return InputsCon4.Text[aNumber - 17];
            }
            return "";
        }

        /// <summary>
        /// The output connectors hold 4, 10 and 10 names, 24 outputs in total. GetOutName's ranges
        /// are built on these counts.
        /// </summary>
        private InputsOutputsTextSettings myOutputsCon2 = new InputsOutputsTextSettings(4);
        public InputsOutputsTextSettings OutputsCon2
        {
            get { return myOutputsCon2; }
            set { myOutputsCon2 = value; }
        }

        private InputsOutputsTextSettings myOutputsCon3 = new InputsOutputsTextSettings(10);
        public InputsOutputsTextSettings OutputsCon3
        {
            get { return myOutputsCon3; }
            set { myOutputsCon3 = value; }
        }
        private InputsOutputsTextSettings myOutputsCon4 = new InputsOutputsTextSettings(10);
        public InputsOutputsTextSettings OutputsCon4
        {
            get { return myOutputsCon4; }
            set { myOutputsCon4 = value; }
        }
        /// <summary>
        /// Same ordering rule as GetInNames: index k is output number k+1. For example, index 4 is
        /// OutputsCon3.Text[0], which is output 5.
        /// </summary>
        public List<String> GetOutNames()
        {
            List<String> list = new List<String>();
            list.AddRange(OutputsCon2.Text);
            list.AddRange(OutputsCon3.Text);
            list.AddRange(OutputsCon4.Text);
            return list;
        }
        /// <summary>
        /// Maps a 1-based output number to its name: 1–4 read Con2, 5–14 read Con3, and 15 and
        /// above read Con4. For example, 15 returns OutputsCon4.Text[0] and 24 returns
        /// OutputsCon4.Text[9]. Numbers below 1 or above 24 make the indexer throw.
        /// </summary>
        public String GetOutName(Int32 aNumber)
        {
            if (aNumber < 5)
            {
                return OutputsCon2.Text[aNumber - 1];
            }
            else if (aNumber > 4 && aNumber < 15)
            {
                return OutputsCon3.Text[aNumber - 5];
            }
            else if (aNumber > 14)
            {
                return OutputsCon4.Text[aNumber - 15];
            }
            return "";
        }
        /// <summary>
        /// Starts with the 4 Con2 names, then adds either a module's 20-name slice or the 20 names
        /// of Con3 plus Con4. The result is 24 entries in every branch with the default counts.
        /// </summary>
        public List<String> GetOutNames(Module aModule)
        {
            List<String> list = new List<String>();
            list.AddRange(OutputsCon2.Text);
            switch (aModule)
            {
                case Module.Mod1InOut:
                    // Module n owns entries (n-1)*20 through (n-1)*20+19; for example, Mod2InOut
                    // takes 20..39.
                    list.AddRange(OutputsMod12345Con34.Text.GetRange(0, 20));
                    break;
                case Module.Mod2InOut:
                    list.AddRange(OutputsMod12345Con34.Text.GetRange(20, 20));
                    break;
                case Module.Mod3InOut:
                    list.AddRange(OutputsMod12345Con34.Text.GetRange(40, 20));
                    break;
                case Module.Mod4InOut:
                    list.AddRange(OutputsMod12345Con34.Text.GetRange(60, 20));
                    break;
                case Module.Mod5InOut:
                    list.AddRange(OutputsMod12345Con34.Text.GetRange(80, 20));
                    break;
                default:
                    list.AddRange(OutputsCon3.Text);
                    list.AddRange(OutputsCon4.Text);
                    break;
            }
            return list;
        }

        /// <summary>
        /// Sized for five modules of 16 inputs each (5 × 16 = 80). This must match the slice
        /// offsets in GetInNames(Module), which reach index 79.
        /// </summary>
        private InputsOutputsTextSettings myInputsMod12345Con34 = new InputsOutputsTextSettings(80);
        public InputsOutputsTextSettings InputsMod12345Con34
        {
            get { return myInputsMod12345Con34; }
            set { myInputsMod12345Con34 = value; }
        }

        /// <summary>
        /// Sized for five modules of 20 outputs each (5 × 20 = 100). This matches the slice offsets
        /// in GetOutNames(Module), which reach index 99.
        /// </summary>
        private InputsOutputsTextSettings myOutputsMod12345Con34 = new InputsOutputsTextSettings(100);
        public InputsOutputsTextSettings OutputsMod12345Con34
        {
            get { return myOutputsMod12345Con34; }
            set { myOutputsMod12345Con34 = value; }
        }

        private CheckSpindleOnSettings myCheckSpindleOn = new CheckSpindleOnSettings();
        public CheckSpindleOnSettings CheckSpindleOn
        {
            get { return myCheckSpindleOn; }
            set { myCheckSpindleOn = value; }
        }

        private InstancesSettings myInstancesSettings = new InstancesSettings();
        public InstancesSettings Instances
        {
            get { return myInstancesSettings; }
            set { myInstancesSettings = value; }
        }
        private MenuSettings myMenuSettings = new MenuSettings();
        public MenuSettings MenuSettings
        {
            get { return myMenuSettings; }
            set { myMenuSettings = value; }
        }
        private SwivelArmSettings mySwivelArmSettings = new SwivelArmSettings();
        public SwivelArmSettings SwivelArmSettings
        {
            get { return mySwivelArmSettings; }
            set { mySwivelArmSettings = value; }
        }
        private ReferenceDefault myReferenceDefaultA = new ReferenceDefault();
        public ReferenceDefault ReferenceDefaultA
        {
            get { return myReferenceDefaultA; }
            set { myReferenceDefaultA = value; }
        }

        private ReferenceDefault myReferenceDefaultB = new ReferenceDefault();
        public ReferenceDefault ReferenceDefaultB
        {
            get { return myReferenceDefaultB; }
            set { myReferenceDefaultB = value; }
        }
        /// <summary>
        /// Declared as an auto-property, unlike A and B, but it starts with the same
        /// ReferenceDefault defaults.
        /// </summary>
        public ReferenceDefault ReferenceDefaultC { get; set; } = new ReferenceDefault();

        public AutoToolCheckToolReleased AutoToolInputSpindleCheckOff { get; set; } = new AutoToolCheckToolReleased();

        public LayoutSettings LayoutSettings { get; set; } = new LayoutSettings();
    }
    /// <summary>
    /// Wraps an ordered list of names in which the list position is the pin or entry position used
    /// by the lookup helpers.
    /// </summary>
    [Serializable]
    public class InputsOutputsTextSettings
    {
        List<String> myText;
        /// <summary>
        /// Leaves the list null. XmlSerializer needs a public parameterless constructor, and Text
        /// must then be assigned before use, because the name helpers call AddRange and the indexer
        /// on it.
        /// </summary>
        public InputsOutputsTextSettings() { }
        /// <summary>
        /// Fills the list with aCounts empty strings so every position can be read or set by index
        /// at once; for example, aCounts 8 gives indices 0..7. A negative count makes the List
        /// constructor throw.
        /// </summary>
        public InputsOutputsTextSettings(Int32 aCounts)
        {
            myText = new List<String>(aCounts);
            for (int i = 0; i < aCounts; i++)
            {
                myText.Add("");
            }
        }
        /// <summary>
        /// Serializes each entry as a repeated Text element with no wrapper element around the
        /// list.
        /// </summary>
        [XmlElement("Text", Type = typeof(String))]
        public List<String> Text
        {
            get { return myText; }
            set { myText = value; }
        }
    }
    
    /// <summary>
    /// Values for the settings dialog. All expanded flags start false, Laser starts false, the
    /// panel starts null, and the window size starts at 1024×768.
    /// </summary>
    [Serializable]
    public class MenuSettings
    {
        private MPanel myPanelDlgSettings;
        /// <summary>
        /// The property name carries an 8 that its backing field does not, so serialized data uses
        /// PanelDlgSettings8.
        /// </summary>
        public MPanel PanelDlgSettings8
        {
            get { return myPanelDlgSettings; }
            set { myPanelDlgSettings = value; }
        }
        private Boolean myGeneralExpanded;
        public Boolean GeneralExpanded
        {
            get { return myGeneralExpanded; }
            set { myGeneralExpanded = value; }
        }
        private Boolean myAxisExpanded;
        public Boolean AxisExpanded
        {
            get { return myAxisExpanded; }
            set { myAxisExpanded = value; }
        }
        private Boolean myPinExpanded;
        public Boolean PinExpanded
        {
            get { return myPinExpanded; }
            set { myPinExpanded = value; }
        }
        private Boolean mySpeedsExpanded;
        public Boolean SpeedsExpanded
        {
            get { return mySpeedsExpanded; }
            set { mySpeedsExpanded = value; }
        }
        private Boolean myScanExpanded;
        public Boolean ScanExpanded
        {
            get { return myScanExpanded; }
            set { myScanExpanded = value; }
        }
        private Boolean myToolChangerExpanded;
        public Boolean ToolChangerExpanded
        {
            get { return myToolChangerExpanded; }
            set { myToolChangerExpanded = value; }
        }
        private Boolean myExtrasExpanded;
        public Boolean ExtrasExpanded
        {
            get { return myExtrasExpanded; }
            set { myExtrasExpanded = value; }
        }
        private Size mySize = new Size(1024, 768);
        public Size Size
        {
            get { return mySize; }
            set { mySize = value; }
        }
        private Boolean myLaser;
        public Boolean Laser
        {
            get { return myLaser; }
            set { myLaser = value; }
        }
    }
    public class PassSettings
    {
        private Boolean myProtectJobProperties = false;
        public Boolean ProtectJobProperties
        {
            get { return myProtectJobProperties; }
            set { myProtectJobProperties = value; }
        }
    }
    /// <summary>
    /// Starts disabled, pointing at input Con2Pin7, not inverted.
    /// </summary>
    public class CheckSpindleOnSettings
    {
        private Boolean myOn;
        public Boolean On
        {
            get { return myOn; }
            set { myOn = value; }
        }
        private Input mySpindleStartedInput = Input.Con2Pin7;
        public Input SpindleStartedInput
        {
            get { return mySpindleStartedInput; }
            set { mySpindleStartedInput = value; }
        }
        private Boolean mySpindleStartedInvert = false;
        public Boolean SpindleStartedInvert
        {
            get { return mySpindleStartedInvert; }
            set { mySpindleStartedInvert = value; }
        }
    }
    /// <summary>
    /// Starts on input Con4Pin21 with both flags false.
    /// </summary>
    public class AutoToolCheckToolReleased
    {
        public Input InputCheck { get; set; } = Input.Con4Pin21;
        public Boolean InputCheckToolReleased { get; set; } = false;
        public Boolean InputCheckInvert { get; set; } = false;
    }
    
    /// <summary>
    /// Starts disabled, with an empty tool list, spindle output Con3Pin14, agregat output
    /// Con4Pin15, ZupMoveUp true and each of the three Int32 run times at 1000.
    /// </summary>
    public class AgregatSettings
    {
        private Boolean myOn;
        public Boolean On
        {
            get { return myOn; }
            set { myOn = value; }
        }
        private Boolean myAgregatAsSlave;
        public Boolean AgregatAsSlave
        {
            get { return myAgregatAsSlave; }
            set { myAgregatAsSlave = value; }
        }
        private String mySlaveController = "";
        public String SlaveController
        {
            get { return mySlaveController; }
            set { mySlaveController = value; }
        }
        /// <summary>
        /// Not initialized, so it holds Module's zero value until set.
        /// </summary>
        private Module myMod;
        public Module Mod
        {
            get { return myMod; }
            set { myMod = value; }
        }

        private Output mySpindleOutput = Output.Con3Pin14;
        public Output SpindleOutput
        {
            get { return mySpindleOutput; }
            set { mySpindleOutput = value; }
        }
        private Output myAgregatOutput = Output.Con4Pin15;
        public Output AgregatOutput
        {
            get { return myAgregatOutput; }
            set { myAgregatOutput = value; }
        }
        private Int32 myAgregatRunTime = 1000;
        public Int32 AgregatRunTime
        {
            get { return myAgregatRunTime; }
            set { myAgregatRunTime = value; }
        }
        private bool myZupMoveUp = true;
        public bool ZupMoveUp
        {
            get { return myZupMoveUp; }
            set { myZupMoveUp = value; }
        }
        private List<AgregatTool> myAgregatTool = new List<AgregatTool>();
        public List<AgregatTool> AgregatTools
        {
            get { return myAgregatTool; }
            set { myAgregatTool = value; }
        }
        private Int32 mySpindleStartRunTime = 1000;
        public Int32 SpindleStartRunTime
        {
            get { return mySpindleStartRunTime; }
            set { mySpindleStartRunTime = value; }
        }
        private Int32 mySpindleStopRunTime = 1000;
        public Int32 SpindleStopRunTime
        {
            get { return mySpindleStopRunTime; }
            set { mySpindleStopRunTime = value; }
        }
    }
    /// <summary>
    /// One entry in AgregatSettings.AgregatTools. It starts with Tx 1, output Con3Pin13 and zero
    /// X/Y offsets.
    /// </summary>
    public class AgregatTool
    {
        private Int32 myTx = 1;
        public Int32 Tx
        {
            get { return myTx; }
            set { myTx = value; }
        }
        private Output myOutput = Output.Con3Pin13;
        public Output Output
        {
            get { return myOutput; }
            set { myOutput = value; }
        }
        private decimal myOffsetX;
        public decimal OffsetX
        {
            get { return myOffsetX; }
            set { myOffsetX = value; }
        }
        private decimal myOffsetY;
        public decimal OffsetY
        {
            get { return myOffsetY; }
            set { myOffsetY = value; }
        }
    }
    public class SoftwareVersion
    {
        /// <summary>
        /// The enum declares no explicit values, so an unset Version is Full, its first member.
        /// </summary>
        private Vers myVersion;
        public Vers Version
        {
            get { return myVersion; }
            set { myVersion = value; }
        }
        public enum Vers
        {
            Full,
            Standard,
            Concept_Eco,
            Lite,
            Cobra, DvPlus, NOTSET, Basic, Prod,
            ExtendedL, ExtendedM, Core, NorraRia_2xxx, Standard_2xxx, Student_2xxx, Freeware, Wood, Vers31, Vers32, Vers33, SMC5, Lis3L, SMC5D_B952,
            Demo, Invalid, Expired, Premium, projectDongle, Personal, P81, P82, P83, cncDxfEditInch, cncDxfEditMetric,
            SMC5D_METALL, ScanMaster, CncDroid, Free2, Kvv, KVC, KVZ
        };
        /// <summary>
        /// Compares the culture name by exact, case-sensitive equality. Only "de-DE" and "pl-PL"
        /// get their own text, and every other value, including "de-AT", "DE-de" or null, gets the
        /// English text.
        /// </summary>
        public string GetLicensingText(string aCultureName)
        {
            if (aCultureName == "de-DE")
            {
                return "Diese Funktion ist ab Pro-Version erhältlich.";
            }
            else if (aCultureName == "pl-PL")
            {
                return "Ta funkcja jest dostępna w wersji Pro.";
            }
            return "This feature is available in the Pro version.";
        }

    }
    /// <summary>
    /// By default this is off, waits 3000 in an Int16 (well under its 32767 limit), uses a Z save
    /// height of 60.0 on output Con3Pin13, is used for material scan but not zero-point measuring,
    /// and points all three check inputs at Con3Pin16 with no inversion.
    /// </summary>
    public class SwivelArmSettings
    {
        private Int16 myWaitTimeSwivelArmDownUp = 3000;
        public Int16 WaitTimeSwivelArmDownUp
        {
            get { return myWaitTimeSwivelArmDownUp; }
            set { myWaitTimeSwivelArmDownUp = value; }
        }
        private Double myZPos = 60.0;
        /// <summary>
        /// The exposed name differs from the backing field myZPos; serialized data and bindings use
        /// ZSaveheight.
        /// </summary>
        public Double ZSaveheight
        {
            get { return myZPos; }
            set { myZPos = value; }
        }
        private Output myOutputSwivelArm = Output.Con3Pin13;
        public Output OutputSwivelArm
        {
            get { return myOutputSwivelArm; }
            set { myOutputSwivelArm = value; }
        }
        public Boolean On { get; set; }
        public Boolean ForZeroPointMeasureUse { get; set; } = false;
        public Boolean ForMaterialScanUse { get; set; } = true;
        private Boolean myCheckInputSwivelArmOn;
        public Boolean CheckInputSwivelArmOn
        {
            get { return myCheckInputSwivelArmOn; }
            set { myCheckInputSwivelArmOn = value; }
        }
        private Input mySwivelArmInput = Input.Con3Pin16;
        public Input SwivelArmInput
        {
            get { return mySwivelArmInput; }
            set { mySwivelArmInput = value; }
        }
        private Boolean mySwivelArmInvert = false;
        public Boolean SwivelArmInputInvert
        {
            get { return mySwivelArmInvert; }
            set { mySwivelArmInvert = value; }
        }
        private Boolean myCheckInput2SwivelArmOn;
        public Boolean CheckInput2SwivelArmOn
        {
            get { return myCheckInput2SwivelArmOn; }
            set { myCheckInput2SwivelArmOn = value; }
        }
        private Input mySwivelArmInput2 = Input.Con3Pin16;
        public Input SwivelArmInput2
        {
            get { return mySwivelArmInput2; }
            set { mySwivelArmInput2 = value; }
        }
        private Boolean mySwivelArmInvert2 = false;
        public Boolean SwivelArmInput2Invert
        {
            get { return mySwivelArmInvert2; }
            set { mySwivelArmInvert2 = value; }
        }
        /// <summary>
        /// Returns false without building a Switch unless both On and CheckInput3SwivelArmOn are
        /// true. Otherwise it returns Switch.IsInputOn for SwivelArmInput3 with its invert flag on
        /// the given connector. Only input 3 is consulted here, and inputs 1 and 2 play no part.
        /// </summary>
        public Boolean CancelBecauseInput3On(Connector aConnector)
        {
            if (On == false || CheckInput3SwivelArmOn == false)
            {
                return false;
            }
            Switch s = new Switch(aConnector);
            return s.IsInputOn(SwivelArmInput3, SwivelArmInput3Invert);
        }
        private Boolean myCheckInput3SwivelArmOn;
        public Boolean CheckInput3SwivelArmOn
        {
            get { return myCheckInput3SwivelArmOn; }
            set { myCheckInput3SwivelArmOn = value; }
        }
        private Input mySwivelArmInput3 = Input.Con3Pin16;
        public Input SwivelArmInput3
        {
            get { return mySwivelArmInput3; }
            set { mySwivelArmInput3 = value; }
        }
        private Boolean mySwivelArmInvert3 = false;
        public Boolean SwivelArmInput3Invert
        {
            get { return mySwivelArmInvert3; }
            set { mySwivelArmInvert3 = value; }
        }
        /// <summary>
        /// The default message text; a setter can replace it.
        /// </summary>
        private String myMessage = "Danger! Tool is in the clamping device.";
        public String Message
        {
            get { return myMessage; }
            set { myMessage = value; }
        }
    }
    /// <summary>
    /// Starts with ReferenceAxis true and SetValue 0.0.
    /// </summary>
    public class ReferenceDefault
    {
        private Boolean myReferenceAxis = true;
        public Boolean ReferenceAxis
        {
            get { return myReferenceAxis; }
            set { myReferenceAxis = value; }
        }
        private Double mySetValue = 0.0;
        public Double SetValue
        {
            get { return mySetValue; }
            set { mySetValue = value; }
        }
    }
}
