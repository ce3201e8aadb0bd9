/*
 * Edits a HoodSettings object in a modal DevExpress form. Set copies its values into the controls,
 * and the OK button copies them back into that same object and closes the form. The SMC5dSettings
 * passed to the constructor supplies per-module input names, which InitInputNames writes into the
 * two 24-entry pin combo boxes whenever the module selection changes. The hood check box, the
 * set-up operation radio group, On and InitManuallySpeed together decide which controls are
 * enabled. Set must be called before OK is pressed or GetText is read, because both use the stored
 * HoodSettings.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
    public class DlgHoodSettings : XtraForm
    {
        /// <summary>
        /// Reference to the caller's object, given by Set; SetFromDlg writes into this same
        /// instance.
        /// </summary>
        private HoodSettings myHoodSettings;
        /// <summary>
        /// Source of the input names shown next to the pin numbers.
        /// </summary>
        private SMC5dSettings mySMC5dSettings;

        /// <summary>
        /// Designer container; released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlAxes;
        private DevExpress.XtraEditors.LabelControl labelControlHood;
        private DevExpress.XtraEditors.CheckEdit checkBoxHoodPinInvert;
        private DevExpress.XtraEditors.SpinEdit spinEditSpeedXYZAB;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHoodPin;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedXYMMSec;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.CheckEdit checkEditHoodOnOff;
        private DevExpress.XtraEditors.LabelControl labelControlModule;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMod;
        private DevExpress.XtraEditors.TextEdit textEditMessage;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.CheckEdit checkEditAllowHandwheel;
        private DevExpress.XtraEditors.CheckEdit checkEditDisableIfM00;
        private DevExpress.XtraEditors.RadioGroup radioGroupSetUpOperation;
        private DevExpress.XtraEditors.LabelControl labelControlSetUpOperation;
        private DevExpress.XtraEditors.CheckEdit checkEditHoodPinInvertMove;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHoodPinMove;
        private DevExpress.XtraEditors.CheckEdit checkEditAllowManualMoveIfInput;

        public DlgHoodSettings(SMC5dSettings aSMC5dSettings)
        {
            // Must run first: every control used below is created here.
            this.InitializeComponent();
            //
            // Настройки
            //
            mySMC5dSettings = aSMC5dSettings;
            //
            // Auto Select Mouse
            //
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.Controls);
            //
            // show Input names
            //
            InitInputNames();       
        }
        /// <summary>
        /// show all names from inputs if exists
        /// </summary>
        private void InitInputNames()
        {
            // Both selections are saved before the item texts are rewritten and restored
            // afterwards, so relabelling keeps the chosen pins.
            int w = this.comboBoxEditHoodPin.SelectedIndex;
            int v = this.comboBoxEditHoodPinMove.SelectedIndex;

            // The module combo index is cast straight to Module. The returned list must hold at
            // least 24 names, one per pin, or the loop below throws.
            List<string> s = mySMC5dSettings.GetInNames((Basics.Module)comboBoxEditMod.SelectedIndex);
            for (int i = 0; i < 24; i++)
            {
                // Only pins with a non-empty name are relabelled, e.g. name "Door" at index 2
                // gives "3 (Door)". Pins with an empty name keep the text their item already has.
                if (s[i].Length > 0)
                {
                    this.comboBoxEditHoodPin.Properties.Items[i] = (i + 1).ToString() + " (" + s[i] + ")";
                    this.comboBoxEditHoodPinMove.Properties.Items[i] = (i + 1).ToString() + " (" + s[i] + ")";
                }
            }

            comboBoxEditHoodPin.SelectedIndex = w;
            comboBoxEditHoodPinMove.SelectedIndex = v;

            // -1 means no pin is selected, so pin 1 becomes the default. Otherwise the shown text
            // is rebuilt with the same "number (name)" pattern as the items.
            if (comboBoxEditHoodPin.SelectedIndex == -1 )
            {
                comboBoxEditHoodPin.SelectedIndex = 0;
            }
            else
            {
                comboBoxEditHoodPin.Text = (comboBoxEditHoodPin.SelectedIndex + 1).ToString() + " (" + s[comboBoxEditHoodPin.SelectedIndex] + ")";
            }
            if (comboBoxEditHoodPinMove.SelectedIndex == -1)
            {
                comboBoxEditHoodPinMove.SelectedIndex = 0;
            }
            else
            {
                comboBoxEditHoodPinMove.Text = (comboBoxEditHoodPinMove.SelectedIndex + 1).ToString() + " (" + s[comboBoxEditHoodPinMove.SelectedIndex] + ")";
            }
            this.comboBoxEditHoodPin.Refresh();
            this.comboBoxEditHoodPinMove.Refresh();
        }
        /// <summary>
        /// Keeps the reference rather than a copy, then loads its values into the controls.
        /// </summary>
        public void Set(HoodSettings aHoodSettings)
        {
            myHoodSettings = aHoodSettings;
            SetToDlg();
        }
        /// <summary>
        /// Reflects the text box only after OK has run SetFromDlg; before that it returns the
        /// message the settings held when Set was called.
        /// </summary>
        public string GetText()
        {
            return myHoodSettings.HoodMessage;
        }
        private void SetToDlg()
        {
            // The HoodOnOff setter already calls On, but the radio group is not loaded yet at this
            // point. The On call at the end reapplies the enabling with the final values.
            this.HoodOnOff = myHoodSettings.On;
            // InputConverter maps the stored input to a 1-based pin number, which the property
            // turns into a combo index.
            this.HoodPinNumber = InputConverter.GetInputNumber(myHoodSettings.Input);
            this.HoodPinInvert = myHoodSettings.Invert;
            this.HoodPinNumberMove=  InputConverter.GetInputNumber(myHoodSettings.InputMove);
            this.HoodPinInvertMove = myHoodSettings.InvertMove;
            this.MaximalSpeedXYZAB = myHoodSettings.SpeedOff;
            // Setting the radio group may raise its SelectedIndexChanged handler, which enables
            // controls without looking at the hood flag. The final On call overrides that.
            this.ReduceSpeedIfHoodOpen = myHoodSettings.ReduceSpeedIfHoodOpen;
            this.AllowManuallMoveIfInput = myHoodSettings.AllowMoveInputNumber;
            this.AllowHandwheel = myHoodSettings.AllowHandwheel;
            this.textEditMessage.Text = myHoodSettings.HoodMessage;
            this.DisableIfM00 = myHoodSettings.DisableIfM00;
            
            // A changed index raises comboBoxEditMod_SelectedIndexChanged, which relabels the pins
            // for this module while keeping the pin selections made above.
            this.comboBoxEditMod.SelectedIndex = (int)myHoodSettings.Module;

            On(myHoodSettings.On);
        }
        public Boolean HoodOnOff
        {
            get
            {
                return this.checkEditHoodOnOff.Checked;
            }
            set
            {
                this.checkEditHoodOnOff.Checked = value;
                On(this.checkEditHoodOnOff.Checked);
            }
        }
        /// <summary>
        /// Pin numbers are 1-based and combo indices 0-based: pin 1 is index 0. The getter returns
        /// 0 when nothing is selected.
        /// </summary>
        public int HoodPinNumber
        {
            get
            {
                return comboBoxEditHoodPin.SelectedIndex + 1;
            }
            set
            {
                comboBoxEditHoodPin.SelectedIndex = value - 1;
            }
        }

        public int HoodPinNumberMove
        {
            get
            {
                return comboBoxEditHoodPinMove.SelectedIndex + 1;
            }
            set
            {
                comboBoxEditHoodPinMove.SelectedIndex = value - 1;
            }
        }

        /// <summary>
        /// Radio index 0 means false; any higher index means true. The setter uses index 1 for
        /// true.
        /// </summary>
        private Boolean ReduceSpeedIfHoodOpen
        {
            get
            {
                return this.radioGroupSetUpOperation.SelectedIndex>0;
            }
            set
            {
                this.radioGroupSetUpOperation.SelectedIndex = value == true ? 1 : 0;
            }
        }
        private Boolean AllowManuallMoveIfInput
        {
            get
            {
                return this.checkEditAllowManualMoveIfInput.Checked;
            }
            set
            {
                this.checkEditAllowManualMoveIfInput.Checked = value;
            }
        }
        private Boolean AllowHandwheel
        {
            get
            {
                return this.checkEditAllowHandwheel.Checked;
            }
            set
            {
                this.checkEditAllowHandwheel.Checked = value;
            }
        }
        private Boolean HoodPinInvert
        {
            get
            {
                return this.checkBoxHoodPinInvert.Checked;
            }
            set
            {
                this.checkBoxHoodPinInvert.Checked = value;
            }
        }

        private Boolean HoodPinInvertMove
        {
            get
            {
                return this.checkEditHoodPinInvertMove.Checked;
            }
            set
            {
                this.checkEditHoodPinInvertMove.Checked = value;
            }
        }
        /// <summary>
        /// The spin editor holds a decimal. The getter unboxes it and converts it to double. The
        /// setter's double-to-decimal cast throws OverflowException for NaN, infinity or values
        /// beyond decimal range.
        /// </summary>
        private double MaximalSpeedXYZAB
        {
            get
            {
                return (double)((decimal)this.spinEditSpeedXYZAB.EditValue);
            }
            set
            {
                this.spinEditSpeedXYZAB.EditValue = (decimal)value;
            }
        }
        private bool DisableIfM00
        {
            get
            {
                return this.checkEditDisableIfM00.Checked;
            }
            set
            {
                this.checkEditDisableIfM00.Checked = value;
            }
        }

        /// <summary>
        /// Only this path writes back. Closing the form any other way leaves the HoodSettings
        /// unchanged.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.SetFromDlg();
            this.Close();
        }
        /// <summary>
        /// Mirrors SetToDlg. Module is cast from the combo index, so the order of the module items
        /// must match the Module values.
        /// </summary>
        private void SetFromDlg()
        {
            myHoodSettings.On = this.HoodOnOff;
            myHoodSettings.Input = InputConverter.GetInput(this.HoodPinNumber);
            myHoodSettings.Invert = this.HoodPinInvert;
            myHoodSettings.InputMove = InputConverter.GetInput(this.HoodPinNumberMove);
            myHoodSettings.InvertMove = this.HoodPinInvertMove;
            myHoodSettings.ReduceSpeedIfHoodOpen = this.ReduceSpeedIfHoodOpen;
            myHoodSettings.AllowMoveInputNumber = this.AllowManuallMoveIfInput;
            myHoodSettings.SpeedOff = this.MaximalSpeedXYZAB;
            //
            myHoodSettings.AllowHandwheel = this.AllowHandwheel;
            myHoodSettings.AllowMoveInputNumber = this.AllowManuallMoveIfInput;
            myHoodSettings.HoodMessage = this.textEditMessage.Text;
            myHoodSettings.DisableIfM00 = this.DisableIfM00;
            myHoodSettings.Module = (Module)comboBoxEditMod.SelectedIndex;
        }
        private void checkEditHoodOnOff_CheckedChanged(object sender, EventArgs e)
        {
            On(checkEditHoodOnOff.Checked);
        }
        /// <summary>
        /// Enables or disables every hood control. InitManuallySpeed then re-decides the speed
        /// controls and the three move-input controls, so their state set here does not last. With
        /// the hood off, all of them end disabled.
        /// </summary>
        private void On(Boolean aOn)
        {
            this.labelControlMessage.Enabled = aOn;
            this.textEditMessage.Enabled = aOn;
            //
            this.labelControlModule.Enabled = aOn;
            this.comboBoxEditMod.Enabled = aOn;
            //
            this.labelControlHood.Enabled = aOn;
            this.comboBoxEditHoodPin.Enabled = aOn;
            this.checkBoxHoodPinInvert.Enabled = aOn;
            //
            this.radioGroupSetUpOperation.Enabled = aOn;
            this.checkEditDisableIfM00.Enabled = aOn;
            this.checkEditAllowManualMoveIfInput.Enabled= aOn;
            //
            this.comboBoxEditHoodPinMove.Enabled = aOn;
            this.checkEditHoodPinInvertMove.Enabled = aOn;
            this.labelControlSetUpOperation.Enabled = aOn;
            if(!aOn)
            {
                InitManuallySpeed(false);
                return;
            }
            InitManuallySpeed(ReduceSpeedIfHoodOpen);
        }
        private void comboBoxEditMod_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitInputNames();
        }
        //
        private void InitManuallySpeed(Boolean aChecked)
        {
            this.labelControlAxes.Enabled = aChecked;
            this.spinEditSpeedXYZAB.Enabled = aChecked;
            this.labelMaximalSpeedXYMMSec.Enabled = aChecked;
            this.checkEditAllowHandwheel.Enabled = aChecked;
            //
            if (this.radioGroupSetUpOperation.SelectedIndex == 1 && aChecked==true)
            {
                this.comboBoxEditHoodPinMove.Enabled = true;
                this.checkEditHoodPinInvertMove.Enabled = true;
                this.checkEditAllowManualMoveIfInput.Enabled = true;
                return;
            }
            this.comboBoxEditHoodPinMove.Enabled = false;
            this.checkEditHoodPinInvertMove.Enabled = false;
            this.checkEditAllowManualMoveIfInput.Enabled = false;
        }

        /// <summary>
        /// Re-evaluates only the speed and move-input controls; the hood flag is not checked here.
        /// </summary>
        private void radioGroupSetUpOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitManuallySpeed(ReduceSpeedIfHoodOpen);
        }

        /// <summary>
        /// Releases the designer container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures the controls. Captions, layout, the 24 pin item texts, the 6
        /// module items and the 2 radio items come from the form's resources. It also wires the OK
        /// click, hood check, module change and radio change handlers. The pin item count must stay
        /// in step with the 24-pass loop in InitInputNames.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgHoodSettings));
            this.labelControlAxes = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHood = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxHoodPinInvert = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSpeedXYZAB = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditHoodPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelMaximalSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditHoodOnOff = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlModule = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditMessage = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAllowHandwheel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDisableIfM00 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupSetUpOperation = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlSetUpOperation = new DevExpress.XtraEditors.LabelControl();
            this.checkEditHoodPinInvertMove = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditHoodPinMove = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditAllowManualMoveIfInput = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHoodPinInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXYZAB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodOnOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowHandwheel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDisableIfM00.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSetUpOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodPinInvertMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPinMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowManualMoveIfInput.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlAxes
            // 
            resources.ApplyResources(this.labelControlAxes, "labelControlAxes");
            this.labelControlAxes.Name = "labelControlAxes";
            // 
            // labelControlHood
            // 
            resources.ApplyResources(this.labelControlHood, "labelControlHood");
            this.labelControlHood.Name = "labelControlHood";
            // 
            // checkBoxHoodPinInvert
            // 
            resources.ApplyResources(this.checkBoxHoodPinInvert, "checkBoxHoodPinInvert");
            this.checkBoxHoodPinInvert.Name = "checkBoxHoodPinInvert";
            this.checkBoxHoodPinInvert.Properties.Caption = resources.GetString("checkBoxHoodPinInvert.Properties.Caption");
            // 
            // spinEditSpeedXYZAB
            // 
            resources.ApplyResources(this.spinEditSpeedXYZAB, "spinEditSpeedXYZAB");
            this.spinEditSpeedXYZAB.Name = "spinEditSpeedXYZAB";
            this.spinEditSpeedXYZAB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // comboBoxEditHoodPin
            // 
            resources.ApplyResources(this.comboBoxEditHoodPin, "comboBoxEditHoodPin");
            this.comboBoxEditHoodPin.Name = "comboBoxEditHoodPin";
            this.comboBoxEditHoodPin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditHoodPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditHoodPin.Properties.Buttons"))))});
            this.comboBoxEditHoodPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditHoodPin.Properties.Items"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items1"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items2"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items3"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items4"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items5"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items6"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items7"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items8"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items9"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items10"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items11"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items12"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items13"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items14"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items15"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items16"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items17"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items18"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items19"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items20"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items21"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items22"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items23")});
            this.comboBoxEditHoodPin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelMaximalSpeedXYMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedXYMMSec, "labelMaximalSpeedXYMMSec");
            this.labelMaximalSpeedXYMMSec.Name = "labelMaximalSpeedXYMMSec";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // checkEditHoodOnOff
            // 
            resources.ApplyResources(this.checkEditHoodOnOff, "checkEditHoodOnOff");
            this.checkEditHoodOnOff.Name = "checkEditHoodOnOff";
            this.checkEditHoodOnOff.Properties.Caption = resources.GetString("checkEditHoodOnOff.Properties.Caption");
            this.checkEditHoodOnOff.CheckedChanged += new System.EventHandler(this.checkEditHoodOnOff_CheckedChanged);
            // 
            // labelControlModule
            // 
            resources.ApplyResources(this.labelControlModule, "labelControlModule");
            this.labelControlModule.Name = "labelControlModule";
            // 
            // comboBoxEditMod
            // 
            resources.ApplyResources(this.comboBoxEditMod, "comboBoxEditMod");
            this.comboBoxEditMod.Name = "comboBoxEditMod";
            this.comboBoxEditMod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditMod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMod.Properties.Buttons"))))});
            this.comboBoxEditMod.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMod.Properties.Items"),
            resources.GetString("comboBoxEditMod.Properties.Items1"),
            resources.GetString("comboBoxEditMod.Properties.Items2"),
            resources.GetString("comboBoxEditMod.Properties.Items3"),
            resources.GetString("comboBoxEditMod.Properties.Items4"),
            resources.GetString("comboBoxEditMod.Properties.Items5")});
            this.comboBoxEditMod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditMod.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMod_SelectedIndexChanged);
            // 
            // textEditMessage
            // 
            resources.ApplyResources(this.textEditMessage, "textEditMessage");
            this.textEditMessage.Name = "textEditMessage";
            // 
            // labelControlMessage
            // 
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // checkEditAllowHandwheel
            // 
            resources.ApplyResources(this.checkEditAllowHandwheel, "checkEditAllowHandwheel");
            this.checkEditAllowHandwheel.Name = "checkEditAllowHandwheel";
            this.checkEditAllowHandwheel.Properties.Caption = resources.GetString("checkEditAllowHandwheel.Properties.Caption");
            // 
            // checkEditDisableIfM00
            // 
            resources.ApplyResources(this.checkEditDisableIfM00, "checkEditDisableIfM00");
            this.checkEditDisableIfM00.Name = "checkEditDisableIfM00";
            this.checkEditDisableIfM00.Properties.Caption = resources.GetString("checkEditDisableIfM00.Properties.Caption");
            // 
            // radioGroupSetUpOperation
            // 
            resources.ApplyResources(this.radioGroupSetUpOperation, "radioGroupSetUpOperation");
            this.radioGroupSetUpOperation.Name = "radioGroupSetUpOperation";
            this.radioGroupSetUpOperation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSetUpOperation.Properties.Items"), resources.GetString("radioGroupSetUpOperation.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSetUpOperation.Properties.Items2"), resources.GetString("radioGroupSetUpOperation.Properties.Items3"))});
            this.radioGroupSetUpOperation.SelectedIndexChanged += new System.EventHandler(this.radioGroupSetUpOperation_SelectedIndexChanged);
            // 
            // labelControlSetUpOperation
            // 
            resources.ApplyResources(this.labelControlSetUpOperation, "labelControlSetUpOperation");
            this.labelControlSetUpOperation.Name = "labelControlSetUpOperation";
            // 
            // checkEditHoodPinInvertMove
            // 
            resources.ApplyResources(this.checkEditHoodPinInvertMove, "checkEditHoodPinInvertMove");
            this.checkEditHoodPinInvertMove.Name = "checkEditHoodPinInvertMove";
            this.checkEditHoodPinInvertMove.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditHoodPinInvertMove.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditHoodPinInvertMove.Properties.Caption = resources.GetString("checkEditHoodPinInvertMove.Properties.Caption");
            // 
            // comboBoxEditHoodPinMove
            // 
            resources.ApplyResources(this.comboBoxEditHoodPinMove, "comboBoxEditHoodPinMove");
            this.comboBoxEditHoodPinMove.Name = "comboBoxEditHoodPinMove";
            this.comboBoxEditHoodPinMove.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditHoodPinMove.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditHoodPinMove.Properties.Buttons"))))});
            this.comboBoxEditHoodPinMove.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items1"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items2"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items3"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items4"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items5"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items6"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items7"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items8"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items9"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items10"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items11"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items12"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items13"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items14"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items15"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items16"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items17"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items18"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items19"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items20"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items21"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items22"),
            resources.GetString("comboBoxEditHoodPinMove.Properties.Items23")});
            this.comboBoxEditHoodPinMove.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // checkEditAllowManualMoveIfInput
            // 
            resources.ApplyResources(this.checkEditAllowManualMoveIfInput, "checkEditAllowManualMoveIfInput");
            this.checkEditAllowManualMoveIfInput.Name = "checkEditAllowManualMoveIfInput";
            this.checkEditAllowManualMoveIfInput.Properties.Caption = resources.GetString("checkEditAllowManualMoveIfInput.Properties.Caption");
            // 
            // DlgHoodSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditAllowManualMoveIfInput);
            this.Controls.Add(this.checkEditHoodPinInvertMove);
            this.Controls.Add(this.comboBoxEditHoodPinMove);
            this.Controls.Add(this.labelControlSetUpOperation);
            this.Controls.Add(this.radioGroupSetUpOperation);
            this.Controls.Add(this.checkEditDisableIfM00);
            this.Controls.Add(this.checkEditAllowHandwheel);
            this.Controls.Add(this.textEditMessage);
            this.Controls.Add(this.labelControlMessage);
            this.Controls.Add(this.labelControlModule);
            this.Controls.Add(this.comboBoxEditMod);
            this.Controls.Add(this.checkEditHoodOnOff);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControlAxes);
            this.Controls.Add(this.labelControlHood);
            this.Controls.Add(this.checkBoxHoodPinInvert);
            this.Controls.Add(this.spinEditSpeedXYZAB);
            this.Controls.Add(this.comboBoxEditHoodPin);
            this.Controls.Add(this.labelMaximalSpeedXYMMSec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgHoodSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHoodPinInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXYZAB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodOnOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowHandwheel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDisableIfM00.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSetUpOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodPinInvertMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPinMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowManualMoveIfInput.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
