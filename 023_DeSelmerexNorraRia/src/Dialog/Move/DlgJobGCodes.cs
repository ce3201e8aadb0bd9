/*
 * Collects the parameters for running the loaded CNC job and decides whether the job can be
 * started or continued. The constructor reads the document's tool lists, pause state, zero point
 * and settings to fill read-only fields and set the starting enabled state of Start and Continue.
 * The caller then assigns the public properties before showing the form, and reads them back
 * afterwards. OnCreateControl applies the licence lock, runs the first CheckErorrs pass and
 * applies password protection. From then on every relevant editor change reruns CheckErorrs, which
 * rebuilds all error marks and turns Start and Continue off on any critical one.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.NorraRia.SMC5D.Steps;
using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Parser;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Settings;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Svg;

#endregion Imports

namespace De.Selmerex.NorraRia.Dialog.Move {
    public class DlgJobGCodes : XtraForm {

        #region Constants

        /// <summary>
        /// Indexes into the after-end and after-pause combo items, in the order the designer adds
        /// them. When SetAutoTool removes item 5, the entry "No movement" moves down to index 5.
        /// </summary>
        public const Byte C_AfterJobToolUp              = 0;
        public const Byte C_AfterJobMoveToPointZero     = 1;
        public const Byte C_AfterJobMoveToParkPoint     = 2;
        public const Byte C_AfterJobReferenceMove       = 3;
        public const Byte C_AfterJobReferenceSpeedMove  = 4;
        public const Byte C_AfterJobPutToolAway         = 5;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Source of the document, icons, software version, licensing text and login used
        /// throughout the dialog.
        /// </summary>
        private NorraRiaApp         myParent;
        /// <summary>
        /// Holds the result of SetToolSequencingInfo. It is true only when at least one tool in the
        /// file's tool sequence exists and is active. CheckErorrs never enables Start or Continue
        /// beyond this value.
        /// </summary>
        private Boolean            myOK;
        /// <summary>
        /// Set by InitContinue. It is true only when a pause exists and the paused tool is active.
        /// CheckErorrs re-enables Continue only while this is true.
        /// </summary>
        private Boolean            myIsContinue;
        /// <summary>
        /// Created in the constructor and disposed and set to null in OnClosing, so nothing may use
        /// it after the form starts closing.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;
        private NorraRiaDoc         myDocument;
        /// <summary>
        /// Original text colour of the flight-altitude spin edit, captured before any change so
        /// spinEditHill_EditValueChanged can restore it after showing a negative value in red.
        /// </summary>
        private Color              myForeColor;

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.CheckEdit checkBoxWerkzeugMessen;
        private DevExpress.XtraEditors.CheckEdit checkBoxWerkzeugWechseln;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonJob;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private System.Windows.Forms.ImageList imageListColors;
        private DevExpress.XtraEditors.CheckEdit checkBoxForBeginMoveToZero;
        private System.Windows.Forms.ToolTip toolTipFlightHeight;
        private DevExpress.XtraEditors.CheckEdit checkBoxScanCorrection;
        private DevExpress.XtraEditors.LabelControl labelHill;
        private DevExpress.XtraEditors.SpinEdit spinEditRepeatJob;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAfterEnd;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAfterPause;
        private DevExpress.XtraEditors.SpinEdit spinEditHill;
        private DevExpress.XtraEditors.TextEdit textEditTxxSequence;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.SpinEdit spinEditAutoReferenceAfter;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoReference;
        private DevExpress.XtraEditors.CheckEdit checkEditFlightDin;
        private DevExpress.XtraEditors.CheckEdit checkEditScanArea;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.TextEdit textEditZeroPoint;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSequenceProcessing;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZeropoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolMeasure;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupTool;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTool;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAfterEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAfterPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMinutes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAtBeginMoveToZeroPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFlightAltitude;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddFlightAltitude;
        private DevExpress.XtraEditors.LabelControl labelControlInfoText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText;
        private DevExpress.XtraEditors.LabelControl labelControlInfoText2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberOfRepetitions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHeightCorrection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScanArea;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContinue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionLicenseSymbol;
        private System.ComponentModel.IContainer components;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// The order matters: the controls must exist before any are read, and myForeColor is
        /// captured before the hill handler can recolour the editor.
        /// </summary>
        public DlgJobGCodes(NorraRiaApp aParent) {
            InitializeComponent();
            this.myForeColor = this.spinEditHill.ForeColor;

            this.IconOptions.SvgImage = aParent.SvgImageCollection [24];

            this.myParent   = aParent;
            this.myDocument = this.myParent.Document;

            this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, this.myParent, "DlgJobGCodes");
            this.myLayoutControlAdmin.Init();

            // Start is disabled here when the vector list is empty or none of its active tools is
            // active in the tool list.
            if (!this.IsActiv(this.myDocument.CncEditor.GetVectors(), this.myDocument.CncEditor.GetVectors().Tools))
                this.buttonJob.Enabled = false;
            // Must run before a caller assigns AfterEnd, because removing an item shifts the
            // indexes after it.
            this.SetAutoTool();

            // This chained assignment overwrites the Start state from above with the tool-sequence
            // result, and sets Continue and myOK to the same value.
            this.myOK = this.buttonContinue.Enabled=this.buttonJob.Enabled = this.SetToolSequencingInfo();

            // Runs after the chained assignment so it can disable Continue again when no active
            // paused tool exists.
            this.InitContinue();
            Position lZero = this.myParent.Document.CncEditor.Edit.Positions.GetZero();
            // Shows the zero point rounded to three decimals, e.g. X=12.34567 becomes X=12.346.
            this.textEditZeroPoint.Text = lZero.Text + ",  X=" + Math.Round(lZero.X, 3) + "  Y=" + Math.Round(lZero.Y, 3) + "  Z=" + Math.Round(lZero.Z, 3);

            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);

            // Scanning the area is only offered when the swivel arm is on and is set for material
            // scan use. Otherwise the box is unchecked and its layout item disabled.
            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == false ||
                this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse == false) {
                this.checkEditScanArea.Checked           = false;
                this.layoutControlItemScanArea.Enabled = false;
            }

            // Both info labels render HTML, wrap their text and grow vertically to fit it.
            this.labelControlInfoText.AllowHtmlString = true;
            this.labelControlInfoText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfoText.Appearance.Options.UseTextOptions = true;
            this.labelControlInfoText.AutoSizeMode = LabelAutoSizeMode.Vertical;

            this.labelControlInfoText2.AllowHtmlString = true;
            this.labelControlInfoText2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfoText2.Appearance.Options.UseTextOptions = true;
            this.labelControlInfoText2.AutoSizeMode = LabelAutoSizeMode.Vertical;

            this.InitSpeedInfo();
        }

        #endregion Constructor

        #region Override

        /// <summary>
        /// Releases the layout admin before the base closing logic runs.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
            this.myLayoutControlAdmin.Dispose();
            this.myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        #endregion Override

        #region Display Settings

        /// <summary>
        /// In any version other than Basic (PRO), height correction is forced off, marked with the
        /// licence symbol, and locked through the two handlers below.
        /// </summary>
        private void InitVersion() {
            if (this.myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic) {
                this.checkBoxScanCorrection.Checked = false;
                this.checkBoxScanCorrection.Validating += CheckOn_Validating;
                this.checkBoxScanCorrection.EditValueChanging += CheckOn_EditValueChanging;
                // Shows the licence symbol, the only image in that collection, next to the locked
                // box, with the licensing text as its error text.
                this.checkBoxScanCorrection.ErrorImageOptions.SvgImage = this.svgImageCollectionLicenseSymbol [0];
                this.checkBoxScanCorrection.ErrorImageOptions.SvgImageSize = new Size(16, 16);
                this.checkBoxScanCorrection.ErrorText = this.myParent.GetLicensingText();
            }
        }

        /// <summary>
        /// In versions other than Basic, the licensing text is set again each time the locked box
        /// validates.
        /// </summary>
        private void CheckOn_Validating(object sender, CancelEventArgs e) {
            if (this.myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic)
                this.checkBoxScanCorrection.ErrorText = this.myParent.GetLicensingText();
        }

        /// <summary>
        /// Cancelling the change keeps the box unchecked in versions other than Basic, whatever
        /// the user clicks.
        /// </summary>
        private void CheckOn_EditValueChanging(object sender, ChangingEventArgs e) {
            if (this.myParent.SoftwareVersion.Version != SoftwareVersion.Vers.Basic) {
                e.Cancel = true;
            }
        }

        #endregion Display Settings

        #region Sequence Of Txx

        /// <summary>
        /// Builds the read-only sequence text from the mill polygon list's tool order in the file.
        /// Only tools found in that list's tool list and marked active are included. Because lText
        /// starts non-empty, the arrow is always prepended. Active T1 and T3 give "Start  -&gt; T1
        /// -&gt; T3-&gt; End", and no active tool gives "Start -&gt; End". A tool repeated in the
        /// sequence appears each time. The method returns whether any tool was added.
        /// </summary>
        private Boolean SetToolSequencingInfo() {
            var lIsFoundToolsPoints = false;
            var lText = "Start ";

            ToolList lSourceTools = myDocument.CncEditor.Edit.Radius.GetMillPolygonList().Tools;

            foreach (Txx lTxx in this.myDocument.CncEditor.Edit.Radius.GetMillPolygonList().ActiveToolsSequenceFromFile) {
                if (lSourceTools.GetTool(lTxx.T) != null && lSourceTools.GetTool(lTxx.T).Activ) {
                    if (lText.Length > 0) {
                        lText += " -> ";
                    }
                    lText += "T" + lTxx.T;

                    lIsFoundToolsPoints = true;
                }
            }

            this.textEditTxxSequence.Text = lText + "-> End";

            return lIsFoundToolsPoints;
        }

        #endregion SequenceOfTxx

        #region Auto Reference

        /// <summary>
        /// The setter also enables the interval spin edit to match. The checkbox's CheckedChanged
        /// handler does the same when the user clicks.
        /// </summary>
        public Boolean AutoReference {
            get { return this.checkEditAutoReference.Checked; }
            set {
                this.checkEditAutoReference.Checked = value;
                this.spinEditAutoReferenceAfter.Enabled = value;
            }
        }

        public Int32 AutoReferenceAfter {
            // The value is read by unboxing EditValue as Decimal and then truncating it to Int32.
            // The designer limits the editor to 1 through 1000 with an integer mask.
            get { return (Int32)(Decimal)this.spinEditAutoReferenceAfter.EditValue; }
            set { this.spinEditAutoReferenceAfter.EditValue = value; }
        }

        #endregion Auto Reference

        #region Show Dialog

        /// <summary>
        /// Runs when the form's control is created, so it sees the property values the caller set
        /// after construction. InitVersion comes first, so height correction is already unchecked
        /// when CheckErorrs evaluates it.
        /// </summary>
        protected override void OnCreateControl() {
            this.InitVersion();
            this.CheckErorrs();

            this.InitToolTipFlightHeight();

            // When the job properties are password protected, every item in the properties group
            // is disabled and the header button is shown so the user can log in. Otherwise the
            // header button is hidden.
            if (this.IsPropertiesProtect()) 
            {
                this.Group(false);
                ((DevExpress.XtraEditors.ButtonPanel.BaseButton)this.layoutControlGroupProperties.CustomHeaderButtons[0]).Visible = true;
            } 
            else
            {
                ((DevExpress.XtraEditors.ButtonPanel.BaseButton)this.layoutControlGroupProperties.CustomHeaderButtons[0]).Visible = false;
            }

            base.OnCreateControl();
        }

        /// <summary>
        /// Initial focus goes to Start when its layout item is enabled, otherwise to OK.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            if (this.layoutControlItemStart.Enabled) {
                this.buttonJob.Select();
            } else {
                this.buttonOK.Select();
            }
            base.OnLoad(e);
        }

        #endregion Show Dialog

        #region Init Continue Button

        /// <summary>
        /// IsPause returning anything other than -1 means the mill polygon list holds a pause. The
        /// method then looks through the vector tool list, by index, for an active tool whose T
        /// equals the paused tool. If one is found, myIsContinue becomes true and the Continue
        /// state is left as the constructor set it. In every other case Continue is disabled and
        /// myIsContinue is false.
        /// </summary>
        private void InitContinue() {
            if (myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsPause() != -1) {
                var lTXXToContinue = myDocument.CncEditor.Edit.Radius.GetMillPolygonList ().GetPauseTxx ();

                for (Int32 li = 0; li < myDocument.CncEditor.GetVectors().Tools.List.Count; li++) {
                    ToolProperty lToolPropertyToContinue = myDocument.CncEditor.GetVectors().Tools.GetTool(li);

                    if (lToolPropertyToContinue != null) {
                        if (lToolPropertyToContinue.Activ == true) {
                            if (lToolPropertyToContinue.T == lTXXToContinue) {
                                this.myIsContinue = true;
                                return;
                            }
                        }
                    }
                }

                this.buttonContinue.Enabled = false;
                this.myIsContinue = false;
            } else {
                this.buttonContinue.Enabled = false;
                this.myIsContinue = false;
            }
        }

        #endregion Init Continue Button

        #region Init Speed Info

        /// <summary>
        /// Chooses the speed info text. An empty vector list hides the label. With UseVectorTool
        /// set, resource 143 is shown. Otherwise Speed34D builds a list, and a non-empty list
        /// selects resource 144 while an empty one selects 142. Whenever the document reports that
        /// no resource string is available, the label is hidden instead.
        /// </summary>
        private void InitSpeedInfo() {
            if (myDocument.CncEditor.GetVectors().List.Count == 0) {
                this.labelControlInfoText2.Visible = false;
                return;
            }
            List<Single> lSpeedInfo;

            if (myDocument.Settings.FileType.DinProperties.UseVectorTool == true) {
                var li18nText = myDocument.GetResourceString("norraRia_143");

                if (myDocument.IsResourceString) {
                    this.labelControlInfoText2.Text = li18nText;
                } else {
                    this.labelControlInfoText2.Visible = false;
                }
            } else {
                Speed34D lSpeed34D = new Speed34D(myDocument);
                lSpeedInfo = lSpeed34D.CreateList();

                if (myDocument.Settings.FileType.DinProperties.UseVectorTool == false && lSpeedInfo.Count > 0) {
                    var li18nText = myDocument.GetResourceString("norraRia_144");

                    if (myDocument.IsResourceString) {
                        this.labelControlInfoText2.Text = li18nText;
                    } else {
                        this.labelControlInfoText2.Visible = false;
                    }
                }

                if (myDocument.Settings.FileType.DinProperties.UseVectorTool == false && lSpeedInfo.Count == 0) {
                    var li18nText = myDocument.GetResourceString("norraRia_142");

                    if (myDocument.IsResourceString) {
                        this.labelControlInfoText2.Text = li18nText;
                    } else {
                        this.labelControlInfoText2.Visible = false;
                    }
                }
            }
        }

        #endregion Init Speed Info

        #region Init Scan Correction

        /// <summary>
        /// Only checks anything while height correction is checked. Without scan data and without
        /// scanning the area first, it marks error 63 and stops. Otherwise it separately marks the
        /// drawing lying outside the scan area and the material being set to centre. All three are
        /// critical errors, so they block Start and Continue.
        /// </summary>
        private void InitScanCorrection() {
            if (this.checkBoxScanCorrection.Checked) {
                if (this.myDocument.ScanData == null &&
                    this.checkEditScanArea.Checked == false) {
                    this.dxErrorProvider.SetError(this.checkBoxScanCorrection, this.myDocument.GetResourceString("norraRia_63"), ErrorType.Critical);
                    return;
                }

                if (!myDocument.IsDrawingInScanArea(this.myParent.Document.CncEditor.GetVectors())) {
                    this.dxErrorProvider.SetError(this.checkBoxScanCorrection, this.myDocument.GetResourceString("norraRia_64"), ErrorType.Critical);
                }

                if (this.myDocument.Settings.Editor.Material.Centre) {
                    this.dxErrorProvider.SetError(this.checkBoxScanCorrection, this.myDocument.GetResourceString("norraRia_220"), ErrorType.Critical);
                }
            }
        }

        #endregion

        #region Tool

        /// <summary>
        /// Removes the "Tool put off" item, index 5, when auto tool is off or has no tool offsets.
        /// </summary>
        private void SetAutoTool() 
        {
            if (this.myDocument.Settings.Editor.AutoTool.On == false ||
                this.myDocument.Settings.Editor.AutoTool.AutoToolOffset.Count == 0)
                this.comboBoxEditAfterEnd.Properties.Items.RemoveAt(5);
        }

        #endregion Tool

        #region GCode Repetition

        /// <summary>
        /// The designer limits this to whole numbers from 0 to 1,000,000.
        /// </summary>
        public Decimal GCodeRepetition {
            get { return (Decimal)this.spinEditRepeatJob.EditValue; }
            set { this.spinEditRepeatJob.EditValue = value; }
        }

        #endregion GCode Repetition

        #region Hill

        /// <summary>
        /// The setter raises MaxValue to the new value first so the editor accepts it. It then lets
        /// CheckUpDownHillArea clamp both the value and the maximum to the room above the zero
        /// point.
        /// </summary>
        public Decimal Hill {
            get { return (Decimal)this.spinEditHill.EditValue; }
            set {
                this.spinEditHill.Properties.MaxValue = value;
                this.spinEditHill.EditValue = value;
                this.CheckUpDownHillArea();
            }
        }

        /// <summary>
        /// Room is the Z axis length minus the zero point's Z, truncated to an integer and floored
        /// at 0. For a length of 100 and zero Z of 30.7, room is 69, so a hill of 80 becomes 69 and
        /// the maximum becomes 69. A zero Z of 120 gives -20, which is floored to 0.
        /// </summary>
        private void CheckUpDownHillArea() {
            Position lZero = this.myDocument.CncEditor.Edit.Positions.GetZero();
            Int32 lMeter   = (Int32)(this.myDocument.Settings.SMC.AxisZ.Length - lZero.Z);

            if (lMeter < 0) {
                lMeter = 0;
            }

            if ((Decimal)this.spinEditHill.EditValue > lMeter) {
                this.spinEditHill.EditValue = (Decimal)lMeter;
            }

            this.spinEditHill.Properties.MaxValue = lMeter;
        }

        /// <summary>
        /// Fills resource 138 with the current MaxValue and the truncated room above zero. The
        /// tooltip is only attached when a zero point exists and the resource was found. Because
        /// this runs in OnCreateControl, the maximum it shows already reflects any Hill value the
        /// caller assigned.
        /// </summary>
        private void InitToolTipFlightHeight() {
            Position lZero=this.myDocument.CncEditor.Edit.Positions.GetZero ();

            String lI18NText = this.myDocument.GetResourceString ("norraRia_138");

            // damit in der Tooltip-Anzeige bei Eingabe -1 richtig angezeigt wird...
            this.spinEditHill.Properties.MinValue = -(Decimal)this.myDocument.Settings.SMC.AxisZ.Length;

            lI18NText = StringInsert.Get (lI18NText, new String[] { this.spinEditHill.Properties.MaxValue.ToString (),
                                                                    ((Int32)(this.myDocument.Settings.SMC.AxisZ.Length - lZero.Z)).ToString()
                                                                  } );

            if (null != lZero && this.myDocument.IsResourceString) {
                this.toolTipFlightHeight.SetToolTip (this.spinEditHill, lI18NText);
            }
        }

        public Boolean HillDin {
            get { return this.checkEditFlightDin.Checked; }
            set { this.checkEditFlightDin.Checked = value; }
        }

        #endregion Hill

        #region For Begin Move To Zero

        public Boolean ForBeginMoveToZero {
            get { return this.checkBoxForBeginMoveToZero.Checked; }
            set { this.checkBoxForBeginMoveToZero.Checked = value; }
        }

        #endregion For Begin Move To Zero

        #region After GCode End & Pause

        /// <summary>
        /// Setting the index raises SelectedIndexChanged and so reruns CheckErorrs. If an
        /// end-of-job macro file is configured, its file name is shown and the combo is locked.
        /// Otherwise, if an end-of-job macro link matches a simple macro by Guid, that macro's name
        /// is shown and the combo is locked.
        /// </summary>
        public Int32 AfterEnd {
            get { return this.comboBoxEditAfterEnd.SelectedIndex; }
            set {
                this.comboBoxEditAfterEnd.SelectedIndex = value;
                String lMacroFileName = this.myDocument.Settings.MacroSettings.IsMacro(global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.AT_THE_END_JOB);
                if (lMacroFileName.Length > 0) {
                    this.comboBoxEditAfterEnd.Text = Path.GetFileName(lMacroFileName);
                    this.comboBoxEditAfterEnd.Enabled = false;
                } else {
                    Int32 lIndex = this.myDocument.Settings.MacroSettings.IndexOf(global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.AT_THE_END_JOB);
                    if (lIndex != -1) {
                        Int32 lFound = SimpleCommandHelper.IndexOf (this.myParent.Document.Settings.SimpleMacroSettings,
                                                                    this.myDocument.Settings.MacroSettings.MacroLinks[lIndex].Guid);
                        if (lFound != -1) {
                            this.comboBoxEditAfterEnd.Text = this.myParent.Document.Settings.SimpleMacroSettings [lFound].Name;
                            this.comboBoxEditAfterEnd.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as AfterEnd, but for the macro configured at the pause position.
        /// </summary>
        public Int32 AfterPause {
            get { return this.comboBoxEditAfterPause.SelectedIndex; }
            set {
                this.comboBoxEditAfterPause.SelectedIndex = value;
                String lMacroFileName = this.myDocument.Settings.MacroSettings.IsMacro(global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.AT_THE_PAUSE);
                if (lMacroFileName.Length > 0) {
                    this.comboBoxEditAfterPause.Text = Path.GetFileName(lMacroFileName);
                    this.comboBoxEditAfterPause.Enabled = false;
                } else {
                    Int32 lIndex = this.myDocument.Settings.MacroSettings.IndexOf(global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.AT_THE_PAUSE);
                    if (lIndex != -1) {
                        Int32 lFound = SimpleCommandHelper.IndexOf(this.myParent.Document.Settings.SimpleMacroSettings,
                                                                   this.myDocument.Settings.MacroSettings.MacroLinks[lIndex].Guid);
                        if (lFound != -1) {
                            this.comboBoxEditAfterPause.Text = this.myParent.Document.Settings.SimpleMacroSettings[lFound].Name;
                            this.comboBoxEditAfterPause.Enabled = false;
                        }
                    }
                }
            }
        }

        #endregion After GCode End & Pause

        #region Werkzeug Messen & Wechseln

        public Boolean WerkzeugMessen {
            get { return this.checkBoxWerkzeugMessen.Checked; }
            set { this.checkBoxWerkzeugMessen.Checked = value; }
        }

        public Boolean WerkzeugWechseln {
            get { return this.checkBoxWerkzeugWechseln.Checked; }
            set { this.checkBoxWerkzeugWechseln.Checked = value; }
        }

        #endregion Werkzeug Messen & Wechseln

        #region Scan Correction

        public Boolean ScanCorrection {
            get { return this.checkBoxScanCorrection.Checked; }
            set { this.checkBoxScanCorrection.Checked = value; }
        }

        #endregion Scan Correction

        #region Scan Area

        /// <summary>
        /// After storing the value, the box is forced back to unchecked when the swivel arm is off
        /// or not used for material scans. Each change reruns CheckErorrs through CheckedChanged.
        /// </summary>
        public Boolean ScanAreaForJob {
            get { return this.checkEditScanArea.Checked; }
            set {
                this.checkEditScanArea.Checked = value;
                if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == false ||
                    this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse == false) {
                    this.checkEditScanArea.Checked = false;
                }
            }
        }

        #endregion Scan Area

        #region Components Designer generated code

        /// <summary>
        /// Disposes the designer container that owns the image list, tooltip, error provider and
        /// licence image collection.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every editor's change event to CheckErorrs or a related handler. It also gives the
        /// buttons their dialog results: Yes for Start, Retry for Continue, OK for OK and Cancel
        /// for Abort. Continue starts disabled.
        /// </summary>
        private void InitializeComponent() {
            this.components                                 = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (DlgJobGCodes));
            var                                 buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ();

            this.buttonJob                                  = new DevExpress.XtraEditors.SimpleButton ();
            this.layoutControl                              = new DevExpress.XtraLayout.LayoutControl ();
            this.labelControlInfoText2                      = new DevExpress.XtraEditors.LabelControl ();
            this.buttonHelp                                 = new DevExpress.XtraEditors.SimpleButton ();
            this.labelControlInfoText                       = new DevExpress.XtraEditors.LabelControl ();
            this.buttonClose                                = new DevExpress.XtraEditors.SimpleButton ();
            this.buttonOK                                   = new DevExpress.XtraEditors.SimpleButton ();
            this.buttonContinue                             = new DevExpress.XtraEditors.SimpleButton ();
            this.checkEditScanArea                          = new DevExpress.XtraEditors.CheckEdit ();
            this.checkEditFlightDin                         = new DevExpress.XtraEditors.CheckEdit ();
            this.textEditZeroPoint                          = new DevExpress.XtraEditors.TextEdit ();
            this.textEditTxxSequence                        = new DevExpress.XtraEditors.TextEdit ();
            this.spinEditRepeatJob                          = new DevExpress.XtraEditors.SpinEdit ();
            this.checkBoxWerkzeugWechseln                   = new DevExpress.XtraEditors.CheckEdit ();
            this.spinEditAutoReferenceAfter                 = new DevExpress.XtraEditors.SpinEdit ();
            this.checkBoxWerkzeugMessen                     = new DevExpress.XtraEditors.CheckEdit ();
            this.checkBoxScanCorrection                     = new DevExpress.XtraEditors.CheckEdit ();
            this.spinEditHill                               = new DevExpress.XtraEditors.SpinEdit ();
            this.labelHill                                  = new DevExpress.XtraEditors.LabelControl ();
            this.checkEditAutoReference                     = new DevExpress.XtraEditors.CheckEdit ();
            this.comboBoxEditAfterEnd                       = new DevExpress.XtraEditors.ComboBoxEdit ();
            this.comboBoxEditAfterPause                     = new DevExpress.XtraEditors.ComboBoxEdit ();
            this.checkBoxForBeginMoveToZero                 = new DevExpress.XtraEditors.CheckEdit ();
            this.Root                                       = new DevExpress.XtraLayout.LayoutControlGroup ();
            this.layoutControlItemSequenceProcessing        = new DevExpress.XtraLayout.LayoutControlItem ();
            this.emptySpaceItem1                            = new DevExpress.XtraLayout.EmptySpaceItem ();
            this.layoutControlGroupProperties               = new DevExpress.XtraLayout.LayoutControlGroup ();
            this.layoutControlItemZeropoint                 = new DevExpress.XtraLayout.LayoutControlItem ();
            this.tabbedControlGroupTool                     = new DevExpress.XtraLayout.TabbedControlGroup ();
            this.layoutControlGroupTool                     = new DevExpress.XtraLayout.LayoutControlGroup ();
            this.layoutControlItemToolChange                = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemToolMeasure               = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemAfterEnd                  = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemAfterPause                = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemStartReference            = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemMinutes                   = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemAtBeginMoveToZeroPoint    = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemFlightAltitude            = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemMM                        = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemAddFlightAltitude         = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemInfoText                  = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemNumberOfRepetitions       = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemHeightCorrection          = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemScanArea                  = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemStart                     = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemContinue                  = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemOK                        = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemAbort                     = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItemHelp                      = new DevExpress.XtraLayout.LayoutControlItem ();
            this.emptySpaceItem2                            = new DevExpress.XtraLayout.EmptySpaceItem ();
            this.layoutControlItemSpeedInfo                 = new DevExpress.XtraLayout.LayoutControlItem ();
            this.imageListColors                            = new System.Windows.Forms.ImageList (this.components);
            this.toolTipFlightHeight                        = new System.Windows.Forms.ToolTip (this.components);
            this.dxErrorProvider                            = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider (this.components);
            this.svgImageCollectionLicenseSymbol            = new DevExpress.Utils.SvgImageCollection (this.components);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl)).BeginInit ();
            this.layoutControl.SuspendLayout ();

            ((System.ComponentModel.ISupportInitialize) (this.checkEditScanArea.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFlightDin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZeroPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditTxxSequence.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditRepeatJob.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxWerkzeugWechseln.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditAutoReferenceAfter.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxWerkzeugMessen.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxScanCorrection.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditHill.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkEditAutoReference.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.comboBoxEditAfterEnd.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.comboBoxEditAfterPause.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxForBeginMoveToZero.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.Root)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemSequenceProcessing)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupProperties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemZeropoint)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.tabbedControlGroupTool)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupTool)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemToolChange)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemToolMeasure)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAfterEnd)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAfterPause)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemStartReference)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemMinutes)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAtBeginMoveToZeroPoint)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemFlightAltitude)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemMM)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAddFlightAltitude)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemInfoText)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemNumberOfRepetitions)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemHeightCorrection)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemScanArea)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemStart)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemContinue)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemOK)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAbort)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemHelp)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem2)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemSpeedInfo)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.dxErrorProvider)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.svgImageCollectionLicenseSymbol)).BeginInit();
            this.SuspendLayout ();
            // 
            // buttonJob
            // 
            this.buttonJob.DialogResult                     = System.Windows.Forms.DialogResult.Yes;
            this.buttonJob.ImageOptions.SvgImage            = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("buttonJob.ImageOptions.SvgImage")));
            this.buttonJob.ImageOptions.SvgImageSize        = new System.Drawing.Size (32, 32);
            this.buttonJob.ImeMode                          = System.Windows.Forms.ImeMode.NoControl;
            this.buttonJob.Location                         = new System.Drawing.Point (12, 548);
            this.buttonJob.Name                             = "buttonJob";
            this.buttonJob.Size                             = new System.Drawing.Size (290, 38);
            this.buttonJob.StyleController                  = this.layoutControl;
            this.buttonJob.TabIndex                         = 0;
            this.buttonJob.Text                             = "Start";
            this.buttonJob.Click                            += new System.EventHandler (this.buttonMill_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add (this.labelControlInfoText2);
            this.layoutControl.Controls.Add (this.buttonHelp);
            this.layoutControl.Controls.Add (this.labelControlInfoText);
            this.layoutControl.Controls.Add (this.buttonClose);
            this.layoutControl.Controls.Add (this.buttonOK);
            this.layoutControl.Controls.Add (this.buttonContinue);
            this.layoutControl.Controls.Add (this.checkEditScanArea);
            this.layoutControl.Controls.Add(this.checkEditFlightDin);
            this.layoutControl.Controls.Add (this.buttonJob);
            this.layoutControl.Controls.Add(this.textEditZeroPoint);
            this.layoutControl.Controls.Add (this.textEditTxxSequence);
            this.layoutControl.Controls.Add (this.spinEditRepeatJob);
            this.layoutControl.Controls.Add (this.checkBoxWerkzeugWechseln);
            this.layoutControl.Controls.Add (this.spinEditAutoReferenceAfter);
            this.layoutControl.Controls.Add (this.checkBoxWerkzeugMessen);
            this.layoutControl.Controls.Add (this.checkBoxScanCorrection);
            this.layoutControl.Controls.Add (this.spinEditHill);
            this.layoutControl.Controls.Add (this.labelHill);
            this.layoutControl.Controls.Add (this.checkEditAutoReference);
            this.layoutControl.Controls.Add (this.comboBoxEditAfterEnd);
            this.layoutControl.Controls.Add (this.comboBoxEditAfterPause);
            this.layoutControl.Controls.Add (this.checkBoxForBeginMoveToZero);
            this.layoutControl.Dock                         = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location                     = new System.Drawing.Point (0, 0);
            this.layoutControl.Name                         = "layoutControl";
            this.layoutControl.Root                         = this.Root;
            this.layoutControl.Size                         = new System.Drawing.Size (1233, 598);
            this.layoutControl.TabIndex                     = 10;
            this.layoutControl.Text                         = "layoutControl1";
            // 
            // labelControlInfoText2
            // 
            this.labelControlInfoText2.ImageAlignToText     = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoText2.ImageOptions.SvgImage= ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("labelControlInfoText2.ImageOptions.SvgImage")));
            this.labelControlInfoText2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlInfoText2.Location             = new System.Drawing.Point (12, 445);
            this.labelControlInfoText2.Name                 = "labelControlInfoText2";
            this.labelControlInfoText2.Size                 = new System.Drawing.Size (35, 28);
            this.labelControlInfoText2.StyleController      = this.layoutControl;
            this.labelControlInfoText2.TabIndex             = 41;
            this.labelControlInfoText2.Text                 = "?";
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode                         = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location                        = new System.Drawing.Point (1100, 548);
            this.buttonHelp.Name                            = "buttonHelp";
            this.buttonHelp.Size                            = new System.Drawing.Size (121, 22);
            this.buttonHelp.StyleController                 = this.layoutControl;
            this.buttonHelp.TabIndex                        = 4;
            this.buttonHelp.Text                            = "Help";
            this.buttonHelp.Click                           += new System.EventHandler (this.buttonHelp_Click);
            // 
            // labelControlInfoText
            // 
            this.labelControlInfoText.AllowHtmlString       = true;
            this.labelControlInfoText.ImageAlignToText      = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoText.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("labelControlInfoText.ImageOptions.SvgImage")));
            this.labelControlInfoText.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlInfoText.Location              = new System.Drawing.Point (24, 331);
            this.labelControlInfoText.Name                  = "labelControlInfoText";
            this.labelControlInfoText.Size                  = new System.Drawing.Size (1039, 28);
            this.labelControlInfoText.StyleController       = this.layoutControl;
            this.labelControlInfoText.TabIndex              = 38;
            this.labelControlInfoText.Text                  = resources.GetString ("labelControlInfoText.Text");
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult                   = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.ImeMode                        = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location                       = new System.Drawing.Point (923, 548);
            this.buttonClose.Name                           = "buttonClose";
            this.buttonClose.Size                           = new System.Drawing.Size (173, 22);
            this.buttonClose.StyleController                = this.layoutControl;
            this.buttonClose.TabIndex                       = 3;
            this.buttonClose.Text                           = "Abort";
            this.buttonClose.Click                          += new System.EventHandler (this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult                      = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode                           = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location                          = new System.Drawing.Point (736, 548);
            this.buttonOK.Name                              = "buttonOK";
            this.buttonOK.Size                              = new System.Drawing.Size (183, 22);
            this.buttonOK.StyleController                   = this.layoutControl;
            this.buttonOK.TabIndex                          = 2;
            this.buttonOK.Text                              = "OK";
            this.buttonOK.Click                             += new System.EventHandler (this.buttonOK_Click);
            // 
            // buttonContinue
            // 
            this.buttonContinue.DialogResult                = System.Windows.Forms.DialogResult.Retry;
            this.buttonContinue.Enabled                     = false;
            this.buttonContinue.ImageOptions.SvgImage       = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("buttonContinue.ImageOptions.SvgImage")));
            this.buttonContinue.ImageOptions.SvgImageSize   = new System.Drawing.Size(32, 32);
            this.buttonContinue.ImeMode                     = System.Windows.Forms.ImeMode.NoControl;
            this.buttonContinue.Location                    = new System.Drawing.Point (306, 548);
            this.buttonContinue.Name                        = "buttonContinue";
            this.buttonContinue.Size                        = new System.Drawing.Size (271, 38);
            this.buttonContinue.StyleController             = this.layoutControl;
            this.buttonContinue.TabIndex                    = 1;
            this.buttonContinue.Text                        = "Continue";
            // 
            // checkEditScanArea
            // 
            this.checkEditScanArea.ImeMode                  = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditScanArea.Location                 = new System.Drawing.Point (24, 410);
            this.checkEditScanArea.Name                     = "checkEditScanArea";
            this.checkEditScanArea.Properties.Caption       = "Scan the area before executing the job";
            this.checkEditScanArea.Size                     = new System.Drawing.Size (1185, 19);
            this.checkEditScanArea.StyleController          = this.layoutControl;
            this.checkEditScanArea.TabIndex                 = 40;
            this.checkEditScanArea.CheckedChanged           += new System.EventHandler (this.checkEditScanArea_CheckedChanged);
            // 
            // checkEditFlightDin
            // 
            this.checkEditFlightDin.ImeMode                 = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditFlightDin.Location                = new System.Drawing.Point(24, 308);
            this.checkEditFlightDin.Name                    = "checkEditFlightDin";
            this.checkEditFlightDin.Properties.Caption      = "Add the flight altitude to output data";
            this.checkEditFlightDin.Size                    = new System.Drawing.Size(1185, 19);
            this.checkEditFlightDin.StyleController         = this.layoutControl;
            this.checkEditFlightDin.TabIndex                = 37;
            this.checkEditFlightDin.CheckedChanged          += new System.EventHandler(this.checkEditFlightDin_CheckedChanged);
            // 
            // textEditZeroPoint
            // 
            this.textEditZeroPoint.Location                 = new System.Drawing.Point(143, 73);
            this.textEditZeroPoint.Name                     = "textEditZeroPoint";
            this.textEditZeroPoint.Properties.ReadOnly      = true;
            this.textEditZeroPoint.Size                     = new System.Drawing.Size(1066, 20);
            this.textEditZeroPoint.StyleController          = this.layoutControl;
            this.textEditZeroPoint.TabIndex                 = 36;
            // 
            // textEditTxxSequence
            // 
            this.textEditTxxSequence.Location               = new System.Drawing.Point (131, 12);
            this.textEditTxxSequence.Name                   = "textEditTxxSequence";
            this.textEditTxxSequence.Properties.ReadOnly    = true;
            this.textEditTxxSequence.Size                   = new System.Drawing.Size (1090, 20);
            this.textEditTxxSequence.StyleController        = this.layoutControl;
            this.textEditTxxSequence.TabIndex               = 6;
            // 
            // spinEditRepeatJob
            // 
            this.spinEditRepeatJob.EditValue                = new decimal (new int[] {
                                                                                        0,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.spinEditRepeatJob.Location                 = new System.Drawing.Point (143, 363);
            this.spinEditRepeatJob.Name                     = "spinEditRepeatJob";
            this.spinEditRepeatJob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditRepeatJob.Properties.MaskSettings.Set ("mask", "f0");
            this.spinEditRepeatJob.Properties.MaxValue      = new decimal (new int[] {
                                                                                        1000000,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.spinEditRepeatJob.Size                     = new System.Drawing.Size (1066, 20);
            this.spinEditRepeatJob.StyleController          = this.layoutControl;
            this.spinEditRepeatJob.TabIndex                 = 12;
            // 
            // checkBoxWerkzeugWechseln
            // 
            this.checkBoxWerkzeugWechseln.ImeMode           = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxWerkzeugWechseln.Location          = new System.Drawing.Point (36, 131);
            this.checkBoxWerkzeugWechseln.Name              = "checkBoxWerkzeugWechseln";
            this.checkBoxWerkzeugWechseln.Properties.Caption= "Change";
            this.checkBoxWerkzeugWechseln.Size              = new System.Drawing.Size (1161, 19);
            this.checkBoxWerkzeugWechseln.StyleController   = this.layoutControl;
            this.checkBoxWerkzeugWechseln.TabIndex          = 1;
            this.checkBoxWerkzeugWechseln.CheckedChanged    += new System.EventHandler (this.checkBoxWerkzeugWechseln_CheckedChanged);
            // 
            // spinEditAutoReferenceAfter
            // 
            this.spinEditAutoReferenceAfter.EditValue       = new decimal (new int[] {
                                                                                        1,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.spinEditAutoReferenceAfter.Location        = new System.Drawing.Point (737, 237);
            this.spinEditAutoReferenceAfter.Name            = "spinEditAutoReferenceAfter";
            this.spinEditAutoReferenceAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAutoReferenceAfter.Properties.MaskSettings.Set ("mask", "n0");
            this.spinEditAutoReferenceAfter.Properties.MaxValue = new decimal (new int[] {
                                                                                        1000,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.spinEditAutoReferenceAfter.Properties.MinValue = new decimal(new int[] {
                                                                                        1,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.spinEditAutoReferenceAfter.Size            = new System.Drawing.Size (472, 20);
            this.spinEditAutoReferenceAfter.StyleController = this.layoutControl;
            this.spinEditAutoReferenceAfter.TabIndex        = 31;
            // 
            // checkBoxWerkzeugMessen
            // 
            this.checkBoxWerkzeugMessen.ImeMode             = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxWerkzeugMessen.Location            = new System.Drawing.Point (36, 154);
            this.checkBoxWerkzeugMessen.Name                = "checkBoxWerkzeugMessen";
            this.checkBoxWerkzeugMessen.Properties.Caption  = "Measure / Tool length from toolbox";
            this.checkBoxWerkzeugMessen.Size                = new System.Drawing.Size (1161, 19);
            this.checkBoxWerkzeugMessen.StyleController     = this.layoutControl;
            this.checkBoxWerkzeugMessen.TabIndex            = 2;
            this.checkBoxWerkzeugMessen.CheckedChanged      += new System.EventHandler (this.checkBoxWerkzeugMessen_CheckedChanged);
            // 
            // checkBoxScanCorrection
            // 
            this.checkBoxScanCorrection.ImeMode             = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxScanCorrection.Location            = new System.Drawing.Point (24, 387);
            this.checkBoxScanCorrection.Name                = "checkBoxScanCorrection";
            this.checkBoxScanCorrection.Properties.Caption  = "Height correction";
            this.checkBoxScanCorrection.Size                = new System.Drawing.Size (1185, 19);
            this.checkBoxScanCorrection.StyleController     = this.layoutControl;
            this.checkBoxScanCorrection.TabIndex            = 7;
            this.checkBoxScanCorrection.CheckedChanged      += new System.EventHandler (this.checkBoxScanCorrection_CheckedChanged);
            // 
            // spinEditHill
            // 
            this.spinEditHill.EditValue                     = new decimal (new int[] {
                                                                                        0,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.spinEditHill.Location                      = new System.Drawing.Point (143, 284);
            this.spinEditHill.Name                          = "spinEditHill";
            this.spinEditHill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditHill.Properties.MaskSettings.Set ("mask", "f0");
            this.spinEditHill.Size                          = new System.Drawing.Size (1046, 20);
            this.spinEditHill.StyleController               = this.layoutControl;
            this.spinEditHill.TabIndex                      = 9;
            this.spinEditHill.EditValueChanged              += new System.EventHandler (this.spinEditHill_EditValueChanged);
            // 
            // labelHill
            // 
            this.labelHill.ImeMode                          = System.Windows.Forms.ImeMode.NoControl;
            this.labelHill.Location                         = new System.Drawing.Point (1193, 284);
            this.labelHill.Name                             = "labelHill";
            this.labelHill.Size                             = new System.Drawing.Size (16, 13);
            this.labelHill.StyleController                  = this.layoutControl;
            this.labelHill.TabIndex                         = 10;
            this.labelHill.Text                             = "mm";
            // 
            // checkEditAutoReference
            // 
            this.checkEditAutoReference.ImeMode             = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditAutoReference.Location            = new System.Drawing.Point (24, 237);
            this.checkEditAutoReference.Name                = "checkEditAutoReference";
            this.checkEditAutoReference.Properties.Caption  = "Start the reference move every";
            this.checkEditAutoReference.Size                = new System.Drawing.Size (590, 19);
            this.checkEditAutoReference.StyleController     = this.layoutControl;
            this.checkEditAutoReference.TabIndex            = 30;
            this.checkEditAutoReference.CheckedChanged      += new System.EventHandler (this.checkEditAutoReference_CheckedChanged);
            // 
            // comboBoxEditAfterEnd
            // 
            this.comboBoxEditAfterEnd.Location              = new System.Drawing.Point(143, 189);
            this.comboBoxEditAfterEnd.Name                  = "comboBoxEditAfterEnd";
            this.comboBoxEditAfterEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAfterEnd.Properties.Items.AddRange(new object[] {
                                                                                "Tool up",
                                                                                "Move to point zero",
                                                                                "Move to park point",
                                                                                "Reference move",
                                                                                "Accelerated reference move",
                                                                                "Tool put off",
                                                                                "No movement"});
            this.comboBoxEditAfterEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAfterEnd.Size                  = new System.Drawing.Size(1066, 20);
            this.comboBoxEditAfterEnd.StyleController       = this.layoutControl;
            this.comboBoxEditAfterEnd.TabIndex              = 4;
            this.comboBoxEditAfterEnd.SelectedIndexChanged  += new System.EventHandler(this.comboBoxEditAfterEnd_SelectedIndexChanged);
            // 
            // comboBoxEditAfterPause
            // 
            this.comboBoxEditAfterPause.Location            = new System.Drawing.Point(143, 213);
            this.comboBoxEditAfterPause.Name                = "comboBoxEditAfterPause";
            this.comboBoxEditAfterPause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAfterPause.Properties.Items.AddRange(new object[] {
                                                                                "Tool up",
                                                                                "Move to point zero",
                                                                                "Move to park point",
                                                                                "Reference move",
                                                                                "Accelerated reference move",
                                                                                "Tool put off",
                                                                                "No movement"});
            this.comboBoxEditAfterPause.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAfterPause.Size                = new System.Drawing.Size(1066, 20);
            this.comboBoxEditAfterPause.StyleController     = this.layoutControl;
            this.comboBoxEditAfterPause.TabIndex            = 5;
            this.comboBoxEditAfterPause.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAfterPause_SelectedIndexChanged);
            // 
            // checkBoxForBeginMoveToZero
            // 
            this.checkBoxForBeginMoveToZero.ImeMode         = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxForBeginMoveToZero.Location        = new System.Drawing.Point(24, 261);
            this.checkBoxForBeginMoveToZero.Name            = "checkBoxForBeginMoveToZero";
            this.checkBoxForBeginMoveToZero.Properties.Caption = "At the beginning move to point zero";
            this.checkBoxForBeginMoveToZero.Size            = new System.Drawing.Size(1185, 19);
            this.checkBoxForBeginMoveToZero.StyleController = this.layoutControl;
            this.checkBoxForBeginMoveToZero.TabIndex        = 6;
            // 
            // Root
            // 
            this.Root.ContentImageOptions.Alignment         = System.Drawing.ContentAlignment.TopLeft;
            this.Root.EnableIndentsWithoutBorders           = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                    this.layoutControlItemSequenceProcessing,
                                                                                    this.emptySpaceItem1,
                                                                                    this.layoutControlGroupProperties,
                                                                                    this.layoutControlItemStart,
                                                                                    this.layoutControlItemContinue,
                                                                                    this.layoutControlItemOK,
                                                                                    this.layoutControlItemAbort,
                                                                                    this.layoutControlItemHelp,
                                                                                    this.emptySpaceItem2,
                                                                                    this.layoutControlItemSpeedInfo});
            this.Root.Name                                  = "Root";
            this.Root.Size                                  = new System.Drawing.Size (1233, 598);
            this.Root.TextVisible                           = false;
            // 
            // layoutControlItemSequenceProcessing
            // 
            this.layoutControlItemSequenceProcessing.Control    = this.textEditTxxSequence;
            this.layoutControlItemSequenceProcessing.CustomizationFormText = "[Show Sequence Of Processing]";
            this.layoutControlItemSequenceProcessing.Location   = new System.Drawing.Point (0, 0);
            this.layoutControlItemSequenceProcessing.Name       = "layoutControlItemSequenceProcessing";
            this.layoutControlItemSequenceProcessing.Size       = new System.Drawing.Size (1213, 24);
            this.layoutControlItemSequenceProcessing.Text       = "Sequence of processing";
            this.layoutControlItemSequenceProcessing.TextSize   = new System.Drawing.Size(115, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack                  = false;
            this.emptySpaceItem1.Location                       = new System.Drawing.Point (0, 465);
            this.emptySpaceItem1.Name                           = "emptySpaceItem1";
            this.emptySpaceItem1.Size                           = new System.Drawing.Size (1213, 71);
            this.emptySpaceItem1.TextSize                       = new System.Drawing.Size (0, 0);
            // buttonImageOptions2
            // 
            buttonImageOptions2.SvgImage                        = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize                    = new System.Drawing.Size (24, 14);

            // layoutControlGroupProperties
            // 
            this.layoutControlGroupProperties.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                                                                                                                                 new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});

            this.layoutControlGroupProperties.CustomizationFormText = "[Properties Group]";
            this.layoutControlGroupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                            this.layoutControlItemZeropoint,
                                                                                                            this.tabbedControlGroupTool,
                                                                                                            this.layoutControlItemAfterEnd,
                                                                                                            this.layoutControlItemAfterPause,
                                                                                                            this.layoutControlItemStartReference,
                                                                                                            this.layoutControlItemMinutes,
                                                                                                            this.layoutControlItemAtBeginMoveToZeroPoint,
                                                                                                            this.layoutControlItemFlightAltitude,
                                                                                                            this.layoutControlItemMM,
                                                                                                            this.layoutControlItemAddFlightAltitude,
                                                                                                            this.layoutControlItemInfoText,
                                                                                                            this.layoutControlItemNumberOfRepetitions,
                                                                                                            this.layoutControlItemHeightCorrection,
                                                                                                            this.layoutControlItemScanArea});
            this.layoutControlGroupProperties.Location          = new System.Drawing.Point (0, 24);
            this.layoutControlGroupProperties.Name              = "layoutControlGroupProperties";
            this.layoutControlGroupProperties.Size              = new System.Drawing.Size (1213, 409);
            this.layoutControlGroupProperties.Text              = "Properties";
            this.layoutControlGroupProperties.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupProperties_CustomButtonClick);
            // 
            // layoutControlItemZeropoint
            // 
            this.layoutControlItemZeropoint.Control         = this.textEditZeroPoint;
            this.layoutControlItemZeropoint.CustomizationFormText = "[Show Zero Point]";
            this.layoutControlItemZeropoint.Location        = new System.Drawing.Point(0, 0);
            this.layoutControlItemZeropoint.Name            = "layoutControlItemZeropoint";
            this.layoutControlItemZeropoint.Size            = new System.Drawing.Size(1189, 24);
            this.layoutControlItemZeropoint.Text            = "Zero point";
            this.layoutControlItemZeropoint.TextSize        = new System.Drawing.Size(115, 13);
            // 
            // tabbedControlGroupTool
            // 
            this.tabbedControlGroupTool.CustomizationFormText = "[Tool Group]";
            this.tabbedControlGroupTool.Location            = new System.Drawing.Point (0, 24);
            this.tabbedControlGroupTool.Name                = "tabbedControlGroupTool";
            this.tabbedControlGroupTool.SelectedTabPage     = this.layoutControlGroupTool;
            this.tabbedControlGroupTool.Size                = new System.Drawing.Size (1189, 92);
            this.tabbedControlGroupTool.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                        this.layoutControlGroupTool});
            this.tabbedControlGroupTool.Text                = "Tool group";
            // 
            // layoutControlGroupTool
            // 
            this.layoutControlGroupTool.CustomizationFormText = "[Tool Group]";
            this.layoutControlGroupTool.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItemToolChange,
                                                                                                    this.layoutControlItemToolMeasure});
            this.layoutControlGroupTool.Location            = new System.Drawing.Point (0, 0);
            this.layoutControlGroupTool.Name                = "layoutControlGroupTool";
            this.layoutControlGroupTool.Size                = new System.Drawing.Size (1165, 46);
            this.layoutControlGroupTool.Text                = "Tool";
            // 
            // layoutControlItemToolChange
            // 
            this.layoutControlItemToolChange.Control        = this.checkBoxWerkzeugWechseln;
            this.layoutControlItemToolChange.CustomizationFormText = "[Tool Change]";
            this.layoutControlItemToolChange.Location       = new System.Drawing.Point (0, 0);
            this.layoutControlItemToolChange.Name           = "layoutControlItemToolChange";
            this.layoutControlItemToolChange.Size           = new System.Drawing.Size (1165, 23);
            this.layoutControlItemToolChange.Text           = "Tool change";
            this.layoutControlItemToolChange.TextSize       = new System.Drawing.Size (0, 0);
            this.layoutControlItemToolChange.TextVisible    = false;
            // 
            // layoutControlItemToolMeasure
            // 
            this.layoutControlItemToolMeasure.Control       = this.checkBoxWerkzeugMessen;
            this.layoutControlItemToolMeasure.CustomizationFormText = "[Tool Measure/Tool Length From Toolbox]";
            this.layoutControlItemToolMeasure.Location      = new System.Drawing.Point (0, 23);
            this.layoutControlItemToolMeasure.Name          = "layoutControlItemToolMeasure";
            this.layoutControlItemToolMeasure.Size          = new System.Drawing.Size (1165, 23);
            this.layoutControlItemToolMeasure.Text          = "Tool measure";
            this.layoutControlItemToolMeasure.TextSize      = new System.Drawing.Size (0, 0);
            this.layoutControlItemToolMeasure.TextVisible   = false;
            // 
            // layoutControlItemAfterEnd
            // 
            this.layoutControlItemAfterEnd.Control          = this.comboBoxEditAfterEnd;
            this.layoutControlItemAfterEnd.CustomizationFormText = "[After End]";
            this.layoutControlItemAfterEnd.Location         = new System.Drawing.Point(0, 116);
            this.layoutControlItemAfterEnd.Name             = "layoutControlItemAfterEnd";
            this.layoutControlItemAfterEnd.Size             = new System.Drawing.Size(1189, 24);
            this.layoutControlItemAfterEnd.Text             = "After end";
            this.layoutControlItemAfterEnd.TextSize         = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItemAfterPause
            // 
            this.layoutControlItemAfterPause.Control        = this.comboBoxEditAfterPause;
            this.layoutControlItemAfterPause.CustomizationFormText = "[After Pause]";
            this.layoutControlItemAfterPause.Location       = new System.Drawing.Point(0, 140);
            this.layoutControlItemAfterPause.Name           = "layoutControlItemAfterPause";
            this.layoutControlItemAfterPause.Size           = new System.Drawing.Size(1189, 24);
            this.layoutControlItemAfterPause.Text           = "After pause";
            this.layoutControlItemAfterPause.TextSize       = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItemStartReference
            // 
            this.layoutControlItemStartReference.Control    = this.checkEditAutoReference;
            this.layoutControlItemStartReference.CustomizationFormText = "[Start Reference Move Every]";
            this.layoutControlItemStartReference.Location   = new System.Drawing.Point (0, 164);
            this.layoutControlItemStartReference.Name       = "layoutControlItemStartReference";
            this.layoutControlItemStartReference.Size       = new System.Drawing.Size (594, 24);
            this.layoutControlItemStartReference.Text       = "Start reference move every";
            this.layoutControlItemStartReference.TextSize   = new System.Drawing.Size (0, 0);
            this.layoutControlItemStartReference.TextVisible = false;
            // 
            // layoutControlItemMinutes
            // 
            this.layoutControlItemMinutes.Control           = this.spinEditAutoReferenceAfter;
            this.layoutControlItemMinutes.CustomizationFormText = "[Minutes]";
            this.layoutControlItemMinutes.Location          = new System.Drawing.Point (594, 164);
            this.layoutControlItemMinutes.Name              = "layoutControlItemMinutes";
            this.layoutControlItemMinutes.Size              = new System.Drawing.Size (595, 24);
            this.layoutControlItemMinutes.Text              = "Minutes";
            this.layoutControlItemMinutes.TextSize          = new System.Drawing.Size (115, 13);
            // 
            // layoutControlItemAtBeginMoveToZeroPoint
            // 
            this.layoutControlItemAtBeginMoveToZeroPoint.Control = this.checkBoxForBeginMoveToZero;
            this.layoutControlItemAtBeginMoveToZeroPoint.CustomizationFormText = "[At The Beginning Move To Point Zero]";
            this.layoutControlItemAtBeginMoveToZeroPoint.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItemAtBeginMoveToZeroPoint.Name = "layoutControlItemAtBeginMoveToZeroPoint";
            this.layoutControlItemAtBeginMoveToZeroPoint.Size = new System.Drawing.Size(1189, 23);
            this.layoutControlItemAtBeginMoveToZeroPoint.Text = "At the beginning move to point zero";
            this.layoutControlItemAtBeginMoveToZeroPoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAtBeginMoveToZeroPoint.TextVisible = false;
            // 
            // layoutControlItemFlightAltitude
            // 
            this.layoutControlItemFlightAltitude.Control    = this.spinEditHill;
            this.layoutControlItemFlightAltitude.CustomizationFormText = "[Flight Altitude]";
            this.layoutControlItemFlightAltitude.Location   = new System.Drawing.Point(0, 211);
            this.layoutControlItemFlightAltitude.Name       = "layoutControlItemFlightAltitude";
            this.layoutControlItemFlightAltitude.Size       = new System.Drawing.Size(1169, 24);
            this.layoutControlItemFlightAltitude.Text       = "Flight altitude";
            this.layoutControlItemFlightAltitude.TextSize   = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control                = this.labelHill;
            this.layoutControlItemMM.CustomizationFormText  = "[MM]";
            this.layoutControlItemMM.Location               = new System.Drawing.Point(1169, 211);
            this.layoutControlItemMM.Name                   = "layoutControlItemMM";
            this.layoutControlItemMM.Size                   = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM.Text                   = "mm";
            this.layoutControlItemMM.TextSize               = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible            = false;
            // 
            // layoutControlItemAddFlightAltitude
            // 
            this.layoutControlItemAddFlightAltitude.Control = this.checkEditFlightDin;
            this.layoutControlItemAddFlightAltitude.CustomizationFormText = "[Add The Flight Altitude To G00 Command]";
            this.layoutControlItemAddFlightAltitude.Location = new System.Drawing.Point(0, 235);
            this.layoutControlItemAddFlightAltitude.Name    = "layoutControlItemAddFlightAltitude";
            this.layoutControlItemAddFlightAltitude.Size    = new System.Drawing.Size(1189, 23);
            this.layoutControlItemAddFlightAltitude.Text    = "Add the flight altitude to G00 command";
            this.layoutControlItemAddFlightAltitude.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddFlightAltitude.TextVisible = false;
            // 
            // layoutControlItemInfoText
            // 
            this.layoutControlItemInfoText.Control          = this.labelControlInfoText;
            this.layoutControlItemInfoText.CustomizationFormText = "[Info Text]";
            this.layoutControlItemInfoText.Location         = new System.Drawing.Point (0, 258);
            this.layoutControlItemInfoText.Name             = "layoutControlItemInfoText";
            this.layoutControlItemInfoText.Size             = new System.Drawing.Size (1189, 32);
            this.layoutControlItemInfoText.Text             = "Info";
            this.layoutControlItemInfoText.TextSize         = new System.Drawing.Size (0, 0);
            this.layoutControlItemInfoText.TextVisible      = false;
            // 
            // layoutControlItemNumberOfRepetitions
            // 
            this.layoutControlItemNumberOfRepetitions.Control = this.spinEditRepeatJob;
            this.layoutControlItemNumberOfRepetitions.CustomizationFormText = "[Number Of Repetitions]";
            this.layoutControlItemNumberOfRepetitions.Location = new System.Drawing.Point (0, 290);
            this.layoutControlItemNumberOfRepetitions.Name  = "layoutControlItemNumberOfRepetitions";
            this.layoutControlItemNumberOfRepetitions.Size  = new System.Drawing.Size (1189, 24);
            this.layoutControlItemNumberOfRepetitions.Text  = "Number of repetitions";
            this.layoutControlItemNumberOfRepetitions.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItemHeightCorrection
            // 
            this.layoutControlItemHeightCorrection.Control  = this.checkBoxScanCorrection;
            this.layoutControlItemHeightCorrection.CustomizationFormText = "[Height Correction]";
            this.layoutControlItemHeightCorrection.Location = new System.Drawing.Point (0, 314);
            this.layoutControlItemHeightCorrection.Name     = "layoutControlItemHeightCorrection";
            this.layoutControlItemHeightCorrection.Size     = new System.Drawing.Size (1189, 23);
            this.layoutControlItemHeightCorrection.Text     = "Height correction";
            this.layoutControlItemHeightCorrection.TextSize = new System.Drawing.Size (0, 0);
            this.layoutControlItemHeightCorrection.TextVisible = false;
            // 
            // layoutControlItemScanArea
            // 
            this.layoutControlItemScanArea.Control          = this.checkEditScanArea;
            this.layoutControlItemScanArea.CustomizationFormText = "[Scan The Area Before Executing The Job]";
            this.layoutControlItemScanArea.Location         = new System.Drawing.Point (0, 337);
            this.layoutControlItemScanArea.Name             = "layoutControlItemScanArea";
            this.layoutControlItemScanArea.Size             = new System.Drawing.Size (1189, 23);
            this.layoutControlItemScanArea.Text             = "Scan the area before executing the job";
            this.layoutControlItemScanArea.TextSize         = new System.Drawing.Size (0, 0);
            this.layoutControlItemScanArea.TextVisible      = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control             = this.buttonJob;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location            = new System.Drawing.Point (0, 536);
            this.layoutControlItemStart.Name                = "layoutControlItemStart";
            this.layoutControlItemStart.Size                = new System.Drawing.Size (294, 42);
            this.layoutControlItemStart.Text                = "Start";
            this.layoutControlItemStart.TextSize            = new System.Drawing.Size (0, 0);
            this.layoutControlItemStart.TextVisible         = false;
            // 
            // layoutControlItemContinue
            // 
            this.layoutControlItemContinue.Control          = this.buttonContinue;
            this.layoutControlItemContinue.CustomizationFormText = "[Continue Button]";
            this.layoutControlItemContinue.Location         = new System.Drawing.Point (294, 536);
            this.layoutControlItemContinue.Name             = "layoutControlItemContinue";
            this.layoutControlItemContinue.Size             = new System.Drawing.Size (275, 42);
            this.layoutControlItemContinue.Text             = "Continue";
            this.layoutControlItemContinue.TextSize         = new System.Drawing.Size (0, 0);
            this.layoutControlItemContinue.TextVisible      = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control                = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText  = "[OK Button]";
            this.layoutControlItemOK.Location               = new System.Drawing.Point (724, 536);
            this.layoutControlItemOK.Name                   = "layoutControlItemOK";
            this.layoutControlItemOK.Size                   = new System.Drawing.Size (187, 42);
            this.layoutControlItemOK.Text                   = "OK";
            this.layoutControlItemOK.TextSize               = new System.Drawing.Size (0, 0);
            this.layoutControlItemOK.TextVisible            = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control             = this.buttonClose;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location            = new System.Drawing.Point (911, 536);
            this.layoutControlItemAbort.Name                = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size                = new System.Drawing.Size (177, 42);
            this.layoutControlItemAbort.Text                = "Abort";
            this.layoutControlItemAbort.TextSize            = new System.Drawing.Size (0, 0);
            this.layoutControlItemAbort.TextVisible         = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control              = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location             = new System.Drawing.Point (1088, 536);
            this.layoutControlItemHelp.Name                 = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size                 = new System.Drawing.Size (125, 42);
            this.layoutControlItemHelp.Text                 = "Help";
            this.layoutControlItemHelp.TextSize             = new System.Drawing.Size (0, 0);
            this.layoutControlItemHelp.TextVisible          = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack              = false;
            this.emptySpaceItem2.Location                   = new System.Drawing.Point (569, 536);
            this.emptySpaceItem2.Name                       = "emptySpaceItem2";
            this.emptySpaceItem2.Size                       = new System.Drawing.Size (155, 42);
            this.emptySpaceItem2.TextSize                   = new System.Drawing.Size (0, 0);
            // 
            // layoutControlItemSpeedInfo
            // 
            this.layoutControlItemSpeedInfo.Control         = this.labelControlInfoText2;
            this.layoutControlItemSpeedInfo.CustomizationFormText = "[Automatic Information About Speed]";
            this.layoutControlItemSpeedInfo.Location        = new System.Drawing.Point (0, 433);
            this.layoutControlItemSpeedInfo.Name            = "layoutControlItemSpeedInfo";
            this.layoutControlItemSpeedInfo.Size            = new System.Drawing.Size (1213, 32);
            this.layoutControlItemSpeedInfo.Text            = "Automatic information about speed";
            this.layoutControlItemSpeedInfo.TextSize        = new System.Drawing.Size (0, 0);
            this.layoutControlItemSpeedInfo.TextVisible     = false;
            // 
            // imageListColors
            // 
            this.imageListColors.ColorDepth                 = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListColors.ImageSize                  = new System.Drawing.Size (10, 10);
            this.imageListColors.TransparentColor           = System.Drawing.Color.Transparent;
            // 
            // toolTipFlightHeight
            // 
            this.toolTipFlightHeight.ShowAlways             = true;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl           = this;
            // 
            // svgImageCollectionLicenseSymbol
            // 
            this.svgImageCollectionLicenseSymbol.Add("info_update", ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("svgImageCollectionLicenseSymbol.info_update"))));

            // DlgJobGCodes
            // 
            this.AutoScaleBaseSize                          = new System.Drawing.Size (5, 13);
            this.CancelButton                               = this.buttonClose;
            this.ClientSize                                 = new System.Drawing.Size (1233, 598);
            this.Controls.Add (this.layoutControl);
            this.KeyPreview                                 = true;
            this.MinimizeBox                                = false;
            this.Name                                       = "DlgJobGCodes";
            this.ShowInTaskbar                              = false;
            this.StartPosition                              = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text                                       = "Work parameters [F9]";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.checkEditScanArea.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFlightDin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZeroPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textEditTxxSequence.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditRepeatJob.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxWerkzeugWechseln.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditAutoReferenceAfter.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxWerkzeugMessen.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxScanCorrection.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditHill.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkEditAutoReference.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.comboBoxEditAfterEnd.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.comboBoxEditAfterPause.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.checkBoxForBeginMoveToZero.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.Root)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemSequenceProcessing)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupProperties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemZeropoint)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.tabbedControlGroupTool)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroupTool)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemToolChange)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemToolMeasure)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAfterEnd)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAfterPause)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemStartReference)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemMinutes)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAtBeginMoveToZeroPoint)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemFlightAltitude)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemMM)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAddFlightAltitude)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemInfoText)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemNumberOfRepetitions)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemHeightCorrection)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemScanArea)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemStart)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemContinue)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemOK)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemAbort)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemHelp)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem2)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItemSpeedInfo)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.dxErrorProvider)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.svgImageCollectionLicenseSymbol)).EndInit();
            this.ResumeLayout (false);
        }

        #endregion Components Designer generated code

        #region Event

        private void buttonClose_Click (object sender, EventArgs e) {
            this.Close ();
        }

        /// <summary>
        /// Start closes the form, and the caller receives Yes through the button's DialogResult.
        /// </summary>
        private void buttonMill_Click (object sender, EventArgs e) {
            this.Close ();
        }

        /// <summary>
        /// An empty list gives false. Otherwise it returns true at the first entry in ActiveTools
        /// whose tool exists in the given list and is active, and false if none is.
        /// </summary>
        private Boolean IsActiv(PolygonList aPolygonList, ToolList aSourceTools) {
            if (aPolygonList.List.Count == 0) {
                return false;
            }

            foreach (Txx lTxx in aPolygonList.ActiveTools) {
                ToolProperty lToolPropertyToCheck = aSourceTools.GetTool(lTxx.T);

                if (lToolPropertyToCheck != null) {
                    if (lToolPropertyToCheck.Activ) {
                        return true;
                    }
                }
            }

            return false;
        }

        private void checkBoxWerkzeugWechseln_CheckedChanged (object sender, EventArgs e) {
            this.CheckErorrs ();
        }


        private void checkBoxWerkzeugMessen_CheckedChanged (object sender, EventArgs e) {
            this.CheckErorrs ();
        }


        /// <summary>
        /// Asking for a tool change needs either a park position or auto tool. Without both,
        /// critical error 57 blocks the start.
        /// </summary>
        private void InitParkCheckBox () {
            if (this.checkBoxWerkzeugWechseln.Checked &&
                !this.myDocument.CncEditor.Edit.Positions.IsParkUsed () &&
                !this.myDocument.Settings.Editor.AutoTool.On) {
                this.dxErrorProvider.SetError (this.checkBoxWerkzeugWechseln, this.myDocument.GetResourceString ("norraRia_57"), ErrorType.Critical);
            }
        }


        /// <summary>
        /// Only called when measuring is checked and the height sensor is calibrated. Without a
        /// park position and without auto tool, error 58 is placed on the tool-change box and the
        /// method stops. Otherwise an unused measure position puts error 59 on the measure box.
        /// </summary>
        private void InitMeasureCheckBox () {
            if (!this.myDocument.CncEditor.Edit.Positions.IsParkUsed() && !this.myDocument.Settings.Editor.AutoTool.On) {
                this.dxErrorProvider.SetError(this.checkBoxWerkzeugWechseln, this.myDocument.GetResourceString("norraRia_58"), ErrorType.Critical);
                return;
            }
            else if (this.myDocument.CncEditor.Edit.Positions.IsParkUsed() || this.myDocument.Settings.Editor.AutoTool.On) {
                if (!this.myDocument.CncEditor.Edit.Positions.IsMeasureUsed()) {
                    this.dxErrorProvider.SetError(this.checkBoxWerkzeugMessen, this.myDocument.GetResourceString("norraRia_59"), ErrorType.Critical);
                    return;
                }
            }

            // Unchecking measure here raises its CheckedChanged and runs a full nested CheckErorrs
            // before the outer pass continues with the remaining checks.
            if (!checkBoxWerkzeugWechseln.Checked) {
              this.checkBoxWerkzeugMessen.Checked = false;
            }
        }


        /// <summary>
        /// All marks are cleared and rebuilt on every call, so none lingers after its cause is
        /// gone. Choosing index 2, the park point, without a park position gives only a warning, as
        /// does adding the flight altitude to output data. A missing zero point is always critical,
        /// whether or not the move-to-zero box is checked. Only critical errors change the buttons.
        /// </summary>
        private void CheckErorrs () {
            this.dxErrorProvider.ClearErrors ();

            if (this.comboBoxEditAfterEnd.SelectedIndex == 2 && this.myParent.Document.CncEditor.Edit.Positions.IsParkUsed() == false) {
                this.dxErrorProvider.SetError (this.comboBoxEditAfterEnd, this.myDocument.GetResourceString ("norraRia_213"), ErrorType.Warning);
            }

            if (this.comboBoxEditAfterPause.SelectedIndex == 2 && this.myParent.Document.CncEditor.Edit.Positions.IsParkUsed() == false) {
                this.dxErrorProvider.SetError (this.comboBoxEditAfterPause, this.myDocument.GetResourceString ("norraRia_213"), ErrorType.Warning);
            }

            if (this.checkBoxWerkzeugMessen.Checked) {
                if (!this.myParent.Document.Settings.HeightSensor.Calibrated) {
                    this.dxErrorProvider.SetError (this.checkBoxWerkzeugMessen, this.myDocument.GetResourceString ("norraRia_87"), ErrorType.Critical);
                } else {
                    this.InitMeasureCheckBox();
                }
            }

            if(this.checkEditFlightDin.Checked) {
                this.dxErrorProvider.SetError(this.checkEditFlightDin, this.myDocument.GetResourceString("norraRia_271"), ErrorType.Warning);
            }

            this.InitParkCheckBox ();
            this.InitScanCorrection ();

            if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == false) {
                this.dxErrorProvider.SetError(this.checkBoxForBeginMoveToZero, this.myDocument.GetResourceString("norraRia_214"), ErrorType.Critical);
            }
 
            // With no critical error, Start returns to myOK. Continue is only turned back on when
            // a usable pause exists, so a disabled Continue otherwise stays disabled.
            if (this.dxErrorProvider.HasErrorsOfType (ErrorType.Critical)) {
                this.buttonJob.Enabled      = false;
                this.buttonContinue.Enabled = false;
            } else {
                this.buttonJob.Enabled      = this.myOK;
                if (this.myIsContinue) {
                    this.buttonContinue.Enabled = this.myOK;
                }
            }
        }

        private void buttonHelp_Click (object sender, EventArgs e) {
            this.myDocument.ShowHelp ("MillingDrilling.htm", this);
        }

        /// <summary>
        /// KeyPreview is on, so F1 opens the help page whichever control has focus.
        /// </summary>
        protected override void OnKeyDown (KeyEventArgs e) {
            if (e.KeyCode == Keys.F1) {
                this.myDocument.ShowHelp ("MillingDrilling.htm", this);
            }
            base.OnKeyDown (e);
        }


        private void buttonOK_Click (object sender, EventArgs e) {
            this.Close ();
        }

        /// <summary>
        /// Negative flight altitudes, allowed down to minus the Z axis length, are drawn in red.
        /// Any other value restores the original colour.
        /// </summary>
        private void spinEditHill_EditValueChanged (object sender, EventArgs e) {
            if ((Decimal)this.spinEditHill.EditValue < 0) {
                this.spinEditHill.ForeColor = Color.Red;
            }
            else {
                this.spinEditHill.ForeColor = this.myForeColor;
            }
        }

        private void checkBoxScanCorrection_CheckedChanged(object sender, EventArgs e) {
            this.CheckErorrs ();
        }

        private void comboBoxEditAfterEnd_SelectedIndexChanged(object sender, EventArgs e) {
            this.CheckErorrs();
        }

        private void comboBoxEditAfterPause_SelectedIndexChanged(object sender, EventArgs e) {
            this.CheckErorrs();
        }

        private void checkEditFlightDin_CheckedChanged(object sender, EventArgs e) {
            this.CheckErorrs();
        }

        private void checkEditAutoReference_CheckedChanged (object sender, EventArgs e) {
            this.spinEditAutoReferenceAfter.Enabled = this.checkEditAutoReference.Checked;
        }

        private void checkEditScanArea_CheckedChanged (object sender, EventArgs e) {
            this.CheckErorrs ();
        }

        /// <summary>
        /// Protection applies only when the password is non-empty and job-property protection is
        /// switched on.
        /// </summary>
        private Boolean IsPropertiesProtect()
        {
            // Ist ein Password vergeben und die Ansicht ist geschützt
            if (0 < this.myDocument.Settings.SMC.Password.Password.Length && true == this.myDocument.Settings.SMC5dSettings.Password.ProtectJobProperties)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A successful login unlocks the properties group and hides the header button. A failed
        /// login leaves everything locked.
        /// </summary>
        private void layoutControlGroupProperties_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if(this.myParent.Login())
            { 
                this.layoutControlGroupProperties.Enabled = true;
                this.Group(true);

                ((DevExpress.XtraEditors.ButtonPanel.BaseButton)this.layoutControlGroupProperties.CustomHeaderButtons[0]).Visible = false;
            }
        }

        /// <summary>
        /// Toggles each direct item of the properties group. For a tabbed group, only the first tab
        /// page is toggled, and only when it has at least one tab page.
        /// </summary>
        private void Group(Boolean aEnable)
        {
            for (Int32 i = 0; i < this.layoutControlGroupProperties.Items.Count; i++) 
            {
                if (this.layoutControlGroupProperties.Items[i] is LayoutControlGroup)
                {
                    ((LayoutControlGroup)this.layoutControlGroupProperties.Items[i]).Enabled = aEnable;
                }

                if (this.layoutControlGroupProperties.Items[i] is TabbedControlGroup)
                {
                    if(0 < ((TabbedControlGroup)this.layoutControlGroupProperties.Items[i]).TabPages.Count)
                    {
                        ((TabbedControlGroup)this.layoutControlGroupProperties.Items[i]).TabPages[0].Enabled = aEnable;
                    }
                }

                if (this.layoutControlGroupProperties.Items[i] is LayoutControlItem)
                {
                    ((LayoutControlItem)this.layoutControlGroupProperties.Items[i]).Enabled = aEnable;
                }
            }
        }

        #endregion Event
    } // public class DlgJobGCodes : XtraForm
}
