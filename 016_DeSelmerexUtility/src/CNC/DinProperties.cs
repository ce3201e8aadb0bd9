/*
 * Holds the serializable settings used when reading and running DIN/G-code programs, together with
 * working state gathered during a run. The settings cover the M00 input, teach-in line templates,
 * spindle and plasma options, relays, analog inputs, vector length and number formatting. Members
 * marked XmlIgnore, such as the R-parameter memory, tools, work offsets, zero position and
 * placeholders, are skipped by XmlSerializer and keep their constructor defaults after loading.
 * Most members are plain field/property pairs whose getters hand out the stored object itself, so
 * changing a returned list or array changes these settings directly. The only logic is the G111
 * axis set, the G54–G59 position lookup and GetVectorLength.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC.Parameter;
using De.Selmerex.Utility.CNC.Postprozessor;
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
    /// <summary>
    /// Serializable so the whole settings object can be saved and restored. XmlSerializer rebuilds
    /// it through the implicit parameterless constructor, so every field initializer below supplies
    /// the value for anything not present in the file.
    /// </summary>
    [Serializable]
    public class DinProperties
    {
        /// <summary>
        /// Tool numbers registered through SetG111. SetG111 checks for an existing entry first, so
        /// the list behaves like a set without duplicates. The 3 is only an initial capacity, not a
        /// limit.
        /// </summary>
        private List<int> myMzAxes = new List<int>(3);

        /// <summary>
        /// These are const, so their values are copied into every assembly that uses them. Changing
        /// one means rebuilding those assemblies.
        /// </summary>
        public const string C_EXTENSION_TEXT = "#TEXT";
        public const string C_EXTENSION_POSITION = "#POSITION";
        public const string C_EXTENSION_MACRO = "#MACRO";
        public const string C_EXTENSION_MATERIAL_HEIGHT_CORRECTION = "#MATHCOR";
        public const string C_EXTENSION_Z_HEIGHT_MEASURE = "#ZHMESS";

        /// <summary>
        /// Extensions are switched on by default.
        /// </summary>
        private bool myExtensionsOn = true;
        /// <summary>
        /// Starts as an empty list. Because Extensions is XmlIgnore, the list is never loaded from
        /// XML and is empty again after deserialization.
        /// </summary>
        private List<DinExtension> myDinExtensions = new List<DinExtension>();

        /// <summary>
        /// Adds the number only when IsAsG111 reports it missing. For example, calling SetG111(2)
        /// twice leaves the list as [2].
        /// </summary>
        public void SetG111(int aTxx) {
            if (IsAsG111(aTxx) == false) {
                myMzAxes.Add(aTxx);
            }
        }

        /// <summary>
        /// Scans the list linearly and returns true on the first equal entry. An empty list, such
        /// as after ResetG111, returns false.
        /// </summary>
        public bool IsAsG111(int aTxx) {
            foreach (int x in myMzAxes) {
                if (x == aTxx) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears every registered number, so IsAsG111 returns false until SetG111 is called again.
        /// </summary>
        public void ResetG111() {
            myMzAxes.Clear();
        }

        #region properties

        public bool ExtensionsOn {
            get { return myExtensionsOn; }
            set { myExtensionsOn = value; }
        }

        [XmlIgnore]
        public List<DinExtension> Extensions {
            get { return myDinExtensions; }
            set { myDinExtensions = value; }
        }

        #endregion


        #region M00

        /// <summary>
        /// M00 defaults: input switched off, not inverted, input number 4.
        /// </summary>
        private bool myM00InputOn = false;
        private bool myM00InputInvert = false;
        private int myM00Input = 4;
        public readonly string M00Identifier = "#print";

        public bool M00InputOn {
            get {
                return myM00InputOn;
            }
            set {
                myM00InputOn = value;
            }
        }

        /// <summary>
        /// Serialized, since it has no XmlIgnore. It starts empty for each new instance.
        /// </summary>
        public List<M00Command> M00Commands { get; set; } = new List<M00Command>();

        public bool M00InputOnInvert {
            get {
                return myM00InputInvert;
            }
            set {
                myM00InputInvert = value;
            }
        }

        
        public int M00Input {
            get {
                return myM00Input;
            }
            set {
                myM00Input = value;
            }
        }

        #endregion M00


        #region teachin

        /// <summary>
        /// Created with its own default instance. The setter stores whatever it is given without
        /// checks, including null.
        /// </summary>
        private DinPositionsSettings myDinPositionsSettings = new DinPositionsSettings();

        //positionen
        public DinPositionsSettings Positions {
            get {
                return myDinPositionsSettings;
            }
            set {
                myDinPositionsSettings = value;
            }
        }

        /// <summary>
        /// All copy options are off by default. myWhenCopingAddZHeight has no initializer, so it
        /// starts at decimal 0.
        /// </summary>
        private bool myWhenCopyingDelWaitTime = false;
        private bool myWhenCopingDelSpindleOff = false;
        private bool myWhenCopingAddZ = false;
        private decimal myWhenCopingAddZHeight;

        public bool WhenCopyingDelWaitTime {
            get {
                return myWhenCopyingDelWaitTime;
            }
            set {
                myWhenCopyingDelWaitTime = value;
            }
        }

        public bool WhenCopingDelSpindleOff {
            get {
                return myWhenCopingDelSpindleOff;
            }
            set {
                myWhenCopingDelSpindleOff = value;
            }
        }

        public bool WhenCopingAddZ {
            get {
                return myWhenCopingAddZ;
            }
            set {
                myWhenCopingAddZ = value;
            }
        }

        public decimal WhenCopingAddZHeight {
            get {
                return myWhenCopingAddZHeight;
            }
            set {
                myWhenCopingAddZHeight = value;
            }
        }

        //Teachin
        private string[] myBeginTeachIn = new string[] { "T1 M03 F1000", "G00 Z90" };

        /// <summary>
        /// Returns the stored array itself, so changing its elements changes the saved teach-in
        /// start lines.
        /// </summary>
        public string[] BeginTeachIn {
            get {
                return myBeginTeachIn;
            }
            set {
                myBeginTeachIn = value;
            }
        }

        /// <summary>
        /// Default lines for InsertTeachIn. They only apply when InsertTeachInOn is set, and that
        /// is off by default.
        /// </summary>
        private string[] myInsertTeachIn = new string[] { "G01 Z-5", "G00 Z90" };

        public string[] InsertTeachIn {
            get {
                return myInsertTeachIn;
            }
            set {
                myInsertTeachIn = value;
            }
        }

        private bool myInsertTeachInOn = false;

        public bool InsertTeachInOn {
            get {
                return myInsertTeachInOn;
            }
            set {
                myInsertTeachInOn = value;
            }
        }

        private string[] myEndTeachIn = new string[] { "M30" };

        /// <summary>
        /// XmlSerializer names the element after the property, so the end lines are saved as
        /// EndeTeachIn, not after the field name.
        /// </summary>
        public string[] EndeTeachIn {
            get {
                return myEndTeachIn;
            }
            set {
                myEndTeachIn = value;
            }
        }

        /// <summary>
        /// The Z, A and B teach-in output flags are all on by default.
        /// </summary>
        private bool myTeachInZAxisOut = true;

        public bool TeachInZAxisOut {
            get {
                return myTeachInZAxisOut;
            }
            set {
                myTeachInZAxisOut = value;
            }
        }

        

        private bool myTeachInAAxisOut = true;

        public bool TeachInAAxisOut {
            get {
                return myTeachInAAxisOut;
            }
            set {
                myTeachInAAxisOut = value;
            }
        }

        private bool myTeachInBAxisOut = true;

        public bool TeachInBAxisOut {
            get {
                return myTeachInBAxisOut;
            }
            set {
                myTeachInBAxisOut = value;
            }
        }

        #endregion



        #region Message

        /// <summary>
        /// Message output is off by default. The command string and text are only defaults and can
        /// be replaced by serialized values.
        /// </summary>
        private bool myShowMessage = false;
        private string myMessageCommand = "xxyyzz";
        private string myMessage = "Warning! This file is not compatible.";

        public bool ShowMessage {
            get {
                return myShowMessage;
            }
            set {
                myShowMessage = value;
            }
        }

        public string MessageCommand {
            get {
                return myMessageCommand;
            }
            set {
                myMessageCommand = value;
            }
        }

        public string Message {
            get {
                return myMessage;
            }
            set {
                myMessage = value;
            }
        }
        #endregion

        /// <summary>
        /// Working state only: XmlIgnore keeps it out of saved settings. Its backing field is
        /// declared further down, which C# allows.
        /// </summary>
        [XmlIgnore]
        public bool ShowMessageBecauseCommandNotFound {
            get {
                return myShowMessageBecauseCommandNotFound;
            }
            set {
                myShowMessageBecauseCommandNotFound = value;
            }
        }

        private bool myShowMessageBecauseCommandNotFound = false;


        #region GCode

        /// <summary>
        /// A fresh RMemory for each instance. It is not serialized, so loading settings always
        /// starts with an empty one.
        /// </summary>
        [XmlIgnore]
        public RMemory RMemory { get; set; } = new RMemory();

        //externe R-Parameter
        [XmlIgnore]
        public List<RValue> ExternRValues { get; set; } = new List<RValue>();

        /// <summary>
        /// A decimal default of 1.5, kept exact rather than as a binary double.
        /// </summary>
        private decimal myLiftingDistance = 1.5m;

        public decimal LiftingDistance {
            get {
                return myLiftingDistance;
            }
            set {
                myLiftingDistance = value;
            }
        }


        //selbständig lesen der R-Varioablen
        public bool UseRCommand { get; set; } = true;

        //selbständige Anweisung IF
        public bool UseIFCommand { get; set; } = true;

        /// <summary>
        /// Off by default.
        /// </summary>
        private bool myUseG84v6 = false;

        public bool UseG84v6 {
            get {
                return myUseG84v6;
            }
            set {
                myUseG84v6 = value;
            }
        }

        //Bohrzyklus
        private string myAlternativeLxxName = "";

        /// <summary>
        /// Empty by default, not null.
        /// </summary>
        public string AlternativeLxxName {
            get {
                return myAlternativeLxxName;
            }
            set {
                myAlternativeLxxName = value;
            }
        }

        /// <summary>
        /// Starts as an empty array rather than null, so callers can loop over it without a null
        /// check unless null is assigned.
        /// </summary>
        private string[] myInsert = new string[0];

        [XmlIgnore]
        public string[] Insert {
            get {
                return myInsert;
            }
            set {
                myInsert = value;
            }
        }

        //unter oberverzeichnis mit D.-Unterverzeichnissen
        private string myPxxDirectory = "";

        /// <summary>
        /// Empty by default.
        /// </summary>
        public string PxxDirectory {
            get {
                return myPxxDirectory;
            }
            set {
                myPxxDirectory = value;
            }
        }

        /// <summary>
        /// Built with the parameterless ToolList constructor, so the tool list is empty. XmlIgnore
        /// means saved settings never fill it.
        /// </summary>
        private ToolList myTools = new ToolList();

        [XmlIgnore]
        public ToolList Tools {
            get {
                return myTools;
            }
            set {
                myTools = value;
            }
        }

        /// <summary>
        /// Stored as a double, unlike most lengths here, which are decimal. Not serialized.
        /// </summary>
        private double myToolDiameter = 2.5;

        [XmlIgnore]
        public double ToolDiameter {
            get {
                return myToolDiameter;
            }
            set {
                myToolDiameter = value;
            }
        }

        //M03 wird in M04 gewandelt und umgekehrt
        private bool myPWMOffifM05 = true;

        /// <summary>
        /// On by default.
        /// </summary>
        public bool PWMOffifM05 {
            get {
                return myPWMOffifM05;
            }
            set {
                myPWMOffifM05 = value;
            }
        }
        //Spindelausgang

        #region M04


        private bool myM04 = false;

        /// <summary>
        /// M04 is off by default.
        /// </summary>
        public bool M04 {
            get {
                return myM04;
            }
            set {
                myM04 = value;
            }
        }

        /// <summary>
        /// Default input number 7. The M04Input getter and setter only read and write this field.
        /// </summary>
        private int myM04Input = 7;

        public int M04Input {
            get {
                try {
                    return myM04Input;
                } catch (Exception e) {

                }
                return 7;
            }
            set {
                try {
                    myM04Input = value;
                } catch (Exception e) {
                    myM04Input = 7;
                }
            }
        }
        #endregion

        #region AddM04

        /// <summary>
        /// The field is named myAddM04, but it is exposed and serialized as AddG04. It starts at 0.
        /// </summary>
        private int myAddM04;

        public int AddG04 {
            get {
                return myAddM04;
            }
            set {
                myAddM04 = value;
            }
        }

        /// <summary>
        /// Off by default.
        /// </summary>
        private bool myAddM03M05 = false;

        public bool AddM03M05 {
            get {
                return myAddM03M05;
            }
            set {
                myAddM03M05 = value;
            }
        }

        #endregion

        //G41-/42
        private bool myAutoZCorrectForG4142 = true;

        /// <summary>
        /// On by default.
        /// </summary>
        public bool AutoZCorrectForG4142 {
            get {
                return myAutoZCorrectForG4142;
            }
            set {
                myAutoZCorrectForG4142 = value;
            }
        }

     



        //Punkt im 3D aus 3 kreuzen
        private bool myViewPointsAsCrosses = false;

        /// <summary>
        /// Off by default.
        /// </summary>
        public bool ViewPointsAsCrosses {
            get {
                return myViewPointsAsCrosses;
            }
            set {
                myViewPointsAsCrosses = value;
            }
        }

        /// <summary>
        /// Non-generic ArrayList, so items come back as object and must be cast by the reader. Not
        /// serialized.
        /// </summary>
        private ArrayList myTxxListWithD = new ArrayList();

        [XmlIgnore]
        public ArrayList TxxListWithD {
            get {
                return myTxxListWithD;
            }
            set {
                myTxxListWithD = value;
            }
        }

        private List<DinG53G59> myG53G59 = new List<DinG53G59>();
        
        //speicht zu beginn die gefundenen G53-G59 Koordinaten ab
        [XmlIgnore]
        public List<DinG53G59> G53G59 {
            get {
                return myG53G59;
            }
            set {
                myG53G59 = value;
            }
        }

        private List<Position> myPositionsWithG54G59Commands = new List<Position>();
        
        /// <summary>
        /// Holds the positions searched by GetPositionWithG54G59Command. Not serialized.
        /// </summary>
        [XmlIgnore]
        public List<Position> PositionsWithG54G59Commands {
            get {
                return myPositionsWithG54G59Commands;
            }
            set {
                myPositionsWithG54G59Commands = value;
            }
        }

        /// <summary>
        /// Returns the first position whose G54_G59 string equals the argument under ordinal,
        /// case-sensitive comparison, or null when there is none or the list is empty. For example,
        /// "g55" does not match an entry holding "G55".
        /// </summary>
        public Position GetPositionWithG54G59Command(string aG54G59) {
            for (int x = 0; x < PositionsWithG54G59Commands.Count; x++) {
                if (PositionsWithG54G59Commands[x].G54_G59 == aG54G59) {
                    return PositionsWithG54G59Commands[x];
                }
            }
            return null;
        }

        //nullpunkt für achsen
        [XmlIgnore]
        public PointD6D ZeroPosition { get; set; } = new PointD6D();

        //für 4.Achse oder falls Winkel in Grad angeben werden sollen
        public char CharacterFor4Axis { get; set; } = 'A';
        /// <summary>
        /// Axis letters default to A, B and C. Changing them changes which letters these settings
        /// carry for the fourth to sixth axes.
        /// </summary>
        public char CharacterFor5Axis { get; set; } = 'B';
        public char CharacterFor6Axis { get; set; } = 'C';

        /// <summary>
        /// The X, Y and Z placeholders are runtime doubles that start at 0 and are not serialized.
        /// </summary>
        [XmlIgnore]
        public double PlaceholderX { get; set; }

        [XmlIgnore]
        public double PlaceholderY { get; set; }

        [XmlIgnore]
        public double PlaceholderZ { get; set; }

        /// <summary>
        /// Both the counting value and the start value default to 10.
        /// </summary>
        private int myGCodeNCounting = 10;
        private int myGCodeNCountingStart = 10;

        public int GCodeNCounting {
            get {
                return myGCodeNCounting;
            }
            set {
                myGCodeNCounting = value;
            }
        }

        public int GCodeNCountingStart {
            get {
                return myGCodeNCountingStart;
            }
            set {
                myGCodeNCountingStart = value;
            }
        }

        #endregion



        //realtime-modul mit PUM
        private List<Relay> myRelays = new List<Relay>();

        /// <summary>
        /// Serialized list, empty by default. It is separate from the Relay3–Relay10 properties
        /// below.
        /// </summary>
        public List<Relay> Relays {
            get {
                return myRelays;
            }
            set {
                myRelays = value;
            }
        }

        /// <summary>
        /// Default "H".
        /// </summary>
        private string myG04H = "H";

        public string G04H {
            get {
                return myG04H;
            }
            set {
                myG04H = value;
            }
        }

        // In Realtime kann der Maschinenhersteller geringe Anteile im Adresssystem hinzumachen.
        //So ist es möglich, die Änderungen an Signalen mit einer Steuerung erkennen zu können,
        //d.h. für die Steuerung braucht kein neuer Zugriff auf einem Ein- oder Ausgangsport
        //erfolgen; die Eines oder Ausgänge können nach der Zeit gelesen werden. Das Beispiel
        //sieht vor, dass 3 AD –Eingänge benutzt werden um 3 Parameter der Spindelsteuerung zu
        //kontrollieren
        //R650 = HE3 G140 ( Lese AD0 ) Lese den digitalen Wert des
        //erstenANALOGGEBERSanR650
        //R651 = HE5 G142 ( Lese AD1 ) Lese den analogen Wert des
        //zweitenANALOGGEBERSanR651
        //R652 = HE7 G144 ( Lese AD2 ) Lese den digitalen Wert des dritten
        //ANALOGGEBERS anR652


        [XmlIgnore]
        public bool ExpandedAD { get; set; } = false;


        /// <summary>
        /// Each analog input gets its own AdAnalog instance, built here with its own constructor
        /// argument. Replacing one through its setter affects only that input.
        /// </summary>
        private AdAnalog myAd0 = new AdAnalog(130);

        public AdAnalog AD0 {
            get {
                return myAd0;
            }
            set {
                myAd0 = value;
            }
        }

        private AdAnalog myAd1 = new AdAnalog(131);

        public AdAnalog AD1 {
            get {
                return myAd1;
            }
            set {
                myAd1 = value;
            }
        }

        private AdAnalog myAd2 = new AdAnalog(132);

        public AdAnalog AD2 {
            get {
                return myAd2;
            }
            set {
                myAd2 = value;
            }
        }

        /// <summary>
        /// Kept even when UseVectorLength is off. GetVectorLength then returns 0 instead of this
        /// value.
        /// </summary>
        private decimal myVectorLength = 0.2m;

        public decimal VectorLength {
            get {
                return myVectorLength;
            }
            set {
                myVectorLength = value;
            }
        }

      

        /// <summary>
        /// Off by default, so GetVectorLength returns 0 until it is switched on.
        /// </summary>
        private bool myUseVectorLength = false;

        public bool UseVectorLength {
            get {
                return myUseVectorLength;
            }
            set {
                myUseVectorLength = value;
            }
        }

        /// <summary>
        /// liefert die aktivierte Länge; es gibt aber der Fall das hier 0 geliefert werden soll.
        /// bestimmte G-Codes, die normalerweise mit Vektorlänge ausgeführt werden, sollen
        /// hier auch im Fall das Enable getoogled wird unterdrückt werden.
        /// das Ergebnis kommt dann auch kleiner Ebene
        /// </summary>
        /// <returns></returns>
        public decimal GetVectorLength() {
            // Example: with VectorLength 0.2 and UseVectorLength true the result is 0.2. With
            // UseVectorLength false it is 0, whatever VectorLength holds.
            if (this.UseVectorLength) {
                return myVectorLength;
            } else {
                return 0;
            }
        }

        /// <summary>
        /// No initializer, so it starts at 0.
        /// </summary>
        private decimal myArcDetail;

        public decimal ArcDetail {
            get {
                return myArcDetail;
            }
            set {
                myArcDetail = value;
            }
        }

        /// <summary>
        /// Default of 3.
        /// </summary>
        private int myDecimalPlaces = 3;

        public int DecimalPlaces {
            get {
                return myDecimalPlaces;
            }
            set {
                myDecimalPlaces = value;
            }
        }

        /// <summary>
        /// Has no initializer, so ArcSolution returns null until a value is assigned.
        /// </summary>
        private De.Selmerex.Utility.Formulary.ArcDetail myDinCircle;

        public De.Selmerex.Utility.Formulary.ArcDetail ArcSolution {
            get {
                return myDinCircle;
            }
            set {
                myDinCircle = value;
            }
        }

        /// <summary>
        /// Off by default.
        /// </summary>
        public bool Axis4InGrad { get; set; } = false;

        /// <summary>
        /// Off by default.
        /// </summary>
        private bool myG0203Relativ = false;

        public bool G0203Relativ {
            get {
                return myG0203Relativ;
            }
            set {
                myG0203Relativ = value;
            }
        }

        /// <summary>
        /// Off by default.
        /// </summary>
        private bool myZPresageChange = false;

        public bool ZPresageChange {
            get {
                return myZPresageChange;
            }
            set {
                myZPresageChange = value;
            }
        }

        //Plasma
        private bool myM2021Plasma = false;

        /// <summary>
        /// Plasma handling is off by default.
        /// </summary>
        public bool M2021Plasma {
            get {
                return myM2021Plasma;
            }
            set {
                myM2021Plasma = value;
            }
        }

        /// <summary>
        /// Unsigned, so it cannot hold a negative wait. It starts at 0.
        /// </summary>
        private uint myM21PlasmaWait;

        public uint M21PlasmaWait {
            get {
                return myM21PlasmaWait;
            }
            set {
                myM21PlasmaWait = value;
            }
        }


        /// <summary>
        /// A short, so the value must fit in −32768 to 32767. It starts at 0.
        /// </summary>
        private short mySpindleAccelerationTime;

        public short SpindleAccelerationTime {
            get {
                return mySpindleAccelerationTime;
            }
            set {
                mySpindleAccelerationTime = value;
            }
        }


        /// <summary>
        /// Both speeds are 0 unless set.
        /// </summary>
        public int SpindleSpeed { get; set; }
        public int SpindleSpeedDefault { get; set; }


        /// <summary>
        /// Off by default.
        /// </summary>
        private bool mySpindleAccelerationTimeOnlyIfContinue = false;

        public bool SpindleAccelerationTimeOnlyIfContinue {
            get {
                return mySpindleAccelerationTimeOnlyIfContinue;
            }
            set {
                mySpindleAccelerationTimeOnlyIfContinue = value;
            }
        }

        /// <summary>
        /// Defaults to -1, which lies outside the 0-based index range that ToolList.GetTool
        /// accepts.
        /// </summary>
        private int mySpindleAccelerationTimeFromTxx = -1;

        public int SpindleAccelerationTimeFromTxx {
            get {
                return mySpindleAccelerationTimeFromTxx;
            }
            set {
                mySpindleAccelerationTimeFromTxx = value;
            }
        }

        /// <summary>
        /// A short, starting at 0.
        /// </summary>
        private short mySpindleAccelerationTimeFromTxxValue;

        public short SpindleAccelerationTimeFromTxxValue {
            get {
                return mySpindleAccelerationTimeFromTxxValue;
            }
            set {
                mySpindleAccelerationTimeFromTxxValue = value;
            }
        }


        /// <summary>
        /// Off by default.
        /// </summary>
        private bool myUseVectorTool;

        public bool UseVectorTool {
            get {
                return myUseVectorTool;
            }
            set {
                myUseVectorTool = value;
            }
        }

        /// <summary>
        /// Default factor of 1.0.
        /// </summary>
        private decimal mySpeedFactor = 1.0M;

        public decimal SpeedFactor {
            get {
                return mySpeedFactor;
            }
            set {
                mySpeedFactor = value;
            }
        }

        /// <summary>
        /// On by default.
        /// </summary>
        private bool myViewPropertiesDialog = true;

        public bool ViewPropertiesDialog {
            get {
                return myViewPropertiesDialog;
            }
            set {
                myViewPropertiesDialog = value;
            }
        }

        /// <summary>
        /// On by default.
        /// </summary>
        private bool myG40NextLine = true;

        public bool G40NextLine {
            get {
                return myG40NextLine;
            }
            set {
                myG40NextLine = value;
            }
        }


        /// <summary>
        /// On by default.
        /// </summary>
        private bool myResetIFTxx = true;

        public bool ResetIFTxx {
            get {
                return myResetIFTxx;
            }
            set {
                myResetIFTxx = value;
            }
        }

        /// <summary>
        /// A fresh PP instance for each settings object. It is serialized along with the rest.
        /// </summary>
        private PP myPP = new PP();

        public PP PP {
            get {
                return myPP;
            }
            set {
                myPP = value;
            }
        }

        #region Relay


        /// <summary>
        /// Relay3 to Relay10 have no initializers, so each stays null until assigned or loaded.
        /// They are kept apart from the Relays list.
        /// </summary>
        private Relay myRelay3;

        public Relay Relay3 {
            get {
                return myRelay3;
            }
            set {
                myRelay3 = value;
            }
        }

        private Relay myRelay4;

        public Relay Relay4 {
            get {
                return myRelay4;
            }
            set {
                myRelay4 = value;
            }
        }

        private Relay myRelay5;

        public Relay Relay5 {
            get {
                return myRelay5;
            }
            set {
                myRelay5 = value;
            }
        }

        private Relay myRelay6;

        public Relay Relay6 {
            get {
                return myRelay6;
            }
            set {
                myRelay6 = value;
            }
        }

        private Relay myRelay7;

        public Relay Relay7 {
            get {
                return myRelay7;
            }
            set {
                myRelay7 = value;
            }
        }

        private Relay myRelay8;

        public Relay Relay8 {
            get {
                return myRelay8;
            }
            set {
                myRelay8 = value;
            }
        }

        private Relay myRelay9;

        public Relay Relay9 {
            get {
                return myRelay9;
            }
            set {
                myRelay9 = value;
            }
        }

        private Relay myRelay10;

        public Relay Relay10 {
            get {
                return myRelay10;
            }
            set {
                myRelay10 = value;
            }
        }

        #endregion


    }
}
