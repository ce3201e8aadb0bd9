/*
 * Builds the file-opening options page and exposes each editor's value as a property, so callers
 * read and write settings without touching the controls. The controls cover placing the drawing
 * through a five-choice radio group, rotating it by a number of degrees, G-Code editing, and three
 * millisecond timings plus pump switches that apply only outside G-Code. The constructor builds
 * the controls first, then hands the layout control to a layout admin, which DisposeLayoutControl
 * later releases. Checking the rotate box enables the degrees editor, both through its setter and
 * through a change handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
    public class FileTypeControl : XtraUserControl
    {
        #region P R I V A T E

        /// <summary>
        /// Set in the constructor and nulled by DisposeLayoutControl, so it refers to a live admin
        /// only between those two calls.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;

        private IContainer components;
        private CheckEdit checkBoxViewUnitWindow;
        private CheckEdit checkBoxSetLastFileFilter;
        /// <summary>
        /// Its item order fixes the indices the five Set... properties test: 0 zero point, 1 centre
        /// at material, 2 centre at zero point, 3 original position, 4 bottom-right origin.
        /// </summary>
        private RadioGroup radioGroupDrawing;
        private CheckEdit checkBoxPumpOnAfterPD;
        private SpinEdit numericUpDownWarteZeitVorWerkzeugheben;
        private LabelControl labelMS2;
        private SpinEdit numericUpDownSpindleAccelerationTime;
        private LabelControl labelMS3;
        private CheckEdit checkBoxHpglPumpAlwaysOn;
        private LabelControl labelMS1;
        private SpinEdit numericUpDownWarteZeitNachWerkzeugsenken;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemFileAfterLoad;
        private LayoutControlItem layoutControlItemOpenUnitScaling;
        private LayoutControlItem layoutControlItemWhenOpenedFileSuggestLastFileType;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroupFileProperties;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroupNotForGCode;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItemWaitTimeAfterZDown;
        private LayoutControlItem layoutControlItemMS1;
        private LayoutControlItem layoutControlItemTimePostToolHigher;
        private LayoutControlItem layoutControlItemMS2;
        private LayoutControlItem layoutControlItemSpindleAccelerationTime;
        private LayoutControlItem layoutControlItemMS3;
        private LayoutControlItem layoutControlItemDoNotTurnPumpOff;
        private LayoutControlItem layoutControlItemStartPumpOnlyAfterPD;
        private CheckEdit checkEditAllowRotateCopyMirrorforGCode;
        private LayoutControlItem layoutControlItemAllowRotateCopyMirrorforGCode;
        private CheckEdit checkEditRotateDrawingOn;
        private LayoutControlItem layoutControlItemRotateDrawingUponOpening;
        private CalcEdit calcEditRotateDegrees;
        private LayoutControlItem layoutControlItemRotateDegrees;

        #endregion

        #region Konstruktor

        public FileTypeControl(NorraRiaApp aParent)
        {
            // Must run before the next line, because layoutControl is only created inside
            // InitializeComponent.
            InitializeComponent();

            // The admin is keyed by "options-filetypecontrol" and receives the parent app along
            // with the layout control.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, aParent, "options-filetypecontrol");
            myLayoutControlAdmin.Init();
        }

        /// <summary>
        /// Separate from Dispose(bool), which does not release the layout admin, so owners must
        /// call this themselves.
        /// </summary>
        public void DisposeLayoutControl()
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }
        #endregion

        public bool AllowRotateCopyMirrorForGCode
        {
            get
            {
                return checkEditAllowRotateCopyMirrorforGCode.Checked;
            }
            set
            {
                checkEditAllowRotateCopyMirrorforGCode.Checked = value;
            }
        }

        public bool RotateDrawingOn
        {
            get
            {
                return checkEditRotateDrawingOn.Checked;
            }
            set
            {
                checkEditRotateDrawingOn.Checked = value;
                // Sets Enabled directly rather than relying only on the CheckedChanged handler,
                // keeping the degrees editor in step whenever this setter is used.
                calcEditRotateDegrees.Enabled = checkEditRotateDrawingOn.Checked;
            }
        }

        public double RotateDegrees
        {
            get
            {
                // The editor stores a decimal with an "n6" mask, so values round-trip with up to
                // six decimal places.
                return (double)calcEditRotateDegrees.Value;
            }
            set
            {
                // A double-to-decimal cast throws OverflowException for NaN, infinity or
                // magnitudes beyond the decimal range.
                calcEditRotateDegrees.Value = (decimal)value;
            }
        }

        #region Eigenschaften

        public bool ViewUnitWindow
        {
            get
            {
                return checkBoxViewUnitWindow.Checked;
            }
            set
            {
                checkBoxViewUnitWindow.Checked = value;
            }
        }

        public bool SetLastFileFilter
        {
            get
            {
                return checkBoxSetLastFileFilter.Checked;
            }
            set
            {
                checkBoxSetLastFileFilter.Checked = value;
            }
        }

        /// <summary>
        /// Spin editor steps by 100 up to a maximum of 32000, shown in milliseconds, and starts at
        /// 0.
        /// </summary>
        public decimal SpindleAccelerationTime
        {
            get
            {
                return numericUpDownSpindleAccelerationTime.Value;
            }
            set
            {
                numericUpDownSpindleAccelerationTime.Value = value;
            }
        }

        /// <summary>
        /// The underlying editor starts at 100 ms, unlike the other two timings, which start at 0.
        /// </summary>
        public decimal HpglTimePostToolLowering
        {
            get
            {
                return numericUpDownWarteZeitNachWerkzeugsenken.Value;
            }
            set
            {
                numericUpDownWarteZeitNachWerkzeugsenken.Value = value;
            }
        }

        public decimal TimePostToolHigher
        {
            get
            {
                return numericUpDownWarteZeitVorWerkzeugheben.Value;
            }
            set
            {
                numericUpDownWarteZeitVorWerkzeugheben.Value = value;
            }
        }

        public bool HpglPumpAlwaysOn
        {
            get
            {
                return checkBoxHpglPumpAlwaysOn.Checked;
            }
            set
            {
                checkBoxHpglPumpAlwaysOn.Checked = value;
            }
        }

        /// <summary>
        /// Reads and writes the same check box as HpglPumpOnAfterPD, so setting either one changes
        /// both.
        /// </summary>
        public bool PumpOnAfterPD
        {
            get
            {
                return checkBoxPumpOnAfterPD.Checked;
            }
            set
            {
                checkBoxPumpOnAfterPD.Checked = value;
            }
        }

        public bool HpglPumpOnAfterPD
        {
            get
            {
                return checkBoxPumpOnAfterPD.Checked;
            }
            set
            {
                checkBoxPumpOnAfterPD.Checked = value;
            }
        }

        /// <summary>
        /// The setters only ever select. Assigning false leaves the current choice untouched, so to
        /// change placement assign true to the wanted option. If SelectedIndex is outside 0–4, all
        /// five getters return false.
        /// </summary>
        public bool SetToCentreOfMaterial
        {
            get
            {
                if (radioGroupDrawing.SelectedIndex == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    radioGroupDrawing.SelectedIndex = 1;
                }
            }
        }

        public bool SetToCentreOfZeroPoint
        {
            get
            {
                if (radioGroupDrawing.SelectedIndex == 2)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    radioGroupDrawing.SelectedIndex = 2;
                }
            }
        }

        public bool SetToOriginalPosition
        {
            get
            {
                if (radioGroupDrawing.SelectedIndex == 3)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    radioGroupDrawing.SelectedIndex = 3;
                }
            }
        }

        /// <summary>
        /// Index 4 is the last radio item, "set to origin (bottom-right)".
        /// </summary>
        public bool SetToZeroPointButtonRight
        {
            get
            {
                if (radioGroupDrawing.SelectedIndex == 4)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    radioGroupDrawing.SelectedIndex = 4;
                }
            }
        }

        /// <summary>
        /// Index 0 is the first radio item, "at zero point".
        /// </summary>
        public bool SetToZeroPoint
        {
            get
            {
                if (radioGroupDrawing.SelectedIndex == 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value)
                {
                    radioGroupDrawing.SelectedIndex = 0;
                }
            }
        }

        #endregion

        /// <summary>
        /// Wired to CheckedChanged in InitializeComponent, so user clicks also toggle whether the
        /// degrees editor can be edited.
        /// </summary>
        private void checkEditRotateDrawingOn_CheckedChanged(object sender, EventArgs e)
        {
            calcEditRotateDegrees.Enabled = checkEditRotateDrawingOn.Checked;
        }

        /// <summary>
        /// Releases only the designer container and the base control. The layout admin has to be
        /// released through DisposeLayoutControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every editor and layout item, brackets setup between BeginInit/SuspendLayout and
        /// the matching EndInit/ResumeLayout, and then arranges the layout. The root holds the file
        /// properties group and a spacer. The group nests a tab group whose single page holds the
        /// timing and pump items that do not apply to G-Code. Reordering the radio items would
        /// change which Set... property maps to which choice.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FileTypeControl));
            checkBoxViewUnitWindow = new CheckEdit();
            layoutControl = new LayoutControl();
            calcEditRotateDegrees = new CalcEdit();
            checkEditRotateDrawingOn = new CheckEdit();
            checkEditAllowRotateCopyMirrorforGCode = new CheckEdit();
            checkBoxPumpOnAfterPD = new CheckEdit();
            labelMS3 = new LabelControl();
            checkBoxHpglPumpAlwaysOn = new CheckEdit();
            labelMS2 = new LabelControl();
            numericUpDownWarteZeitVorWerkzeugheben = new SpinEdit();
            numericUpDownSpindleAccelerationTime = new SpinEdit();
            numericUpDownWarteZeitNachWerkzeugsenken = new SpinEdit();
            radioGroupDrawing = new RadioGroup();
            checkBoxSetLastFileFilter = new CheckEdit();
            labelMS1 = new LabelControl();
            Root = new LayoutControlGroup();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlGroupFileProperties = new LayoutControlGroup();
            layoutControlItemFileAfterLoad = new LayoutControlItem();
            layoutControlItemOpenUnitScaling = new LayoutControlItem();
            layoutControlItemWhenOpenedFileSuggestLastFileType = new LayoutControlItem();
            tabbedControlGroup1 = new TabbedControlGroup();
            layoutControlGroupNotForGCode = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItemWaitTimeAfterZDown = new LayoutControlItem();
            layoutControlItemMS1 = new LayoutControlItem();
            layoutControlItemTimePostToolHigher = new LayoutControlItem();
            layoutControlItemMS2 = new LayoutControlItem();
            layoutControlItemSpindleAccelerationTime = new LayoutControlItem();
            layoutControlItemMS3 = new LayoutControlItem();
            layoutControlItemDoNotTurnPumpOff = new LayoutControlItem();
            layoutControlItemStartPumpOnlyAfterPD = new LayoutControlItem();
            layoutControlItemAllowRotateCopyMirrorforGCode = new LayoutControlItem();
            layoutControlItemRotateDrawingUponOpening = new LayoutControlItem();
            layoutControlItemRotateDegrees = new LayoutControlItem();
            ((ISupportInitialize)checkBoxViewUnitWindow.Properties).BeginInit();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)calcEditRotateDegrees.Properties).BeginInit();
            ((ISupportInitialize)checkEditRotateDrawingOn.Properties).BeginInit();
            ((ISupportInitialize)checkEditAllowRotateCopyMirrorforGCode.Properties).BeginInit();
            ((ISupportInitialize)checkBoxPumpOnAfterPD.Properties).BeginInit();
            ((ISupportInitialize)checkBoxHpglPumpAlwaysOn.Properties).BeginInit();
            ((ISupportInitialize)numericUpDownWarteZeitVorWerkzeugheben.Properties).BeginInit();
            ((ISupportInitialize)numericUpDownSpindleAccelerationTime.Properties).BeginInit();
            ((ISupportInitialize)numericUpDownWarteZeitNachWerkzeugsenken.Properties).BeginInit();
            ((ISupportInitialize)radioGroupDrawing.Properties).BeginInit();
            ((ISupportInitialize)checkBoxSetLastFileFilter.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlGroupFileProperties).BeginInit();
            ((ISupportInitialize)layoutControlItemFileAfterLoad).BeginInit();
            ((ISupportInitialize)layoutControlItemOpenUnitScaling).BeginInit();
            ((ISupportInitialize)layoutControlItemWhenOpenedFileSuggestLastFileType).BeginInit();
            ((ISupportInitialize)tabbedControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlGroupNotForGCode).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItemWaitTimeAfterZDown).BeginInit();
            ((ISupportInitialize)layoutControlItemMS1).BeginInit();
            ((ISupportInitialize)layoutControlItemTimePostToolHigher).BeginInit();
            ((ISupportInitialize)layoutControlItemMS2).BeginInit();
            ((ISupportInitialize)layoutControlItemSpindleAccelerationTime).BeginInit();
            ((ISupportInitialize)layoutControlItemMS3).BeginInit();
            ((ISupportInitialize)layoutControlItemDoNotTurnPumpOff).BeginInit();
            ((ISupportInitialize)layoutControlItemStartPumpOnlyAfterPD).BeginInit();
            ((ISupportInitialize)layoutControlItemAllowRotateCopyMirrorforGCode).BeginInit();
            ((ISupportInitialize)layoutControlItemRotateDrawingUponOpening).BeginInit();
            ((ISupportInitialize)layoutControlItemRotateDegrees).BeginInit();
            SuspendLayout();
            // 
            // checkBoxViewUnitWindow
            // 
            checkBoxViewUnitWindow.Location = new Point(24, 86);
            checkBoxViewUnitWindow.Name = "checkBoxViewUnitWindow";
            checkBoxViewUnitWindow.Properties.Caption = "Open 'Unit and scaling' dialogue window after the file is opened.";
            checkBoxViewUnitWindow.Size = new Size(652, 19);
            checkBoxViewUnitWindow.StyleController = layoutControl;
            checkBoxViewUnitWindow.TabIndex = 1;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(calcEditRotateDegrees);
            layoutControl.Controls.Add(checkEditRotateDrawingOn);
            layoutControl.Controls.Add(checkEditAllowRotateCopyMirrorforGCode);
            layoutControl.Controls.Add(checkBoxPumpOnAfterPD);
            layoutControl.Controls.Add(labelMS3);
            layoutControl.Controls.Add(checkBoxHpglPumpAlwaysOn);
            layoutControl.Controls.Add(labelMS2);
            layoutControl.Controls.Add(numericUpDownWarteZeitVorWerkzeugheben);
            layoutControl.Controls.Add(checkBoxViewUnitWindow);
            layoutControl.Controls.Add(numericUpDownSpindleAccelerationTime);
            layoutControl.Controls.Add(numericUpDownWarteZeitNachWerkzeugsenken);
            layoutControl.Controls.Add(radioGroupDrawing);
            layoutControl.Controls.Add(checkBoxSetLastFileFilter);
            layoutControl.Controls.Add(labelMS1);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new Size(700, 500);
            layoutControl.TabIndex = 16;
            layoutControl.Text = "layoutControl1";
            // 
            // calcEditRotateDegrees
            // 
            calcEditRotateDegrees.Location = new Point(396, 155);
            calcEditRotateDegrees.Name = "calcEditRotateDegrees";
            calcEditRotateDegrees.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            calcEditRotateDegrees.Properties.MaskSettings.Set("mask", "n6");
            calcEditRotateDegrees.Size = new Size(107, 20);
            calcEditRotateDegrees.StyleController = layoutControl;
            calcEditRotateDegrees.TabIndex = 19;
            // 
            // checkEditRotateDrawingOn
            // 
            checkEditRotateDrawingOn.ImeMode = ImeMode.NoControl;
            checkEditRotateDrawingOn.Location = new Point(24, 155);
            checkEditRotateDrawingOn.Name = "checkEditRotateDrawingOn";
            checkEditRotateDrawingOn.Properties.Caption = "Rotate drawing upon opening ";
            checkEditRotateDrawingOn.Size = new Size(368, 19);
            checkEditRotateDrawingOn.StyleController = layoutControl;
            checkEditRotateDrawingOn.TabIndex = 18;
            checkEditRotateDrawingOn.CheckedChanged += new EventHandler(checkEditRotateDrawingOn_CheckedChanged);
            // 
            // checkEditAllowRotateCopyMirrorforGCode
            // 
            checkEditAllowRotateCopyMirrorforGCode.ImeMode = ImeMode.NoControl;
            checkEditAllowRotateCopyMirrorforGCode.Location = new Point(24, 132);
            checkEditAllowRotateCopyMirrorforGCode.Name = "checkEditAllowRotateCopyMirrorforGCode";
            checkEditAllowRotateCopyMirrorforGCode.Properties.Caption = "Allow editing functions (rotate, copy, mirror) for loaded G-Code files";
            checkEditAllowRotateCopyMirrorforGCode.Size = new Size(652, 19);
            checkEditAllowRotateCopyMirrorforGCode.StyleController = layoutControl;
            checkEditAllowRotateCopyMirrorforGCode.TabIndex = 16;
            // 
            // checkBoxPumpOnAfterPD
            // 
            checkBoxPumpOnAfterPD.ImeMode = ImeMode.NoControl;
            checkBoxPumpOnAfterPD.Location = new Point(36, 327);
            checkBoxPumpOnAfterPD.Name = "checkBoxPumpOnAfterPD";
            checkBoxPumpOnAfterPD.Properties.Caption = "Start the pump only after the 'PD' command (for PLAZMA-LASER).";
            checkBoxPumpOnAfterPD.Size = new Size(628, 19);
            checkBoxPumpOnAfterPD.StyleController = layoutControl;
            checkBoxPumpOnAfterPD.TabIndex = 15;
            // 
            // labelMS3
            // 
            labelMS3.ImeMode = ImeMode.NoControl;
            labelMS3.Location = new Point(651, 280);
            labelMS3.Name = "labelMS3";
            labelMS3.Size = new Size(13, 13);
            labelMS3.StyleController = layoutControl;
            labelMS3.TabIndex = 13;
            labelMS3.Text = "ms";
            // 
            // checkBoxHpglPumpAlwaysOn
            // 
            checkBoxHpglPumpAlwaysOn.ImeMode = ImeMode.NoControl;
            checkBoxHpglPumpAlwaysOn.Location = new Point(36, 304);
            checkBoxHpglPumpAlwaysOn.Name = "checkBoxHpglPumpAlwaysOn";
            checkBoxHpglPumpAlwaysOn.Properties.Caption = "Do not turn the pump off in the course of milling.";
            checkBoxHpglPumpAlwaysOn.Size = new Size(628, 19);
            checkBoxHpglPumpAlwaysOn.StyleController = layoutControl;
            checkBoxHpglPumpAlwaysOn.TabIndex = 14;
            // 
            // labelMS2
            // 
            labelMS2.ImeMode = ImeMode.NoControl;
            labelMS2.Location = new Point(651, 256);
            labelMS2.Name = "labelMS2";
            labelMS2.Size = new Size(13, 13);
            labelMS2.StyleController = layoutControl;
            labelMS2.TabIndex = 10;
            labelMS2.Text = "ms";
            // 
            // numericUpDownWarteZeitVorWerkzeugheben
            // 
            numericUpDownWarteZeitVorWerkzeugheben.EditValue = 0m;
            numericUpDownWarteZeitVorWerkzeugheben.Location = new Point(209, 256);
            numericUpDownWarteZeitVorWerkzeugheben.Name = "numericUpDownWarteZeitVorWerkzeugheben";
            numericUpDownWarteZeitVorWerkzeugheben.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            numericUpDownWarteZeitVorWerkzeugheben.Properties.Increment = 100m;
            numericUpDownWarteZeitVorWerkzeugheben.Properties.MaxValue = 32000m;
            numericUpDownWarteZeitVorWerkzeugheben.Size = new Size(438, 20);
            numericUpDownWarteZeitVorWerkzeugheben.StyleController = layoutControl;
            numericUpDownWarteZeitVorWerkzeugheben.TabIndex = 9;
            // 
            // numericUpDownSpindleAccelerationTime
            // 
            numericUpDownSpindleAccelerationTime.EditValue = 0m;
            numericUpDownSpindleAccelerationTime.Location = new Point(209, 280);
            numericUpDownSpindleAccelerationTime.Name = "numericUpDownSpindleAccelerationTime";
            numericUpDownSpindleAccelerationTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            numericUpDownSpindleAccelerationTime.Properties.Increment = 100m;
            numericUpDownSpindleAccelerationTime.Properties.MaxValue = 32000m;
            numericUpDownSpindleAccelerationTime.Size = new Size(438, 20);
            numericUpDownSpindleAccelerationTime.StyleController = layoutControl;
            numericUpDownSpindleAccelerationTime.TabIndex = 12;
            // 
            // numericUpDownWarteZeitNachWerkzeugsenken
            // 
            numericUpDownWarteZeitNachWerkzeugsenken.EditValue = 100m;
            numericUpDownWarteZeitNachWerkzeugsenken.Location = new Point(209, 232);
            numericUpDownWarteZeitNachWerkzeugsenken.Name = "numericUpDownWarteZeitNachWerkzeugsenken";
            numericUpDownWarteZeitNachWerkzeugsenken.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            numericUpDownWarteZeitNachWerkzeugsenken.Properties.Increment = 100m;
            numericUpDownWarteZeitNachWerkzeugsenken.Properties.MaxValue = 32000m;
            numericUpDownWarteZeitNachWerkzeugsenken.Size = new Size(438, 20);
            numericUpDownWarteZeitNachWerkzeugsenken.StyleController = layoutControl;
            numericUpDownWarteZeitNachWerkzeugsenken.TabIndex = 6;
            // 
            // radioGroupDrawing
            // 
            radioGroupDrawing.AutoSizeInLayoutControl = true;
            radioGroupDrawing.Location = new Point(197, 42);
            radioGroupDrawing.Name = "radioGroupDrawing";
            radioGroupDrawing.Properties.Columns = 2;
            radioGroupDrawing.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "at zero point"),
                new RadioGroupItem(null, "centre at material"),
                new RadioGroupItem(null, "centre at zero point"),
                new RadioGroupItem(null, "at original position"),
                new RadioGroupItem(null, "set to origin (bottom-right)")
            });
            radioGroupDrawing.Size = new Size(479, 40);
            radioGroupDrawing.StyleController = layoutControl;
            radioGroupDrawing.TabIndex = 0;
            // 
            // checkBoxSetLastFileFilter
            // 
            checkBoxSetLastFileFilter.ImeMode = ImeMode.NoControl;
            checkBoxSetLastFileFilter.Location = new Point(24, 109);
            checkBoxSetLastFileFilter.Name = "checkBoxSetLastFileFilter";
            checkBoxSetLastFileFilter.Properties.Caption = "When opened the file, suggest the last file type.";
            checkBoxSetLastFileFilter.Size = new Size(652, 19);
            checkBoxSetLastFileFilter.StyleController = layoutControl;
            checkBoxSetLastFileFilter.TabIndex = 2;
            // 
            // labelMS1
            // 
            labelMS1.ImeMode = ImeMode.NoControl;
            labelMS1.Location = new Point(651, 232);
            labelMS1.Name = "labelMS1";
            labelMS1.Size = new Size(13, 13);
            labelMS1.StyleController = layoutControl;
            labelMS1.TabIndex = 7;
            labelMS1.Text = "ms";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem2, layoutControlGroupFileProperties });
            Root.Name = "Root";
            Root.Size = new Size(700, 500);
            Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new Point(0, 372);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(680, 108);
            // 
            // layoutControlGroupFileProperties
            // 
            layoutControlGroupFileProperties.CustomizationFormText = "[File Properties Group]";
            layoutControlGroupFileProperties.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItemFileAfterLoad,
                layoutControlItemOpenUnitScaling,
                layoutControlItemWhenOpenedFileSuggestLastFileType,
                tabbedControlGroup1,
                layoutControlItemAllowRotateCopyMirrorforGCode,
                layoutControlItemRotateDrawingUponOpening,
                layoutControlItemRotateDegrees
            });
            layoutControlGroupFileProperties.Location = new Point(0, 0);
            layoutControlGroupFileProperties.Name = "layoutControlGroupFileProperties";
            layoutControlGroupFileProperties.Size = new Size(680, 372);
            layoutControlGroupFileProperties.Text = "File properties";
            // 
            // layoutControlItemFileAfterLoad
            // 
            layoutControlItemFileAfterLoad.Control = radioGroupDrawing;
            layoutControlItemFileAfterLoad.CustomizationFormText = "[Once The File Is Opened, Set Drawing]";
            layoutControlItemFileAfterLoad.Location = new Point(0, 0);
            layoutControlItemFileAfterLoad.Name = "layoutControlItemFileAfterLoad";
            layoutControlItemFileAfterLoad.Size = new Size(656, 44);
            layoutControlItemFileAfterLoad.Text = "Once the file is opened, set drawing";
            layoutControlItemFileAfterLoad.TextSize = new Size(169, 13);
            // 
            // layoutControlItemOpenUnitScaling
            // 
            layoutControlItemOpenUnitScaling.Control = checkBoxViewUnitWindow;
            layoutControlItemOpenUnitScaling.CustomizationFormText = "[Open 'Unit and scaling' Dialogue Window After The File Is Opened.]";
            layoutControlItemOpenUnitScaling.Location = new Point(0, 44);
            layoutControlItemOpenUnitScaling.Name = "layoutControlItemOpenUnitScaling";
            layoutControlItemOpenUnitScaling.Size = new Size(656, 23);
            layoutControlItemOpenUnitScaling.Text = "Open 'Unit and scaling' dialogue window after the file is opened.";
            layoutControlItemOpenUnitScaling.TextVisible = false;
            // 
            // layoutControlItemWhenOpenedFileSuggestLastFileType
            // 
            layoutControlItemWhenOpenedFileSuggestLastFileType.Control = checkBoxSetLastFileFilter;
            layoutControlItemWhenOpenedFileSuggestLastFileType.CustomizationFormText = "[When Opened The File, Suggest The Last File Type.]";
            layoutControlItemWhenOpenedFileSuggestLastFileType.Location = new Point(0, 67);
            layoutControlItemWhenOpenedFileSuggestLastFileType.Name = "layoutControlItemWhenOpenedFileSuggestLastFileType";
            layoutControlItemWhenOpenedFileSuggestLastFileType.Size = new Size(656, 23);
            layoutControlItemWhenOpenedFileSuggestLastFileType.Text = "When opened the file, suggest the last file type.";
            layoutControlItemWhenOpenedFileSuggestLastFileType.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.Location = new Point(0, 137);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.SelectedTabPage = layoutControlGroupNotForGCode;
            tabbedControlGroup1.Size = new Size(656, 193);
            tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { layoutControlGroupNotForGCode });
            // 
            // layoutControlGroupNotForGCode
            // 
            layoutControlGroupNotForGCode.AllowHtmlStringInCaption = true;
            layoutControlGroupNotForGCode.CaptionImageOptions.SvgImage = (SvgImage)resources.GetObject("layoutControlGroupNotForGCode.CaptionImageOptions.SvgImage");
            layoutControlGroupNotForGCode.CaptionImageOptions.SvgImageSize = new Size(32, 32);
            layoutControlGroupNotForGCode.CustomizationFormText = "[Below Features NOT Valid For The G-Code Files!]";
            layoutControlGroupNotForGCode.Items.AddRange(new BaseLayoutItem[]
            {
                emptySpaceItem1,
                layoutControlItemWaitTimeAfterZDown,
                layoutControlItemMS1,
                layoutControlItemTimePostToolHigher,
                layoutControlItemMS2,
                layoutControlItemSpindleAccelerationTime,
                layoutControlItemMS3,
                layoutControlItemDoNotTurnPumpOff,
                layoutControlItemStartPumpOnlyAfterPD
            });
            layoutControlGroupNotForGCode.Location = new Point(0, 0);
            layoutControlGroupNotForGCode.Name = "layoutControlGroupNotForGCode";
            layoutControlGroupNotForGCode.Size = new Size(632, 128);
            layoutControlGroupNotForGCode.Text = "Below features NOT valid for the G-Code files!";
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 118);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(632, 10);
            // 
            // layoutControlItemWaitTimeAfterZDown
            // 
            layoutControlItemWaitTimeAfterZDown.Control = numericUpDownWarteZeitNachWerkzeugsenken;
            layoutControlItemWaitTimeAfterZDown.CustomizationFormText = "[Time after tool lowering]";
            layoutControlItemWaitTimeAfterZDown.Location = new Point(0, 0);
            layoutControlItemWaitTimeAfterZDown.Name = "layoutControlItemWaitTimeAfterZDown";
            layoutControlItemWaitTimeAfterZDown.Size = new Size(615, 24);
            layoutControlItemWaitTimeAfterZDown.Text = "Time after tool lowering";
            layoutControlItemWaitTimeAfterZDown.TextSize = new Size(169, 13);
            // 
            // layoutControlItemMS1
            // 
            layoutControlItemMS1.Control = labelMS1;
            layoutControlItemMS1.CustomizationFormText = "[ms]";
            layoutControlItemMS1.Location = new Point(615, 0);
            layoutControlItemMS1.Name = "layoutControlItemMS1";
            layoutControlItemMS1.Size = new Size(17, 24);
            layoutControlItemMS1.Text = "Milliseconds";
            layoutControlItemMS1.TextVisible = false;
            // 
            // layoutControlItemTimePostToolHigher
            // 
            layoutControlItemTimePostToolHigher.Control = numericUpDownWarteZeitVorWerkzeugheben;
            layoutControlItemTimePostToolHigher.CustomizationFormText = "[Time post tool higher]";
            layoutControlItemTimePostToolHigher.Location = new Point(0, 24);
            layoutControlItemTimePostToolHigher.Name = "layoutControlItemTimePostToolHigher";
            layoutControlItemTimePostToolHigher.Size = new Size(615, 24);
            layoutControlItemTimePostToolHigher.Text = "Time post tool higher";
            layoutControlItemTimePostToolHigher.TextSize = new Size(169, 13);
            // 
            // layoutControlItemMS2
            // 
            layoutControlItemMS2.Control = labelMS2;
            layoutControlItemMS2.CustomizationFormText = "[ms]";
            layoutControlItemMS2.Location = new Point(615, 24);
            layoutControlItemMS2.Name = "layoutControlItemMS2";
            layoutControlItemMS2.Size = new Size(17, 24);
            layoutControlItemMS2.Text = "Milliseconds";
            layoutControlItemMS2.TextVisible = false;
            // 
            // layoutControlItemSpindleAccelerationTime
            // 
            layoutControlItemSpindleAccelerationTime.Control = numericUpDownSpindleAccelerationTime;
            layoutControlItemSpindleAccelerationTime.CustomizationFormText = "[Spindle Acceleration Time]";
            layoutControlItemSpindleAccelerationTime.Location = new Point(0, 48);
            layoutControlItemSpindleAccelerationTime.Name = "layoutControlItemSpindleAccelerationTime";
            layoutControlItemSpindleAccelerationTime.Size = new Size(615, 24);
            layoutControlItemSpindleAccelerationTime.Text = "Spindle acceleration time";
            layoutControlItemSpindleAccelerationTime.TextSize = new Size(169, 13);
            // 
            // layoutControlItemMS3
            // 
            layoutControlItemMS3.Control = labelMS3;
            layoutControlItemMS3.CustomizationFormText = "[ms]";
            layoutControlItemMS3.Location = new Point(615, 48);
            layoutControlItemMS3.Name = "layoutControlItemMS3";
            layoutControlItemMS3.Size = new Size(17, 24);
            layoutControlItemMS3.Text = "Milliseconds";
            layoutControlItemMS3.TextVisible = false;
            // 
            // layoutControlItemDoNotTurnPumpOff
            // 
            layoutControlItemDoNotTurnPumpOff.Control = checkBoxHpglPumpAlwaysOn;
            layoutControlItemDoNotTurnPumpOff.CustomizationFormText = "[Do Not Turn The Pump Off In The Course Of Milling.]";
            layoutControlItemDoNotTurnPumpOff.Location = new Point(0, 72);
            layoutControlItemDoNotTurnPumpOff.Name = "layoutControlItemDoNotTurnPumpOff";
            layoutControlItemDoNotTurnPumpOff.Size = new Size(632, 23);
            layoutControlItemDoNotTurnPumpOff.Text = "Do not turn the pump off in the course of milling.";
            layoutControlItemDoNotTurnPumpOff.TextVisible = false;
            // 
            // layoutControlItemStartPumpOnlyAfterPD
            // 
            layoutControlItemStartPumpOnlyAfterPD.Control = checkBoxPumpOnAfterPD;
            layoutControlItemStartPumpOnlyAfterPD.CustomizationFormText = "[Start The Pump Only After The 'PD' Command (for PLAZMA-LASER).]";
            layoutControlItemStartPumpOnlyAfterPD.Location = new Point(0, 95);
            layoutControlItemStartPumpOnlyAfterPD.Name = "layoutControlItemStartPumpOnlyAfterPD";
            layoutControlItemStartPumpOnlyAfterPD.Size = new Size(632, 23);
            layoutControlItemStartPumpOnlyAfterPD.Text = "Start the pump only after the 'PD' command (for PLAZMA-LASER).";
            layoutControlItemStartPumpOnlyAfterPD.TextVisible = false;
            // 
            // layoutControlItemAllowRotateCopyMirrorforGCode
            // 
            layoutControlItemAllowRotateCopyMirrorforGCode.Control = checkEditAllowRotateCopyMirrorforGCode;
            layoutControlItemAllowRotateCopyMirrorforGCode.Location = new Point(0, 90);
            layoutControlItemAllowRotateCopyMirrorforGCode.Name = "layoutControlItemAllowRotateCopyMirrorforGCode";
            layoutControlItemAllowRotateCopyMirrorforGCode.Size = new Size(656, 23);
            layoutControlItemAllowRotateCopyMirrorforGCode.Text = "Allow Rotate, Copy, and Mirror for G-Code";
            layoutControlItemAllowRotateCopyMirrorforGCode.TextVisible = false;
            // 
            // layoutControlItemRotateDrawingUponOpening
            // 
            layoutControlItemRotateDrawingUponOpening.Control = checkEditRotateDrawingOn;
            layoutControlItemRotateDrawingUponOpening.CustomizationFormText = "[Rotate Drawing Upon Opening]";
            layoutControlItemRotateDrawingUponOpening.Location = new Point(0, 113);
            layoutControlItemRotateDrawingUponOpening.Name = "layoutControlItemRotateDrawingUponOpening";
            layoutControlItemRotateDrawingUponOpening.Size = new Size(372, 24);
            layoutControlItemRotateDrawingUponOpening.Text = "Rotate drawing upon opening";
            layoutControlItemRotateDrawingUponOpening.TextVisible = false;
            // 
            // layoutControlItemRotateDegrees
            // 
            layoutControlItemRotateDegrees.Control = calcEditRotateDegrees;
            layoutControlItemRotateDegrees.CustomizationFormText = "[Rotate In Degrees]";
            layoutControlItemRotateDegrees.Location = new Point(372, 113);
            layoutControlItemRotateDegrees.Name = "layoutControlItemRotateDegrees";
            layoutControlItemRotateDegrees.Size = new Size(284, 24);
            layoutControlItemRotateDegrees.Text = "degrees";
            layoutControlItemRotateDegrees.TextLocation = Locations.Right;
            layoutControlItemRotateDegrees.TextSize = new Size(169, 13);
            // 
            // FileTypeControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(layoutControl);
            Location = new Point(141, 2);
            Name = "FileTypeControl";
            Size = new Size(700, 500);
            ((ISupportInitialize)checkBoxViewUnitWindow.Properties).EndInit();
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)calcEditRotateDegrees.Properties).EndInit();
            ((ISupportInitialize)checkEditRotateDrawingOn.Properties).EndInit();
            ((ISupportInitialize)checkEditAllowRotateCopyMirrorforGCode.Properties).EndInit();
            ((ISupportInitialize)checkBoxPumpOnAfterPD.Properties).EndInit();
            ((ISupportInitialize)checkBoxHpglPumpAlwaysOn.Properties).EndInit();
            ((ISupportInitialize)numericUpDownWarteZeitVorWerkzeugheben.Properties).EndInit();
            ((ISupportInitialize)numericUpDownSpindleAccelerationTime.Properties).EndInit();
            ((ISupportInitialize)numericUpDownWarteZeitNachWerkzeugsenken.Properties).EndInit();
            ((ISupportInitialize)radioGroupDrawing.Properties).EndInit();
            ((ISupportInitialize)checkBoxSetLastFileFilter.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlGroupFileProperties).EndInit();
            ((ISupportInitialize)layoutControlItemFileAfterLoad).EndInit();
            ((ISupportInitialize)layoutControlItemOpenUnitScaling).EndInit();
            ((ISupportInitialize)layoutControlItemWhenOpenedFileSuggestLastFileType).EndInit();
            ((ISupportInitialize)tabbedControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlGroupNotForGCode).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItemWaitTimeAfterZDown).EndInit();
            ((ISupportInitialize)layoutControlItemMS1).EndInit();
            ((ISupportInitialize)layoutControlItemTimePostToolHigher).EndInit();
            ((ISupportInitialize)layoutControlItemMS2).EndInit();
            ((ISupportInitialize)layoutControlItemSpindleAccelerationTime).EndInit();
            ((ISupportInitialize)layoutControlItemMS3).EndInit();
            ((ISupportInitialize)layoutControlItemDoNotTurnPumpOff).EndInit();
            ((ISupportInitialize)layoutControlItemStartPumpOnlyAfterPD).EndInit();
            ((ISupportInitialize)layoutControlItemAllowRotateCopyMirrorforGCode).EndInit();
            ((ISupportInitialize)layoutControlItemRotateDrawingUponOpening).EndInit();
            ((ISupportInitialize)layoutControlItemRotateDegrees).EndInit();
            ResumeLayout(false);
        }
    }
}
