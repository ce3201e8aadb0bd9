/*
 * Shows and edits the hand wheel settings held in the parent application's document: two step
 * sizes, four maximum speeds, an on flag, a keypad-off flag, and which keypad function each of
 * twelve F keys triggers. The constructor builds the controls. Init then copies the stored values
 * into the editors, derives editor limits from the axis settings and enables or disables rows
 * through HandWheel. Key assignments are stored on the document's keypad function list as a
 * HandWheel number per function, where 0 means none. SetKey and ResetFx change that list at once,
 * and InitView and Get turn it back into text. Speeds and flags go back to the document only in
 * the OK handler, which then writes the settings through the document's connector and closes the
 * form.
 */
using DevExpress.XtraEditors;
using System;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Beschreibung für XtraFormHandWheel.
    /// </summary>
    public class XtraFormHandWheel : DevExpress.XtraEditors.XtraForm
    {
	    /// <summary>
	    /// Application object giving access to the document, its settings, resource strings and
	    /// connector; Init, Get, SetKey and ResetFx all reach the settings through it.
	    /// </summary>
	    private NorraRiaApp myParent = null;
	    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin = null;
	    /// <summary>
	    /// Erforderliche Designervariable.
	    /// </summary>
	    private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonKey1;
        private TextEdit textEditKey1Function;
        private SimpleButton simpleButtonKey3;
        private TextEdit textEditKey3Function;
        private SimpleButton simpleButtonKey2;
        private TextEdit textEditKey2Function;
        private TextEdit textEditKey11Function;
        private SimpleButton simpleButtonKey12;
        private SimpleButton simpleButtonKey10;
        private TextEdit textEditKey12Function;
        private TextEdit textEditKey10Function;
        private SimpleButton simpleButtonKey11;
        private TextEdit textEditKey8Function;
        private SimpleButton simpleButtonKey9;
        private SimpleButton simpleButtonKey7;
        private TextEdit textEditKey9Function;
        private TextEdit textEditKey7Function;
        private SimpleButton simpleButtonKey8;
        private TextEdit textEditKey5Function;
        private SimpleButton simpleButtonKey6;
        private SimpleButton simpleButtonKey4;
        private TextEdit textEditKey6Function;
        private TextEdit textEditKey4Function;
        private SimpleButton simpleButtonKey5;
        /// <summary>
        /// Step size editor behind Speed01; Init replaces its designer lower limit with the largest
        /// resolution of any enabled axis.
        /// </summary>
        private SpinEdit spinEditSpeed01;
        private LabelControl labelStartStopSpeedXMMSec;
        /// <summary>
        /// Step size editor behind Speed001; it receives the same lower limit as spinEditSpeed01.
        /// </summary>
        private SpinEdit spinEditSpeed001;
        private LabelControl labelControlMMSec2;
        /// <summary>
        /// Master switch: its state drives HandWheel through its CheckedChanged handler and is
        /// saved as HandWheelSettings.On in the OK handler.
        /// </summary>
        private CheckEdit checkEditHandWheelOn;
        private SpinEdit spinEditMaxSpeedB;
        private SpinEdit spinEditMaxSpeedA;
        private SpinEdit spinEditMaxSpeedZ;
        private SpinEdit spinEditMaxSpeedXY;
        private LabelControl labelMMSec4;
        private LabelControl labelReferenceSpeedAMMSec;
        private LabelControl labelReferenceSpeedZMMSec;
        private LabelControl labelReferenceSpeedXYMMSec;
        private SimpleButton simpleButtonKey1X;
        private SimpleButton simpleButtonKey12X;
        private SimpleButton simpleButtonKey11X;
        private SimpleButton simpleButtonKey10X;
        private SimpleButton simpleButtonKey9X;
        private SimpleButton simpleButtonKey8X;
        private SimpleButton simpleButtonKey7X;
        private SimpleButton simpleButtonKey6X;
        private SimpleButton simpleButtonKey5X;
        private SimpleButton simpleButtonKey4X;
        private SimpleButton simpleButtonKey3X;
        private SimpleButton simpleButtonKey2X;
        /// <summary>
        /// Checked means the keypad is off: the caption reads Keypad turn off, the box backs
        /// KeypadOff, and HandWheel disables the F key rows while it is checked.
        /// </summary>
        private CheckEdit checkEditKeypadOn;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTurnOff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey01;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMStep1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey001;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMStep2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKeysF1_F12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKey12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete12;
        private SvgImageBox svgImageBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        /// <summary>
        /// Holds twelve images added in F1 to F12 order; for key n the click handlers pass image
        /// n-1, so the picker dialog receives the image of the key being set.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection svgImageCollection;

	    //*******************************************************************************************
	    // Constructors
	    //*******************************************************************************************
	    #region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public XtraFormHandWheel(NorraRiaApp aParent)
		{
            // Stored first because Init, Get and SetKey read all settings through it.
            myParent = aParent;
			// Sets the window icon from the parent's shared image collection before the designer
			// code runs.
			this.IconOptions.SvgImage = aParent.SvgImageCollection[79];
			// Anwendungsspezifische Konstruktion
			InitializeComponent();
			// Must follow InitializeComponent, because layoutControl is created only there; the
			// string is the name passed to the layout helper for this dialog.
			myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgFormHandwheel");
			myLayoutControlAdmin.Init();
            // Fills the editors only after every control exists; called before InitializeComponent
            // it would reach null fields.
            this.Init();
            // Applied last, to every control hosted by layoutControl.
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
        }

	    /// <summary>
	    /// Called once from the constructor; it reads the document and the axis settings but writes
	    /// nothing back to them.
	    /// </summary>
	    private void Init()
		{
			// Passing 0 refreshes all twelve key fields, because key numbers run from 1 to 12 and
			// none equals 0.
			this.InitView(0);
            // The stored values are assigned while the editors still carry the designer limits;
            // the limits derived from the machine settings are set only further down.
            this.Speed01 = myParent.Document.Settings.SMC.HandWheelSettings.Speed01;
            this.Speed001 = myParent.Document.Settings.SMC.HandWheelSettings.Speed001;
            this.MaxSpeedXY = myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedXY;
			this.MaxSpeedZ = myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedZ;
			this.MaxSpeedA = myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedA;
			this.MaxSpeedB = myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedB;
			this.KeypadOff = myParent.Document.Settings.SMC.HandWheelSettings.KeypadOff;
            // Resolution of each axis from its steps per turn and travel per turn; the five
            // results are compared below to find one common lower limit.
            double aAxisXResolution = De.Selmerex.SMC5D.Basics.StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisX.StepsTurn, myParent.Document.Settings.SMC.AxisX.WayTurn);
            double aAxisYResolution = De.Selmerex.SMC5D.Basics.StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisY.StepsTurn, myParent.Document.Settings.SMC.AxisY.WayTurn);
            double aAxisZResolution = De.Selmerex.SMC5D.Basics.StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisZ.StepsTurn, myParent.Document.Settings.SMC.AxisZ.WayTurn);
            double aAxisAResolution = De.Selmerex.SMC5D.Basics.StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisA.StepsTurn, myParent.Document.Settings.SMC.AxisA.WayTurn);
            double aAxisBResolution = De.Selmerex.SMC5D.Basics.StepCalc.GetAxisResolution(myParent.Document.Settings.SMC.AxisB.StepsTurn, myParent.Document.Settings.SMC.AxisB.WayTurn);
            // Ends as the largest resolution among the enabled axes. Example: X on at 0.005, Y off
            // at 0.02 and Z on at 0.01 give 0.01, because Y is skipped. With no axis on, it stays
            // 0.0.
            double aMinimum = 0.0;
            // An axis that is off never raises the minimum, whatever its resolution.
            if (myParent.Document.Settings.SMC.AxisX.On & aMinimum < aAxisXResolution)
            {
                aMinimum = aAxisXResolution;
            }
            if (myParent.Document.Settings.SMC.AxisY.On & aMinimum < aAxisYResolution)
            {
                aMinimum = aAxisYResolution;
            }
            if (myParent.Document.Settings.SMC.AxisZ.On & aMinimum < aAxisZResolution)
            {
                aMinimum = aAxisZResolution;
            }
            if (myParent.Document.Settings.SMC.AxisA.On & aMinimum < aAxisAResolution)
            {
                aMinimum = aAxisAResolution;
            }
            if (myParent.Document.Settings.SMC.AxisB.On & aMinimum < aAxisBResolution)
            {
                aMinimum = aAxisBResolution;
            }
            // Both step editors share this lower limit, which replaces the designer value of 0.1.
            spinEditSpeed01.Properties.MinValue = (decimal)aMinimum;
            spinEditSpeed001.Properties.MinValue = (decimal)aMinimum;
            // Upper limits come from the machine settings and replace the designer value of 10000;
            // XY uses the combined SMC limit, while Z, A and B use their own axis limits.
            spinEditMaxSpeedXY.Properties.MaxValue = (decimal)myParent.Document.Settings.SMC.MaximumSpeedXY;
            spinEditMaxSpeedZ.Properties.MaxValue = (decimal)myParent.Document.Settings.SMC.AxisZ.MaximumSpeed;
            spinEditMaxSpeedA.Properties.MaxValue = (decimal)myParent.Document.Settings.SMC.AxisA.MaximumSpeed;
            spinEditMaxSpeedB.Properties.MaxValue = (decimal)myParent.Document.Settings.SMC.AxisB.MaximumSpeed;
            // CheckedChanged fires only when the value changes, so the explicit HandWheel call
            // below applies the enabled states even when the stored flag equals the box's current
            // state.
            this.checkEditHandWheelOn.Checked = myParent.Document.Settings.SMC.HandWheelSettings.On;
            this.HandWheel(checkEditHandWheelOn.Checked);
		}

		/// <summary>
		/// Rewrites each key's text box from the function list, except for the key given, which
		/// SetKey has already filled. Other rows can change after a reassignment: if the chosen
		/// function was on F3 and is now put on F5, F3's field must become empty, which this full
		/// refresh does.
		/// </summary>
		private void InitView(int aKeyIgnore)
		{
			if (aKeyIgnore != 1) this.textEditKey1Function.Text = this.Get(1);
			if (aKeyIgnore != 2) this.textEditKey2Function.Text = this.Get(2);
			if (aKeyIgnore != 3) this.textEditKey3Function.Text = this.Get(3);
			if (aKeyIgnore != 4) this.textEditKey4Function.Text = this.Get(4);
			if (aKeyIgnore != 5) this.textEditKey5Function.Text = this.Get(5);
			if (aKeyIgnore != 6) this.textEditKey6Function.Text = this.Get(6);
			if (aKeyIgnore != 7) this.textEditKey7Function.Text = this.Get(7);
			if (aKeyIgnore != 8) this.textEditKey8Function.Text = this.Get(8);
			if (aKeyIgnore != 9) this.textEditKey9Function.Text = this.Get(9);
			if (aKeyIgnore != 10) this.textEditKey10Function.Text = this.Get(10);
			if (aKeyIgnore != 11) this.textEditKey11Function.Text = this.Get(11);
			if (aKeyIgnore != 12) this.textEditKey12Function.Text = this.Get(12);
		}

        /// <summary>
        /// Step size editors are read and written through Value; Init loads them and the OK handler
        /// saves them.
        /// </summary>
        public decimal Speed01
        {
            get
            {
                return spinEditSpeed01.Value;
            }
            set
            {
                spinEditSpeed01.Value = value;
            }
        }

        public decimal Speed001
        {
            get
            {
                return spinEditSpeed001.Value;
            }
            set
            {
                spinEditSpeed001.Value = value;
            }
        }

		/// <summary>
		/// The max speed properties go through EditValue with an unboxing cast, so EditValue must
		/// hold a decimal; the designer seeds each editor with decimal 1, and the setters store
		/// decimals.
		/// </summary>
		public decimal MaxSpeedXY
		{
			get
			{
                return (decimal)(this.spinEditMaxSpeedXY.EditValue);
			}
			set
			{
				this.spinEditMaxSpeedXY.EditValue = value;
			}
		}

		public decimal MaxSpeedZ
		{
			get
			{
                return (decimal)(this.spinEditMaxSpeedZ.EditValue);
			}
			set
			{
				this.spinEditMaxSpeedZ.EditValue = value;
			}
		}

		public decimal MaxSpeedA
		{
			get
			{
                return (decimal)(this.spinEditMaxSpeedA.EditValue);
			}
			set
			{
				this.spinEditMaxSpeedA.EditValue = value;
			}
		}

        public decimal MaxSpeedB
		{
			get
			{
                return (decimal)(this.spinEditMaxSpeedB.EditValue);
			}
			set
			{
				this.spinEditMaxSpeedB.EditValue = value;
			}
		}

		/// <summary>
		/// True when the keypad turn off box is checked; saved as HandWheelSettings.KeypadOff.
		/// </summary>
		public bool KeypadOff
		{
			get
			{
				return this.checkEditKeypadOn.Checked;
			}
			set
			{
				this.checkEditKeypadOn.Checked = value;
			}
		}

	    /// <summary>
	    /// Returns the display text of the function assigned to aKey, or an empty string when no
	    /// entry carries that key. Only the first matching entry counts; SetKey clears older
	    /// matches before it assigns.
	    /// </summary>
	    private string Get(byte aKey)
		{
			for (int i = 0; i < myParent.Document.Settings.Keypad.FunctionList.Count; i++)
			{
				if (myParent.Document.Settings.Keypad.FunctionList[i].HandWheel == aKey)
				{
					// The resource key uses the list index, not the key number: a function at
					// index 4 assigned to F2 yields keypad_4.
					string aMacroname = myParent.Document.GetResourceString("keypad_" + i.ToString());
					// IsResourceString is read right after the keypad lookup, so it reports on
					// that lookup. When it is false, the entry is shown as the norraRia_200 text,
					// a colon and the macro file name without path or extension.
					if (!myParent.Document.IsResourceString)
					{
						aMacroname = myParent.Document.GetResourceString("norraRia_200") + ": " + System.IO.Path.GetFileNameWithoutExtension(myParent.Document.Settings.Keypad.FunctionList[i].MacroName);
					}
					return (aMacroname);
				}
			}
			return ("");
		}

		/// <summary>
		/// Each F key handler passes its key number and its row's text box, plus image n-1 from
		/// svgImageCollection for key n; F3, for example, uses index 2.
		/// </summary>
		private void SimpleButtonKey1Click(object sender, System.EventArgs e)
		{
			this.SetKey(1, this.textEditKey1Function, this.svgImageCollection[0]);
		}

		private void SimpleButtonKey2Click(object sender, System.EventArgs e)
		{
			this.SetKey(2, this.textEditKey2Function, this.svgImageCollection[1]);
		}

		private void SimpleButtonKey3Click(object sender, System.EventArgs e)
		{
			this.SetKey(3, this.textEditKey3Function, this.svgImageCollection[2]);
		}

		private void simpleButtonKey4_Click(object sender, System.EventArgs e)
		{
			this.SetKey(4, this.textEditKey4Function, this.svgImageCollection[3]);
		}

		private void simpleButtonKey5_Click(object sender, System.EventArgs e)
		{
			this.SetKey(5, this.textEditKey5Function, this.svgImageCollection[4]);
		}

		private void simpleButtonKey6_Click(object sender, System.EventArgs e)
		{
			this.SetKey(6, this.textEditKey6Function, this.svgImageCollection[5]);
		}

		private void simpleButtonKey7_Click(object sender, System.EventArgs e)
		{
			this.SetKey(7, this.textEditKey7Function, this.svgImageCollection[6]);
		}

		private void simpleButtonKey8_Click(object sender, System.EventArgs e)
		{
			this.SetKey(8, this.textEditKey8Function, this.svgImageCollection[7]);
		}

		private void simpleButtonKey9_Click(object sender, System.EventArgs e)
		{
			this.SetKey(9, this.textEditKey9Function, this.svgImageCollection[8]);
		}

		private void simpleButtonKey10_Click(object sender, System.EventArgs e)
		{
			this.SetKey(10, this.textEditKey10Function, this.svgImageCollection[9]);
		}

		private void simpleButtonKey11_Click(object sender, System.EventArgs e)
		{
			this.SetKey(11, this.textEditKey11Function, this.svgImageCollection[10]);
		}

		private void simpleButtonKey12_Click(object sender, System.EventArgs e)
		{
			this.SetKey(12, this.textEditKey12Function, this.svgImageCollection[11]);
		}

        /// <summary>
        /// Opens the function picker modally and, if a function was chosen, moves that function
        /// onto aKey and refreshes the other rows.
        /// </summary>
        private void SetKey(byte aKey, TextEdit aTextEdit, DevExpress.Utils.Svg.SvgImage aSvgImage)
		{
			XtraHandWheelInputSelect aSelect = new XtraHandWheelInputSelect(myParent, aSvgImage);
			aSelect.ShowDialog(this);
			// -1 means the picker closed without a choice; nothing changes then.
			if (aSelect.FunctionIndex != -1)
			{
				// Aktuelle Funktion holen
				string aName = myParent.Document.GetResourceString("keypad_" + aSelect.FunctionIndex.ToString());
				// Same naming rule as Get: the resource text when it is found, otherwise the label
				// built from the macro file name.
				if (myParent.Document.IsResourceString)
				{
					aTextEdit.Text = aName;
				}
				else
				{
					aTextEdit.Text = myParent.Document.GetResourceString("norraRia_200") + ": " + System.IO.Path.GetFileNameWithoutExtension(myParent.Document.Settings.Keypad.FunctionList[aSelect.FunctionIndex].MacroName);
                }
				// Aktuelle Einträge löschen
				for (int i = 0; i < myParent.Document.Settings.Keypad.FunctionList.Count; i++)
				{
					if (myParent.Document.Settings.Keypad.FunctionList[i].HandWheel == aKey)
					{
						// 0 marks a function as unassigned; clearing every entry on aKey before
						// assigning keeps at most one function per key.
						myParent.Document.Settings.Keypad.FunctionList[i].HandWheel = 0;
					}
				}
				// neue eintragen
				myParent.Document.Settings.Keypad.FunctionList[aSelect.FunctionIndex].HandWheel = aKey;
				// The changes go straight into the document's function list, so they remain even
				// if the form closes without OK. The refresh then shows the emptied row of a
				// function that moved from another key.
				this.InitView(aKey);
			}
		}

		/// <summary>
		/// Copies the editor values back into HandWheelSettings; key assignments are not copied
		/// here, because SetKey and ResetFx have already changed the document.
		/// </summary>
		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
            myParent.Document.Settings.SMC.HandWheelSettings.Speed01 = this.Speed01;
            myParent.Document.Settings.SMC.HandWheelSettings.Speed001 = this.Speed001;
            myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedXY = this.MaxSpeedXY;
			myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedZ = this.MaxSpeedZ;
			myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedA = this.MaxSpeedA;
			myParent.Document.Settings.SMC.HandWheelSettings.MaxSpeedB = this.MaxSpeedB;
			myParent.Document.Settings.SMC.HandWheelSettings.KeypadOff = this.KeypadOff;
			myParent.Document.Settings.SMC.HandWheelSettings.On = checkEditHandWheelOn.Checked;
			// Called only after every field has been copied, so the connector receives the
			// complete new set before the form closes.
			myParent.Document.Connector.WriteSettings(false);
			Close();
		}

		/// <summary>
		/// Einschalten/Ausschalten
		/// </summary>
		private void checkEditHandWheelOn_CheckedChanged(object sender, System.EventArgs e)
		{
            // Both check boxes route to HandWheel with the master switch state.
            this.HandWheel(checkEditHandWheelOn.Checked);
		}

		private void checkEditKeypadOn_CheckedChanged(object sender, System.EventArgs e)
		{
            // The keypad box passes the master switch state, not its own; HandWheel reads the
            // keypad box itself when it computes the F key rows.
            this.HandWheel(checkEditHandWheelOn.Checked);
		}

		/// <summary>
		/// Enables or disables layout rows. The settings and speed rows follow aOn alone, while the
		/// F key, text and delete rows need aOn and an unchecked keypad box. Example: aOn true with
		/// the keypad box checked gives aOpen false, so speeds stay editable but F keys are locked.
		/// </summary>
		public void HandWheel(bool aOn)
		{
            // Steps
            layoutControlItemKey01.Enabled = aOn;
            layoutControlItemKey001.Enabled = aOn;
            // max speed
            layoutControlItemXY.Enabled = aOn;
            layoutControlItemZ.Enabled = aOn;
            layoutControlItemA.Enabled = aOn;
            layoutControlItemB.Enabled = aOn;
            // mm/step
            layoutControlItemMMStep1.Enabled = aOn;
            layoutControlItemMMStep2.Enabled = aOn;
            // mm/sec
            layoutControlItemMMSec.Enabled = aOn;
            layoutControlItemMMSec2.Enabled = aOn;
            layoutControlItemMMSec3.Enabled = aOn;
            layoutControlItemMMSec4.Enabled = aOn;
            // On
            layoutControlItemTurnOff.Enabled = aOn;

            bool aOpen = aOn && !checkEditKeypadOn.Checked;
            // Keys F1-F12
            layoutControlItemKey1.Enabled = aOpen;
            layoutControlItemKey2.Enabled = aOpen;
            layoutControlItemKey3.Enabled = aOpen;
            layoutControlItemKey4.Enabled = aOpen;
            layoutControlItemKey5.Enabled = aOpen;
            layoutControlItemKey6.Enabled = aOpen;
            layoutControlItemKey7.Enabled = aOpen;
            layoutControlItemKey8.Enabled = aOpen;
            layoutControlItemKey9.Enabled = aOpen;
            layoutControlItemKey10.Enabled = aOpen;
            layoutControlItemKey11.Enabled = aOpen;
            layoutControlItemKey12.Enabled = aOpen;
            layoutControlItemF1.Enabled = aOpen;
            layoutControlItemF2.Enabled = aOpen;
            layoutControlItemF3.Enabled = aOpen;
            layoutControlItemF4.Enabled = aOpen;
            layoutControlItemF5.Enabled = aOpen;
            layoutControlItemF6.Enabled = aOpen;
            layoutControlItemF7.Enabled = aOpen;
            layoutControlItemF8.Enabled = aOpen;
            layoutControlItemF9.Enabled = aOpen;
            layoutControlItemF10.Enabled = aOpen;
            layoutControlItemF11.Enabled = aOpen;
            layoutControlItemF12.Enabled = aOpen;
            // Delete
            layoutControlItemDelete1.Enabled = aOpen;
            layoutControlItemDelete2.Enabled = aOpen;
            layoutControlItemDelete3.Enabled = aOpen;
            layoutControlItemDelete4.Enabled = aOpen;
            layoutControlItemDelete5.Enabled = aOpen;
            layoutControlItemDelete6.Enabled = aOpen;
            layoutControlItemDelete7.Enabled = aOpen;
            layoutControlItemDelete8.Enabled = aOpen;
            layoutControlItemDelete9.Enabled = aOpen;
            layoutControlItemDelete10.Enabled = aOpen;
            layoutControlItemDelete11.Enabled = aOpen;
            layoutControlItemDelete12.Enabled = aOpen;
        }

        /// <summary>
        /// Each delete handler first clears the document assignment and then empties its own text
        /// box; no full refresh is needed, because only that key's text changes.
        /// </summary>
        private void simpleButtonKey1X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(1);
			this.textEditKey1Function.Text = "";
		}

		private void simpleButtonKey2X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(2);
			this.textEditKey2Function.Text = "";
		}

		private void simpleButtonKey3X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(3);
			this.textEditKey3Function.Text = "";
		}

		private void simpleButtonKey4X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(4);
			this.textEditKey4Function.Text = "";
		}

		private void simpleButtonKey5X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(5);
			this.textEditKey5Function.Text = "";
		}

		private void simpleButtonKey6X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(6);
			this.textEditKey6Function.Text = "";
		}

		private void simpleButtonKey7X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(7);
			this.textEditKey7Function.Text = "";
		}

		private void simpleButtonKey8X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(8);
			this.textEditKey8Function.Text = "";
		}

		private void simpleButtonKey9X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(9);
			this.textEditKey9Function.Text = "";
		}

		private void simpleButtonKey10X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(10);
			this.textEditKey10Function.Text = "";
		}

		private void simpleButtonKey11X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(11);
			this.textEditKey11Function.Text = "";
		}

		private void simpleButtonKey12X_Click(object sender, System.EventArgs e)
		{
			this.ResetFx(12);
			this.textEditKey12Function.Text = "";
		}

		/// <summary>
		/// Sets HandWheel to 0 on every entry assigned to aKey; a key without an entry leaves the
		/// list unchanged.
		/// </summary>
		private void ResetFx(byte aKey)
		{
			for (int i = 0; i < myParent.Document.Settings.Keypad.FunctionList.Count; i++)
			{
				if (myParent.Document.Settings.Keypad.FunctionList[i].HandWheel == aKey)
				{
					myParent.Document.Settings.Keypad.FunctionList[i].HandWheel = 0;
				}
			}
		}

		/// <summary>
		/// Escape closes without saving speeds or flags; KeyPreview is set in the designer, so the
		/// form sees the key even when a child editor has focus.
		/// </summary>
		private void XtraFormHandWheel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				this.Close();
			}
		}
		#endregion

		//*******************************************************************************************
        // Methods
        //*******************************************************************************************



        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is released only on explicit disposal; the image collection created with
            // it goes along.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormHandWheel));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.simpleButtonKey12X = new DevExpress.XtraEditors.SimpleButton();
            this.labelReferenceSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKey11X = new DevExpress.XtraEditors.SimpleButton();
            this.labelMMSec4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKey10X = new DevExpress.XtraEditors.SimpleButton();
            this.labelReferenceSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKey9X = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditHandWheelOn = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonKey8X = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey7X = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMaxSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonKey6X = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditKeypadOn = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonKey5X = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMaxSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonKey4X = new DevExpress.XtraEditors.SimpleButton();
            this.labelReferenceSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKey3X = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMaxSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonKey2X = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey12 = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.spinEditMaxSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonKey11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey10 = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey11Function = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonKey1X = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey9 = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey12Function = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonKey8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKey4 = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey10Function = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonKey3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMMSec2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKey2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey8Function = new DevExpress.XtraEditors.TextEdit();
            this.spinEditSpeed001 = new DevExpress.XtraEditors.SpinEdit();
            this.textEditKey9Function = new DevExpress.XtraEditors.TextEdit();
            this.spinEditSpeed01 = new DevExpress.XtraEditors.SpinEdit();
            this.labelStartStopSpeedXMMSec = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKey1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEditKey7Function = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey1Function = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey2Function = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey5Function = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey3Function = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey6Function = new DevExpress.XtraEditors.TextEdit();
            this.textEditKey4Function = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupKeysF1_F12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemF1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemF12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelete12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTurnOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey01 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMStep1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKey001 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMStep2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHandWheelOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeypadOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey11Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey12Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey10Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey8Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeed001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey9Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeed01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey7Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey2Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey5Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey3Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey6Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey4Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKeysF1_F12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTurnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMStep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey001)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMStep2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec4)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 637);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(350, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 3;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.svgImageBox1);
            this.layoutControl.Controls.Add(this.simpleButtonKey12X);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedXYMMSec);
            this.layoutControl.Controls.Add(this.simpleButtonKey11X);
            this.layoutControl.Controls.Add(this.labelMMSec4);
            this.layoutControl.Controls.Add(this.simpleButtonKey10X);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedZMMSec);
            this.layoutControl.Controls.Add(this.simpleButtonKey9X);
            this.layoutControl.Controls.Add(this.checkEditHandWheelOn);
            this.layoutControl.Controls.Add(this.simpleButtonKey8X);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.simpleButtonKey7X);
            this.layoutControl.Controls.Add(this.spinEditMaxSpeedB);
            this.layoutControl.Controls.Add(this.simpleButtonKey6X);
            this.layoutControl.Controls.Add(this.checkEditKeypadOn);
            this.layoutControl.Controls.Add(this.simpleButtonKey5X);
            this.layoutControl.Controls.Add(this.spinEditMaxSpeedA);
            this.layoutControl.Controls.Add(this.simpleButtonKey4X);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedAMMSec);
            this.layoutControl.Controls.Add(this.simpleButtonKey3X);
            this.layoutControl.Controls.Add(this.spinEditMaxSpeedXY);
            this.layoutControl.Controls.Add(this.simpleButtonKey2X);
            this.layoutControl.Controls.Add(this.simpleButtonKey12);
            this.layoutControl.Controls.Add(this.spinEditMaxSpeedZ);
            this.layoutControl.Controls.Add(this.simpleButtonKey11);
            this.layoutControl.Controls.Add(this.simpleButtonKey10);
            this.layoutControl.Controls.Add(this.textEditKey11Function);
            this.layoutControl.Controls.Add(this.simpleButtonKey1X);
            this.layoutControl.Controls.Add(this.simpleButtonKey9);
            this.layoutControl.Controls.Add(this.textEditKey12Function);
            this.layoutControl.Controls.Add(this.simpleButtonKey8);
            this.layoutControl.Controls.Add(this.simpleButtonKey7);
            this.layoutControl.Controls.Add(this.simpleButtonKey6);
            this.layoutControl.Controls.Add(this.simpleButtonKey5);
            this.layoutControl.Controls.Add(this.simpleButtonKey4);
            this.layoutControl.Controls.Add(this.textEditKey10Function);
            this.layoutControl.Controls.Add(this.simpleButtonKey3);
            this.layoutControl.Controls.Add(this.labelControlMMSec2);
            this.layoutControl.Controls.Add(this.simpleButtonKey2);
            this.layoutControl.Controls.Add(this.textEditKey8Function);
            this.layoutControl.Controls.Add(this.spinEditSpeed001);
            this.layoutControl.Controls.Add(this.textEditKey9Function);
            this.layoutControl.Controls.Add(this.spinEditSpeed01);
            this.layoutControl.Controls.Add(this.labelStartStopSpeedXMMSec);
            this.layoutControl.Controls.Add(this.simpleButtonKey1);
            this.layoutControl.Controls.Add(this.textEditKey7Function);
            this.layoutControl.Controls.Add(this.textEditKey1Function);
            this.layoutControl.Controls.Add(this.textEditKey2Function);
            this.layoutControl.Controls.Add(this.textEditKey5Function);
            this.layoutControl.Controls.Add(this.textEditKey3Function);
            this.layoutControl.Controls.Add(this.textEditKey6Function);
            this.layoutControl.Controls.Add(this.textEditKey4Function);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(962, 671);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(12, 173);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(350, 460);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.svgImageBox1.TabIndex = 56;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // simpleButtonKey12X
            // 
            this.simpleButtonKey12X.Location = new System.Drawing.Point(900, 577);
            this.simpleButtonKey12X.Name = "simpleButtonKey12X";
            this.simpleButtonKey12X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey12X.StyleController = this.layoutControl;
            this.simpleButtonKey12X.TabIndex = 55;
            this.simpleButtonKey12X.Text = "delete";
            this.simpleButtonKey12X.Click += new System.EventHandler(this.simpleButtonKey12X_Click);
            // 
            // labelReferenceSpeedXYMMSec
            // 
            this.labelReferenceSpeedXYMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedXYMMSec.Location = new System.Drawing.Point(900, 65);
            this.labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            this.labelReferenceSpeedXYMMSec.Size = new System.Drawing.Size(38, 13);
            this.labelReferenceSpeedXYMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedXYMMSec.TabIndex = 27;
            this.labelReferenceSpeedXYMMSec.Text = "mm/sec";
            // 
            // simpleButtonKey11X
            // 
            this.simpleButtonKey11X.Location = new System.Drawing.Point(900, 543);
            this.simpleButtonKey11X.Name = "simpleButtonKey11X";
            this.simpleButtonKey11X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey11X.StyleController = this.layoutControl;
            this.simpleButtonKey11X.TabIndex = 54;
            this.simpleButtonKey11X.Text = "delete";
            this.simpleButtonKey11X.Click += new System.EventHandler(this.simpleButtonKey11X_Click);
            // 
            // labelMMSec4
            // 
            this.labelMMSec4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMMSec4.Location = new System.Drawing.Point(900, 137);
            this.labelMMSec4.Name = "labelMMSec4";
            this.labelMMSec4.Size = new System.Drawing.Size(38, 13);
            this.labelMMSec4.StyleController = this.layoutControl;
            this.labelMMSec4.TabIndex = 33;
            this.labelMMSec4.Text = "mm/sec";
            // 
            // simpleButtonKey10X
            // 
            this.simpleButtonKey10X.Location = new System.Drawing.Point(900, 509);
            this.simpleButtonKey10X.Name = "simpleButtonKey10X";
            this.simpleButtonKey10X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey10X.StyleController = this.layoutControl;
            this.simpleButtonKey10X.TabIndex = 53;
            this.simpleButtonKey10X.Text = "delete";
            this.simpleButtonKey10X.Click += new System.EventHandler(this.simpleButtonKey10X_Click);
            // 
            // labelReferenceSpeedZMMSec
            // 
            this.labelReferenceSpeedZMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedZMMSec.Location = new System.Drawing.Point(900, 89);
            this.labelReferenceSpeedZMMSec.Name = "labelReferenceSpeedZMMSec";
            this.labelReferenceSpeedZMMSec.Size = new System.Drawing.Size(38, 13);
            this.labelReferenceSpeedZMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedZMMSec.TabIndex = 29;
            this.labelReferenceSpeedZMMSec.Text = "mm/sec";
            // 
            // simpleButtonKey9X
            // 
            this.simpleButtonKey9X.Location = new System.Drawing.Point(900, 475);
            this.simpleButtonKey9X.Name = "simpleButtonKey9X";
            this.simpleButtonKey9X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey9X.StyleController = this.layoutControl;
            this.simpleButtonKey9X.TabIndex = 52;
            this.simpleButtonKey9X.Text = "delete";
            this.simpleButtonKey9X.Click += new System.EventHandler(this.simpleButtonKey9X_Click);
            // 
            // checkEditHandWheelOn
            // 
            this.checkEditHandWheelOn.Location = new System.Drawing.Point(12, 12);
            this.checkEditHandWheelOn.Name = "checkEditHandWheelOn";
            this.checkEditHandWheelOn.Properties.Caption = "on";
            this.checkEditHandWheelOn.Size = new System.Drawing.Size(938, 19);
            this.checkEditHandWheelOn.StyleController = this.layoutControl;
            this.checkEditHandWheelOn.TabIndex = 4;
            this.checkEditHandWheelOn.CheckedChanged += new System.EventHandler(this.checkEditHandWheelOn_CheckedChanged);
            // 
            // simpleButtonKey8X
            // 
            this.simpleButtonKey8X.Location = new System.Drawing.Point(900, 441);
            this.simpleButtonKey8X.Name = "simpleButtonKey8X";
            this.simpleButtonKey8X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey8X.StyleController = this.layoutControl;
            this.simpleButtonKey8X.TabIndex = 51;
            this.simpleButtonKey8X.Text = "delete";
            this.simpleButtonKey8X.Click += new System.EventHandler(this.simpleButtonKey8X_Click);
            // 
            // simpleButtonKey7X
            // 
            this.simpleButtonKey7X.Location = new System.Drawing.Point(900, 407);
            this.simpleButtonKey7X.Name = "simpleButtonKey7X";
            this.simpleButtonKey7X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey7X.StyleController = this.layoutControl;
            this.simpleButtonKey7X.TabIndex = 50;
            this.simpleButtonKey7X.Text = "delete";
            this.simpleButtonKey7X.Click += new System.EventHandler(this.simpleButtonKey7X_Click);
            // 
            // spinEditMaxSpeedB
            // 
            this.spinEditMaxSpeedB.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedB.Location = new System.Drawing.Point(430, 137);
            this.spinEditMaxSpeedB.Name = "spinEditMaxSpeedB";
            this.spinEditMaxSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxSpeedB.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaxSpeedB.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedB.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.spinEditMaxSpeedB.Size = new System.Drawing.Size(466, 20);
            this.spinEditMaxSpeedB.StyleController = this.layoutControl;
            this.spinEditMaxSpeedB.TabIndex = 37;
            // 
            // simpleButtonKey6X
            // 
            this.simpleButtonKey6X.Location = new System.Drawing.Point(900, 373);
            this.simpleButtonKey6X.Name = "simpleButtonKey6X";
            this.simpleButtonKey6X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey6X.StyleController = this.layoutControl;
            this.simpleButtonKey6X.TabIndex = 49;
            this.simpleButtonKey6X.Text = "delete";
            this.simpleButtonKey6X.Click += new System.EventHandler(this.simpleButtonKey6X_Click);
            // 
            // checkEditKeypadOn
            // 
            this.checkEditKeypadOn.Location = new System.Drawing.Point(24, 113);
            this.checkEditKeypadOn.Name = "checkEditKeypadOn";
            this.checkEditKeypadOn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditKeypadOn.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditKeypadOn.Properties.Caption = "Keypad turn off";
            this.checkEditKeypadOn.Size = new System.Drawing.Size(326, 19);
            this.checkEditKeypadOn.StyleController = this.layoutControl;
            this.checkEditKeypadOn.TabIndex = 6;
            this.checkEditKeypadOn.CheckedChanged += new System.EventHandler(this.checkEditKeypadOn_CheckedChanged);
            // 
            // simpleButtonKey5X
            // 
            this.simpleButtonKey5X.Location = new System.Drawing.Point(900, 339);
            this.simpleButtonKey5X.Name = "simpleButtonKey5X";
            this.simpleButtonKey5X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey5X.StyleController = this.layoutControl;
            this.simpleButtonKey5X.TabIndex = 48;
            this.simpleButtonKey5X.Text = "delete";
            this.simpleButtonKey5X.Click += new System.EventHandler(this.simpleButtonKey5X_Click);
            // 
            // spinEditMaxSpeedA
            // 
            this.spinEditMaxSpeedA.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedA.Location = new System.Drawing.Point(430, 113);
            this.spinEditMaxSpeedA.Name = "spinEditMaxSpeedA";
            this.spinEditMaxSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxSpeedA.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaxSpeedA.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.spinEditMaxSpeedA.Size = new System.Drawing.Size(466, 20);
            this.spinEditMaxSpeedA.StyleController = this.layoutControl;
            this.spinEditMaxSpeedA.TabIndex = 36;
            // 
            // simpleButtonKey4X
            // 
            this.simpleButtonKey4X.Location = new System.Drawing.Point(900, 305);
            this.simpleButtonKey4X.Name = "simpleButtonKey4X";
            this.simpleButtonKey4X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey4X.StyleController = this.layoutControl;
            this.simpleButtonKey4X.TabIndex = 47;
            this.simpleButtonKey4X.Text = "delete";
            this.simpleButtonKey4X.Click += new System.EventHandler(this.simpleButtonKey4X_Click);
            // 
            // labelReferenceSpeedAMMSec
            // 
            this.labelReferenceSpeedAMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedAMMSec.Location = new System.Drawing.Point(900, 113);
            this.labelReferenceSpeedAMMSec.Name = "labelReferenceSpeedAMMSec";
            this.labelReferenceSpeedAMMSec.Size = new System.Drawing.Size(38, 13);
            this.labelReferenceSpeedAMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedAMMSec.TabIndex = 31;
            this.labelReferenceSpeedAMMSec.Text = "mm/sec";
            // 
            // simpleButtonKey3X
            // 
            this.simpleButtonKey3X.Location = new System.Drawing.Point(900, 271);
            this.simpleButtonKey3X.Name = "simpleButtonKey3X";
            this.simpleButtonKey3X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey3X.StyleController = this.layoutControl;
            this.simpleButtonKey3X.TabIndex = 46;
            this.simpleButtonKey3X.Text = "delete";
            this.simpleButtonKey3X.Click += new System.EventHandler(this.simpleButtonKey3X_Click);
            // 
            // spinEditMaxSpeedXY
            // 
            this.spinEditMaxSpeedXY.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedXY.Location = new System.Drawing.Point(430, 65);
            this.spinEditMaxSpeedXY.Name = "spinEditMaxSpeedXY";
            this.spinEditMaxSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxSpeedXY.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaxSpeedXY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedXY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.spinEditMaxSpeedXY.Size = new System.Drawing.Size(466, 20);
            this.spinEditMaxSpeedXY.StyleController = this.layoutControl;
            this.spinEditMaxSpeedXY.TabIndex = 34;
            // 
            // simpleButtonKey2X
            // 
            this.simpleButtonKey2X.Location = new System.Drawing.Point(900, 237);
            this.simpleButtonKey2X.Name = "simpleButtonKey2X";
            this.simpleButtonKey2X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey2X.StyleController = this.layoutControl;
            this.simpleButtonKey2X.TabIndex = 45;
            this.simpleButtonKey2X.Text = "delete";
            this.simpleButtonKey2X.Click += new System.EventHandler(this.simpleButtonKey2X_Click);
            // 
            // simpleButtonKey12
            // 
            this.simpleButtonKey12.ImageOptions.ImageIndex = 11;
            this.simpleButtonKey12.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey12.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey12.Location = new System.Drawing.Point(378, 577);
            this.simpleButtonKey12.Name = "simpleButtonKey12";
            this.simpleButtonKey12.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey12.StyleController = this.layoutControl;
            this.simpleButtonKey12.TabIndex = 44;
            this.simpleButtonKey12.Click += new System.EventHandler(this.simpleButtonKey12_Click);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(38, 24);
            this.svgImageCollection.Add("handwheelF1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF1"))));
            this.svgImageCollection.Add("handwheelF2", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF2"))));
            this.svgImageCollection.Add("handwheelF3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF3"))));
            this.svgImageCollection.Add("handwheelF4", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF4"))));
            this.svgImageCollection.Add("handwheelF5", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF5"))));
            this.svgImageCollection.Add("handwheelF6", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF6"))));
            this.svgImageCollection.Add("handwheelF7", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF7"))));
            this.svgImageCollection.Add("handwheelF8", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF8"))));
            this.svgImageCollection.Add("handwheelF9", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF9"))));
            this.svgImageCollection.Add("handwheelF10", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF10"))));
            this.svgImageCollection.Add("handwheelF11", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF11"))));
            this.svgImageCollection.Add("handwheelF12", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.handwheelF12"))));
            // 
            // spinEditMaxSpeedZ
            // 
            this.spinEditMaxSpeedZ.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedZ.Location = new System.Drawing.Point(430, 89);
            this.spinEditMaxSpeedZ.Name = "spinEditMaxSpeedZ";
            this.spinEditMaxSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxSpeedZ.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaxSpeedZ.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxSpeedZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.spinEditMaxSpeedZ.Size = new System.Drawing.Size(466, 20);
            this.spinEditMaxSpeedZ.StyleController = this.layoutControl;
            this.spinEditMaxSpeedZ.TabIndex = 35;
            // 
            // simpleButtonKey11
            // 
            this.simpleButtonKey11.ImageOptions.ImageIndex = 10;
            this.simpleButtonKey11.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey11.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey11.Location = new System.Drawing.Point(378, 543);
            this.simpleButtonKey11.Name = "simpleButtonKey11";
            this.simpleButtonKey11.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey11.StyleController = this.layoutControl;
            this.simpleButtonKey11.TabIndex = 41;
            this.simpleButtonKey11.Click += new System.EventHandler(this.simpleButtonKey11_Click);
            // 
            // simpleButtonKey10
            // 
            this.simpleButtonKey10.ImageOptions.ImageIndex = 9;
            this.simpleButtonKey10.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey10.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey10.Location = new System.Drawing.Point(378, 509);
            this.simpleButtonKey10.Name = "simpleButtonKey10";
            this.simpleButtonKey10.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey10.StyleController = this.layoutControl;
            this.simpleButtonKey10.TabIndex = 38;
            this.simpleButtonKey10.Click += new System.EventHandler(this.simpleButtonKey10_Click);
            // 
            // textEditKey11Function
            // 
            this.textEditKey11Function.Location = new System.Drawing.Point(428, 543);
            this.textEditKey11Function.Name = "textEditKey11Function";
            this.textEditKey11Function.Properties.ReadOnly = true;
            this.textEditKey11Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey11Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey11Function.StyleController = this.layoutControl;
            this.textEditKey11Function.TabIndex = 40;
            // 
            // simpleButtonKey1X
            // 
            this.simpleButtonKey1X.Location = new System.Drawing.Point(900, 203);
            this.simpleButtonKey1X.Name = "simpleButtonKey1X";
            this.simpleButtonKey1X.Size = new System.Drawing.Size(38, 22);
            this.simpleButtonKey1X.StyleController = this.layoutControl;
            this.simpleButtonKey1X.TabIndex = 12;
            this.simpleButtonKey1X.Text = "delete";
            this.simpleButtonKey1X.Click += new System.EventHandler(this.simpleButtonKey1X_Click);
            // 
            // simpleButtonKey9
            // 
            this.simpleButtonKey9.ImageOptions.ImageIndex = 8;
            this.simpleButtonKey9.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey9.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey9.Location = new System.Drawing.Point(378, 475);
            this.simpleButtonKey9.Name = "simpleButtonKey9";
            this.simpleButtonKey9.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey9.StyleController = this.layoutControl;
            this.simpleButtonKey9.TabIndex = 35;
            this.simpleButtonKey9.Click += new System.EventHandler(this.simpleButtonKey9_Click);
            // 
            // textEditKey12Function
            // 
            this.textEditKey12Function.Location = new System.Drawing.Point(428, 577);
            this.textEditKey12Function.Name = "textEditKey12Function";
            this.textEditKey12Function.Properties.ReadOnly = true;
            this.textEditKey12Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey12Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey12Function.StyleController = this.layoutControl;
            this.textEditKey12Function.TabIndex = 43;
            // 
            // simpleButtonKey8
            // 
            this.simpleButtonKey8.ImageOptions.ImageIndex = 7;
            this.simpleButtonKey8.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey8.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey8.Location = new System.Drawing.Point(378, 441);
            this.simpleButtonKey8.Name = "simpleButtonKey8";
            this.simpleButtonKey8.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey8.StyleController = this.layoutControl;
            this.simpleButtonKey8.TabIndex = 32;
            this.simpleButtonKey8.Click += new System.EventHandler(this.simpleButtonKey8_Click);
            // 
            // simpleButtonKey7
            // 
            this.simpleButtonKey7.ImageOptions.ImageIndex = 6;
            this.simpleButtonKey7.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey7.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey7.Location = new System.Drawing.Point(378, 407);
            this.simpleButtonKey7.Name = "simpleButtonKey7";
            this.simpleButtonKey7.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey7.StyleController = this.layoutControl;
            this.simpleButtonKey7.TabIndex = 29;
            this.simpleButtonKey7.Click += new System.EventHandler(this.simpleButtonKey7_Click);
            // 
            // simpleButtonKey6
            // 
            this.simpleButtonKey6.ImageOptions.ImageIndex = 5;
            this.simpleButtonKey6.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey6.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey6.Location = new System.Drawing.Point(378, 373);
            this.simpleButtonKey6.Name = "simpleButtonKey6";
            this.simpleButtonKey6.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey6.StyleController = this.layoutControl;
            this.simpleButtonKey6.TabIndex = 26;
            this.simpleButtonKey6.Click += new System.EventHandler(this.simpleButtonKey6_Click);
            // 
            // simpleButtonKey5
            // 
            this.simpleButtonKey5.ImageOptions.ImageIndex = 4;
            this.simpleButtonKey5.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey5.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey5.Location = new System.Drawing.Point(378, 339);
            this.simpleButtonKey5.Name = "simpleButtonKey5";
            this.simpleButtonKey5.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey5.StyleController = this.layoutControl;
            this.simpleButtonKey5.TabIndex = 23;
            this.simpleButtonKey5.Click += new System.EventHandler(this.simpleButtonKey5_Click);
            // 
            // simpleButtonKey4
            // 
            this.simpleButtonKey4.ImageOptions.ImageIndex = 3;
            this.simpleButtonKey4.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey4.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey4.Location = new System.Drawing.Point(378, 305);
            this.simpleButtonKey4.Name = "simpleButtonKey4";
            this.simpleButtonKey4.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey4.StyleController = this.layoutControl;
            this.simpleButtonKey4.TabIndex = 20;
            this.simpleButtonKey4.Click += new System.EventHandler(this.simpleButtonKey4_Click);
            // 
            // textEditKey10Function
            // 
            this.textEditKey10Function.Location = new System.Drawing.Point(428, 509);
            this.textEditKey10Function.Name = "textEditKey10Function";
            this.textEditKey10Function.Properties.ReadOnly = true;
            this.textEditKey10Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey10Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey10Function.StyleController = this.layoutControl;
            this.textEditKey10Function.TabIndex = 37;
            // 
            // simpleButtonKey3
            // 
            this.simpleButtonKey3.ImageOptions.ImageIndex = 2;
            this.simpleButtonKey3.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey3.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey3.Location = new System.Drawing.Point(378, 271);
            this.simpleButtonKey3.Name = "simpleButtonKey3";
            this.simpleButtonKey3.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey3.StyleController = this.layoutControl;
            this.simpleButtonKey3.TabIndex = 17;
            this.simpleButtonKey3.Click += new System.EventHandler(this.SimpleButtonKey3Click);
            // 
            // labelControlMMSec2
            // 
            this.labelControlMMSec2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControlMMSec2.Location = new System.Drawing.Point(309, 89);
            this.labelControlMMSec2.Name = "labelControlMMSec2";
            this.labelControlMMSec2.Size = new System.Drawing.Size(41, 13);
            this.labelControlMMSec2.StyleController = this.layoutControl;
            this.labelControlMMSec2.TabIndex = 25;
            this.labelControlMMSec2.Text = "mm/step";
            // 
            // simpleButtonKey2
            // 
            this.simpleButtonKey2.ImageOptions.ImageIndex = 1;
            this.simpleButtonKey2.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey2.Location = new System.Drawing.Point(378, 237);
            this.simpleButtonKey2.Name = "simpleButtonKey2";
            this.simpleButtonKey2.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey2.StyleController = this.layoutControl;
            this.simpleButtonKey2.TabIndex = 14;
            this.simpleButtonKey2.Click += new System.EventHandler(this.SimpleButtonKey2Click);
            // 
            // textEditKey8Function
            // 
            this.textEditKey8Function.Location = new System.Drawing.Point(428, 441);
            this.textEditKey8Function.Name = "textEditKey8Function";
            this.textEditKey8Function.Properties.ReadOnly = true;
            this.textEditKey8Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey8Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey8Function.StyleController = this.layoutControl;
            this.textEditKey8Function.TabIndex = 31;
            // 
            // spinEditSpeed001
            // 
            this.spinEditSpeed001.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSpeed001.Location = new System.Drawing.Point(76, 89);
            this.spinEditSpeed001.Name = "spinEditSpeed001";
            this.spinEditSpeed001.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpeed001.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSpeed001.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditSpeed001.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditSpeed001.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSpeed001.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.spinEditSpeed001.Size = new System.Drawing.Size(229, 20);
            this.spinEditSpeed001.StyleController = this.layoutControl;
            this.spinEditSpeed001.TabIndex = 24;
            // 
            // textEditKey9Function
            // 
            this.textEditKey9Function.Location = new System.Drawing.Point(428, 475);
            this.textEditKey9Function.Name = "textEditKey9Function";
            this.textEditKey9Function.Properties.ReadOnly = true;
            this.textEditKey9Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey9Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey9Function.StyleController = this.layoutControl;
            this.textEditKey9Function.TabIndex = 34;
            // 
            // spinEditSpeed01
            // 
            this.spinEditSpeed01.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSpeed01.Location = new System.Drawing.Point(76, 65);
            this.spinEditSpeed01.Name = "spinEditSpeed01";
            this.spinEditSpeed01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpeed01.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSpeed01.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditSpeed01.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditSpeed01.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSpeed01.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.spinEditSpeed01.Size = new System.Drawing.Size(229, 20);
            this.spinEditSpeed01.StyleController = this.layoutControl;
            this.spinEditSpeed01.TabIndex = 21;
            // 
            // labelStartStopSpeedXMMSec
            // 
            this.labelStartStopSpeedXMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartStopSpeedXMMSec.Location = new System.Drawing.Point(309, 65);
            this.labelStartStopSpeedXMMSec.Name = "labelStartStopSpeedXMMSec";
            this.labelStartStopSpeedXMMSec.Size = new System.Drawing.Size(41, 13);
            this.labelStartStopSpeedXMMSec.StyleController = this.layoutControl;
            this.labelStartStopSpeedXMMSec.TabIndex = 22;
            this.labelStartStopSpeedXMMSec.Text = "mm/step";
            // 
            // simpleButtonKey1
            // 
            this.simpleButtonKey1.ImageOptions.ImageIndex = 0;
            this.simpleButtonKey1.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonKey1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonKey1.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Increase;
            this.simpleButtonKey1.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
            this.simpleButtonKey1.Location = new System.Drawing.Point(378, 203);
            this.simpleButtonKey1.Name = "simpleButtonKey1";
            this.simpleButtonKey1.Size = new System.Drawing.Size(46, 30);
            this.simpleButtonKey1.StyleController = this.layoutControl;
            this.simpleButtonKey1.TabIndex = 11;
            this.simpleButtonKey1.Click += new System.EventHandler(this.SimpleButtonKey1Click);
            // 
            // textEditKey7Function
            // 
            this.textEditKey7Function.Location = new System.Drawing.Point(428, 407);
            this.textEditKey7Function.Name = "textEditKey7Function";
            this.textEditKey7Function.Properties.ReadOnly = true;
            this.textEditKey7Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey7Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey7Function.StyleController = this.layoutControl;
            this.textEditKey7Function.TabIndex = 28;
            // 
            // textEditKey1Function
            // 
            this.textEditKey1Function.Location = new System.Drawing.Point(428, 203);
            this.textEditKey1Function.Name = "textEditKey1Function";
            this.textEditKey1Function.Properties.ReadOnly = true;
            this.textEditKey1Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey1Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey1Function.StyleController = this.layoutControl;
            this.textEditKey1Function.TabIndex = 10;
            // 
            // textEditKey2Function
            // 
            this.textEditKey2Function.Location = new System.Drawing.Point(428, 237);
            this.textEditKey2Function.Name = "textEditKey2Function";
            this.textEditKey2Function.Properties.ReadOnly = true;
            this.textEditKey2Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey2Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey2Function.StyleController = this.layoutControl;
            this.textEditKey2Function.TabIndex = 13;
            // 
            // textEditKey5Function
            // 
            this.textEditKey5Function.Location = new System.Drawing.Point(428, 339);
            this.textEditKey5Function.Name = "textEditKey5Function";
            this.textEditKey5Function.Properties.ReadOnly = true;
            this.textEditKey5Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey5Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey5Function.StyleController = this.layoutControl;
            this.textEditKey5Function.TabIndex = 22;
            // 
            // textEditKey3Function
            // 
            this.textEditKey3Function.Location = new System.Drawing.Point(428, 271);
            this.textEditKey3Function.Name = "textEditKey3Function";
            this.textEditKey3Function.Properties.ReadOnly = true;
            this.textEditKey3Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey3Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey3Function.StyleController = this.layoutControl;
            this.textEditKey3Function.TabIndex = 16;
            // 
            // textEditKey6Function
            // 
            this.textEditKey6Function.Location = new System.Drawing.Point(428, 373);
            this.textEditKey6Function.Name = "textEditKey6Function";
            this.textEditKey6Function.Properties.ReadOnly = true;
            this.textEditKey6Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey6Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey6Function.StyleController = this.layoutControl;
            this.textEditKey6Function.TabIndex = 25;
            // 
            // textEditKey4Function
            // 
            this.textEditKey4Function.Location = new System.Drawing.Point(428, 305);
            this.textEditKey4Function.Name = "textEditKey4Function";
            this.textEditKey4Function.Properties.ReadOnly = true;
            this.textEditKey4Function.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowCaption;
            this.textEditKey4Function.Size = new System.Drawing.Size(468, 20);
            this.textEditKey4Function.StyleController = this.layoutControl;
            this.textEditKey4Function.TabIndex = 19;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupKeysF1_F12,
            this.layoutControlItemOK,
            this.layoutControlItemPicture,
            this.layoutControlItemOn,
            this.layoutControlGroupSettings,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(962, 671);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupKeysF1_F12
            // 
            this.layoutControlGroupKeysF1_F12.CustomizationFormText = "[Keys F1 - F12]";
            this.layoutControlGroupKeysF1_F12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemF1,
            this.layoutControlItemKey1,
            this.layoutControlItemDelete1,
            this.layoutControlItemKey2,
            this.layoutControlItemKey3,
            this.layoutControlItemKey4,
            this.layoutControlItemKey5,
            this.layoutControlItemKey6,
            this.layoutControlItemKey7,
            this.layoutControlItemKey8,
            this.layoutControlItemKey9,
            this.layoutControlItemKey10,
            this.layoutControlItemKey11,
            this.layoutControlItemKey12,
            this.layoutControlItemF2,
            this.layoutControlItemF3,
            this.layoutControlItemF4,
            this.layoutControlItemF5,
            this.layoutControlItemF6,
            this.layoutControlItemF7,
            this.layoutControlItemF8,
            this.layoutControlItemF9,
            this.layoutControlItemF10,
            this.layoutControlItemF11,
            this.layoutControlItemF12,
            this.layoutControlItemDelete2,
            this.layoutControlItemDelete3,
            this.layoutControlItemDelete4,
            this.layoutControlItemDelete5,
            this.layoutControlItemDelete6,
            this.layoutControlItemDelete7,
            this.layoutControlItemDelete8,
            this.layoutControlItemDelete9,
            this.layoutControlItemDelete10,
            this.layoutControlItemDelete11,
            this.layoutControlItemDelete12});
            this.layoutControlGroupKeysF1_F12.Location = new System.Drawing.Point(354, 161);
            this.layoutControlGroupKeysF1_F12.Name = "layoutControlGroupKeysF1_F12";
            this.layoutControlGroupKeysF1_F12.Size = new System.Drawing.Size(588, 490);
            this.layoutControlGroupKeysF1_F12.Text = "Keys F1 - F12";
            // 
            // layoutControlItemF1
            // 
            this.layoutControlItemF1.Control = this.simpleButtonKey1;
            this.layoutControlItemF1.CustomizationFormText = "[F1 Button]";
            this.layoutControlItemF1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemF1.Name = "layoutControlItemF1";
            this.layoutControlItemF1.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF1.Text = "F1";
            this.layoutControlItemF1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF1.TextVisible = false;
            // 
            // layoutControlItemKey1
            // 
            this.layoutControlItemKey1.Control = this.textEditKey1Function;
            this.layoutControlItemKey1.CustomizationFormText = "[Key 1]";
            this.layoutControlItemKey1.Location = new System.Drawing.Point(50, 0);
            this.layoutControlItemKey1.Name = "layoutControlItemKey1";
            this.layoutControlItemKey1.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey1.Text = "Key 1";
            this.layoutControlItemKey1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey1.TextVisible = false;
            // 
            // layoutControlItemDelete1
            // 
            this.layoutControlItemDelete1.Control = this.simpleButtonKey1X;
            this.layoutControlItemDelete1.CustomizationFormText = "[Delete F1 Button]";
            this.layoutControlItemDelete1.Location = new System.Drawing.Point(522, 0);
            this.layoutControlItemDelete1.Name = "layoutControlItemDelete1";
            this.layoutControlItemDelete1.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete1.Text = "Delete 1";
            this.layoutControlItemDelete1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete1.TextVisible = false;
            // 
            // layoutControlItemKey2
            // 
            this.layoutControlItemKey2.Control = this.textEditKey2Function;
            this.layoutControlItemKey2.CustomizationFormText = "[Key 2]";
            this.layoutControlItemKey2.Location = new System.Drawing.Point(50, 34);
            this.layoutControlItemKey2.Name = "layoutControlItemKey2";
            this.layoutControlItemKey2.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey2.Text = "Key 2";
            this.layoutControlItemKey2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey2.TextVisible = false;
            // 
            // layoutControlItemKey3
            // 
            this.layoutControlItemKey3.Control = this.textEditKey3Function;
            this.layoutControlItemKey3.CustomizationFormText = "[Key 3]";
            this.layoutControlItemKey3.Location = new System.Drawing.Point(50, 68);
            this.layoutControlItemKey3.Name = "layoutControlItemKey3";
            this.layoutControlItemKey3.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey3.Text = "Key 3";
            this.layoutControlItemKey3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey3.TextVisible = false;
            // 
            // layoutControlItemKey4
            // 
            this.layoutControlItemKey4.Control = this.textEditKey4Function;
            this.layoutControlItemKey4.CustomizationFormText = "[Key 4]";
            this.layoutControlItemKey4.Location = new System.Drawing.Point(50, 102);
            this.layoutControlItemKey4.Name = "layoutControlItemKey4";
            this.layoutControlItemKey4.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey4.Text = "Key 4";
            this.layoutControlItemKey4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey4.TextVisible = false;
            // 
            // layoutControlItemKey5
            // 
            this.layoutControlItemKey5.Control = this.textEditKey5Function;
            this.layoutControlItemKey5.CustomizationFormText = "[Key 5]";
            this.layoutControlItemKey5.Location = new System.Drawing.Point(50, 136);
            this.layoutControlItemKey5.Name = "layoutControlItemKey5";
            this.layoutControlItemKey5.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey5.Text = "Key 5";
            this.layoutControlItemKey5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey5.TextVisible = false;
            // 
            // layoutControlItemKey6
            // 
            this.layoutControlItemKey6.Control = this.textEditKey6Function;
            this.layoutControlItemKey6.CustomizationFormText = "[Key 6]";
            this.layoutControlItemKey6.Location = new System.Drawing.Point(50, 170);
            this.layoutControlItemKey6.Name = "layoutControlItemKey6";
            this.layoutControlItemKey6.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey6.Text = "Key 6";
            this.layoutControlItemKey6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey6.TextVisible = false;
            // 
            // layoutControlItemKey7
            // 
            this.layoutControlItemKey7.Control = this.textEditKey7Function;
            this.layoutControlItemKey7.CustomizationFormText = "[Key 7]";
            this.layoutControlItemKey7.Location = new System.Drawing.Point(50, 204);
            this.layoutControlItemKey7.Name = "layoutControlItemKey7";
            this.layoutControlItemKey7.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey7.Text = "Key 7";
            this.layoutControlItemKey7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey7.TextVisible = false;
            // 
            // layoutControlItemKey8
            // 
            this.layoutControlItemKey8.Control = this.textEditKey8Function;
            this.layoutControlItemKey8.CustomizationFormText = "[Key 8]";
            this.layoutControlItemKey8.Location = new System.Drawing.Point(50, 238);
            this.layoutControlItemKey8.Name = "layoutControlItemKey8";
            this.layoutControlItemKey8.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey8.Text = "Key 8";
            this.layoutControlItemKey8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey8.TextVisible = false;
            // 
            // layoutControlItemKey9
            // 
            this.layoutControlItemKey9.Control = this.textEditKey9Function;
            this.layoutControlItemKey9.CustomizationFormText = "[Key 9]";
            this.layoutControlItemKey9.Location = new System.Drawing.Point(50, 272);
            this.layoutControlItemKey9.Name = "layoutControlItemKey9";
            this.layoutControlItemKey9.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey9.Text = "Key 9";
            this.layoutControlItemKey9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey9.TextVisible = false;
            // 
            // layoutControlItemKey10
            // 
            this.layoutControlItemKey10.Control = this.textEditKey10Function;
            this.layoutControlItemKey10.CustomizationFormText = "[Key 10]";
            this.layoutControlItemKey10.Location = new System.Drawing.Point(50, 306);
            this.layoutControlItemKey10.Name = "layoutControlItemKey10";
            this.layoutControlItemKey10.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey10.Text = "Key 10";
            this.layoutControlItemKey10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey10.TextVisible = false;
            // 
            // layoutControlItemKey11
            // 
            this.layoutControlItemKey11.Control = this.textEditKey11Function;
            this.layoutControlItemKey11.CustomizationFormText = "[Key 11]";
            this.layoutControlItemKey11.Location = new System.Drawing.Point(50, 340);
            this.layoutControlItemKey11.Name = "layoutControlItemKey11";
            this.layoutControlItemKey11.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemKey11.Text = "Key 11";
            this.layoutControlItemKey11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey11.TextVisible = false;
            // 
            // layoutControlItemKey12
            // 
            this.layoutControlItemKey12.Control = this.textEditKey12Function;
            this.layoutControlItemKey12.CustomizationFormText = "[Key 12]";
            this.layoutControlItemKey12.Location = new System.Drawing.Point(50, 374);
            this.layoutControlItemKey12.Name = "layoutControlItemKey12";
            this.layoutControlItemKey12.Size = new System.Drawing.Size(472, 74);
            this.layoutControlItemKey12.Text = "Key 12";
            this.layoutControlItemKey12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKey12.TextVisible = false;
            // 
            // layoutControlItemF2
            // 
            this.layoutControlItemF2.Control = this.simpleButtonKey2;
            this.layoutControlItemF2.CustomizationFormText = "[F2 Button]";
            this.layoutControlItemF2.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemF2.Name = "layoutControlItemF2";
            this.layoutControlItemF2.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF2.Text = "F2";
            this.layoutControlItemF2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF2.TextVisible = false;
            // 
            // layoutControlItemF3
            // 
            this.layoutControlItemF3.Control = this.simpleButtonKey3;
            this.layoutControlItemF3.CustomizationFormText = "[F3 Button]";
            this.layoutControlItemF3.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemF3.Name = "layoutControlItemF3";
            this.layoutControlItemF3.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF3.Text = "F3";
            this.layoutControlItemF3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF3.TextVisible = false;
            // 
            // layoutControlItemF4
            // 
            this.layoutControlItemF4.Control = this.simpleButtonKey4;
            this.layoutControlItemF4.CustomizationFormText = "[F4 Button]";
            this.layoutControlItemF4.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItemF4.Name = "layoutControlItemF4";
            this.layoutControlItemF4.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF4.Text = "F4";
            this.layoutControlItemF4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF4.TextVisible = false;
            // 
            // layoutControlItemF5
            // 
            this.layoutControlItemF5.Control = this.simpleButtonKey5;
            this.layoutControlItemF5.CustomizationFormText = "[F5 Button]";
            this.layoutControlItemF5.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItemF5.Name = "layoutControlItemF5";
            this.layoutControlItemF5.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF5.Text = "F5";
            this.layoutControlItemF5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF5.TextVisible = false;
            // 
            // layoutControlItemF6
            // 
            this.layoutControlItemF6.Control = this.simpleButtonKey6;
            this.layoutControlItemF6.CustomizationFormText = "[F6 Button]";
            this.layoutControlItemF6.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemF6.Name = "layoutControlItemF6";
            this.layoutControlItemF6.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF6.Text = "F6";
            this.layoutControlItemF6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF6.TextVisible = false;
            // 
            // layoutControlItemF7
            // 
            this.layoutControlItemF7.Control = this.simpleButtonKey7;
            this.layoutControlItemF7.CustomizationFormText = "[F7 Button]";
            this.layoutControlItemF7.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItemF7.Name = "layoutControlItemF7";
            this.layoutControlItemF7.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF7.Text = "F7";
            this.layoutControlItemF7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF7.TextVisible = false;
            // 
            // layoutControlItemF8
            // 
            this.layoutControlItemF8.Control = this.simpleButtonKey8;
            this.layoutControlItemF8.CustomizationFormText = "[F8 Button]";
            this.layoutControlItemF8.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItemF8.Name = "layoutControlItemF8";
            this.layoutControlItemF8.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF8.Text = "F8";
            this.layoutControlItemF8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF8.TextVisible = false;
            // 
            // layoutControlItemF9
            // 
            this.layoutControlItemF9.Control = this.simpleButtonKey9;
            this.layoutControlItemF9.CustomizationFormText = "[F9 Button]";
            this.layoutControlItemF9.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItemF9.Name = "layoutControlItemF9";
            this.layoutControlItemF9.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF9.Text = "F9";
            this.layoutControlItemF9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF9.TextVisible = false;
            // 
            // layoutControlItemF10
            // 
            this.layoutControlItemF10.Control = this.simpleButtonKey10;
            this.layoutControlItemF10.CustomizationFormText = "[F10 Button]";
            this.layoutControlItemF10.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItemF10.Name = "layoutControlItemF10";
            this.layoutControlItemF10.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF10.Text = "F10";
            this.layoutControlItemF10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF10.TextVisible = false;
            // 
            // layoutControlItemF11
            // 
            this.layoutControlItemF11.Control = this.simpleButtonKey11;
            this.layoutControlItemF11.CustomizationFormText = "[F11 Button]";
            this.layoutControlItemF11.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItemF11.Name = "layoutControlItemF11";
            this.layoutControlItemF11.Size = new System.Drawing.Size(50, 34);
            this.layoutControlItemF11.Text = "F11";
            this.layoutControlItemF11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF11.TextVisible = false;
            // 
            // layoutControlItemF12
            // 
            this.layoutControlItemF12.Control = this.simpleButtonKey12;
            this.layoutControlItemF12.CustomizationFormText = "[F12 Button]";
            this.layoutControlItemF12.Location = new System.Drawing.Point(0, 374);
            this.layoutControlItemF12.Name = "layoutControlItemF12";
            this.layoutControlItemF12.Size = new System.Drawing.Size(50, 74);
            this.layoutControlItemF12.Text = "F12";
            this.layoutControlItemF12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF12.TextVisible = false;
            // 
            // layoutControlItemDelete2
            // 
            this.layoutControlItemDelete2.Control = this.simpleButtonKey2X;
            this.layoutControlItemDelete2.CustomizationFormText = "[Delete F2 Button]";
            this.layoutControlItemDelete2.Location = new System.Drawing.Point(522, 34);
            this.layoutControlItemDelete2.Name = "layoutControlItemDelete2";
            this.layoutControlItemDelete2.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete2.Text = "[Delete F2]";
            this.layoutControlItemDelete2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete2.TextVisible = false;
            // 
            // layoutControlItemDelete3
            // 
            this.layoutControlItemDelete3.Control = this.simpleButtonKey3X;
            this.layoutControlItemDelete3.CustomizationFormText = "[Delete F3 Button]";
            this.layoutControlItemDelete3.Location = new System.Drawing.Point(522, 68);
            this.layoutControlItemDelete3.Name = "layoutControlItemDelete3";
            this.layoutControlItemDelete3.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete3.Text = "Delete F3";
            this.layoutControlItemDelete3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete3.TextVisible = false;
            // 
            // layoutControlItemDelete4
            // 
            this.layoutControlItemDelete4.Control = this.simpleButtonKey4X;
            this.layoutControlItemDelete4.CustomizationFormText = "[Delete F4 Button]";
            this.layoutControlItemDelete4.Location = new System.Drawing.Point(522, 102);
            this.layoutControlItemDelete4.Name = "layoutControlItemDelete4";
            this.layoutControlItemDelete4.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete4.Text = "Delete F4";
            this.layoutControlItemDelete4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete4.TextVisible = false;
            // 
            // layoutControlItemDelete5
            // 
            this.layoutControlItemDelete5.Control = this.simpleButtonKey5X;
            this.layoutControlItemDelete5.CustomizationFormText = "[Delete F5 Button]";
            this.layoutControlItemDelete5.Location = new System.Drawing.Point(522, 136);
            this.layoutControlItemDelete5.Name = "layoutControlItemDelete5";
            this.layoutControlItemDelete5.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete5.Text = "Delete F5";
            this.layoutControlItemDelete5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete5.TextVisible = false;
            // 
            // layoutControlItemDelete6
            // 
            this.layoutControlItemDelete6.Control = this.simpleButtonKey6X;
            this.layoutControlItemDelete6.CustomizationFormText = "[Delete F6 Button]";
            this.layoutControlItemDelete6.Location = new System.Drawing.Point(522, 170);
            this.layoutControlItemDelete6.Name = "layoutControlItemDelete6";
            this.layoutControlItemDelete6.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete6.Text = "Delete F6";
            this.layoutControlItemDelete6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete6.TextVisible = false;
            // 
            // layoutControlItemDelete7
            // 
            this.layoutControlItemDelete7.Control = this.simpleButtonKey7X;
            this.layoutControlItemDelete7.CustomizationFormText = "[Delete F7 Button]";
            this.layoutControlItemDelete7.Location = new System.Drawing.Point(522, 204);
            this.layoutControlItemDelete7.Name = "layoutControlItemDelete7";
            this.layoutControlItemDelete7.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete7.Text = "Delete F7";
            this.layoutControlItemDelete7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete7.TextVisible = false;
            // 
            // layoutControlItemDelete8
            // 
            this.layoutControlItemDelete8.Control = this.simpleButtonKey8X;
            this.layoutControlItemDelete8.CustomizationFormText = "[Delete F8 Button]";
            this.layoutControlItemDelete8.Location = new System.Drawing.Point(522, 238);
            this.layoutControlItemDelete8.Name = "layoutControlItemDelete8";
            this.layoutControlItemDelete8.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete8.Text = "Delete F8";
            this.layoutControlItemDelete8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete8.TextVisible = false;
            // 
            // layoutControlItemDelete9
            // 
            this.layoutControlItemDelete9.Control = this.simpleButtonKey9X;
            this.layoutControlItemDelete9.CustomizationFormText = "[Delete F9 Button]";
            this.layoutControlItemDelete9.Location = new System.Drawing.Point(522, 272);
            this.layoutControlItemDelete9.Name = "layoutControlItemDelete9";
            this.layoutControlItemDelete9.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete9.Text = "Delete F9";
            this.layoutControlItemDelete9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete9.TextVisible = false;
            // 
            // layoutControlItemDelete10
            // 
            this.layoutControlItemDelete10.Control = this.simpleButtonKey10X;
            this.layoutControlItemDelete10.CustomizationFormText = "[Delete F10 Button]";
            this.layoutControlItemDelete10.Location = new System.Drawing.Point(522, 306);
            this.layoutControlItemDelete10.Name = "layoutControlItemDelete10";
            this.layoutControlItemDelete10.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete10.Text = "Delete F10";
            this.layoutControlItemDelete10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete10.TextVisible = false;
            // 
            // layoutControlItemDelete11
            // 
            this.layoutControlItemDelete11.Control = this.simpleButtonKey11X;
            this.layoutControlItemDelete11.CustomizationFormText = "[Delete F11 Button]";
            this.layoutControlItemDelete11.Location = new System.Drawing.Point(522, 340);
            this.layoutControlItemDelete11.Name = "layoutControlItemDelete11";
            this.layoutControlItemDelete11.Size = new System.Drawing.Size(42, 34);
            this.layoutControlItemDelete11.Text = "Delete F11";
            this.layoutControlItemDelete11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete11.TextVisible = false;
            // 
            // layoutControlItemDelete12
            // 
            this.layoutControlItemDelete12.Control = this.simpleButtonKey12X;
            this.layoutControlItemDelete12.CustomizationFormText = "[Delete F12 Button]";
            this.layoutControlItemDelete12.Location = new System.Drawing.Point(522, 374);
            this.layoutControlItemDelete12.Name = "layoutControlItemDelete12";
            this.layoutControlItemDelete12.Size = new System.Drawing.Size(42, 74);
            this.layoutControlItemDelete12.Text = "Delete F12";
            this.layoutControlItemDelete12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelete12.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 625);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(354, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.svgImageBox1;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(354, 464);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemOn
            // 
            this.layoutControlItemOn.Control = this.checkEditHandWheelOn;
            this.layoutControlItemOn.CustomizationFormText = "[On]";
            this.layoutControlItemOn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOn.Name = "layoutControlItemOn";
            this.layoutControlItemOn.Size = new System.Drawing.Size(942, 23);
            this.layoutControlItemOn.Text = "On";
            this.layoutControlItemOn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOn.TextVisible = false;
            // 
            // layoutControlGroupSettings
            // 
            this.layoutControlGroupSettings.CustomizationFormText = "[Settings Group]";
            this.layoutControlGroupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTurnOff,
            this.layoutControlItemKey01,
            this.layoutControlItemMMStep1,
            this.layoutControlItemKey001,
            this.layoutControlItemMMStep2});
            this.layoutControlGroupSettings.Location = new System.Drawing.Point(0, 23);
            this.layoutControlGroupSettings.Name = "layoutControlGroupSettings";
            this.layoutControlGroupSettings.Size = new System.Drawing.Size(354, 138);
            this.layoutControlGroupSettings.Text = "Settings";
            // 
            // layoutControlItemTurnOff
            // 
            this.layoutControlItemTurnOff.Control = this.checkEditKeypadOn;
            this.layoutControlItemTurnOff.CustomizationFormText = "[Turn Off]";
            this.layoutControlItemTurnOff.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemTurnOff.MinSize = new System.Drawing.Size(59, 23);
            this.layoutControlItemTurnOff.Name = "layoutControlItemTurnOff";
            this.layoutControlItemTurnOff.Size = new System.Drawing.Size(330, 48);
            this.layoutControlItemTurnOff.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTurnOff.Text = "turn off";
            this.layoutControlItemTurnOff.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTurnOff.TextVisible = false;
            // 
            // layoutControlItemKey01
            // 
            this.layoutControlItemKey01.Control = this.spinEditSpeed01;
            this.layoutControlItemKey01.CustomizationFormText = "[Key 0,1]";
            this.layoutControlItemKey01.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKey01.Name = "layoutControlItemKey01";
            this.layoutControlItemKey01.Size = new System.Drawing.Size(285, 24);
            this.layoutControlItemKey01.Text = "Key 0,1";
            this.layoutControlItemKey01.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItemMMStep1
            // 
            this.layoutControlItemMMStep1.Control = this.labelStartStopSpeedXMMSec;
            this.layoutControlItemMMStep1.CustomizationFormText = "[mm/step]";
            this.layoutControlItemMMStep1.Location = new System.Drawing.Point(285, 0);
            this.layoutControlItemMMStep1.Name = "layoutControlItemMMStep1";
            this.layoutControlItemMMStep1.Size = new System.Drawing.Size(45, 24);
            this.layoutControlItemMMStep1.Text = "mm/step";
            this.layoutControlItemMMStep1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMStep1.TextVisible = false;
            // 
            // layoutControlItemKey001
            // 
            this.layoutControlItemKey001.Control = this.spinEditSpeed001;
            this.layoutControlItemKey001.CustomizationFormText = "[Key 0,001]";
            this.layoutControlItemKey001.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemKey001.Name = "layoutControlItemKey001";
            this.layoutControlItemKey001.Size = new System.Drawing.Size(285, 24);
            this.layoutControlItemKey001.Text = "Key 0,001";
            this.layoutControlItemKey001.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItemMMStep2
            // 
            this.layoutControlItemMMStep2.Control = this.labelControlMMSec2;
            this.layoutControlItemMMStep2.CustomizationFormText = "[mm/step]";
            this.layoutControlItemMMStep2.Location = new System.Drawing.Point(285, 24);
            this.layoutControlItemMMStep2.Name = "layoutControlItemMMStep2";
            this.layoutControlItemMMStep2.Size = new System.Drawing.Size(45, 24);
            this.layoutControlItemMMStep2.Text = "mm/step";
            this.layoutControlItemMMStep2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMStep2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "[Maximum Speed]";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemXY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemB,
            this.layoutControlItemMMSec,
            this.layoutControlItemMMSec2,
            this.layoutControlItemMMSec3,
            this.layoutControlItemMMSec4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(354, 23);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(588, 138);
            this.layoutControlGroup1.Text = "Maximum speed";
            // 
            // layoutControlItemXY
            // 
            this.layoutControlItemXY.Control = this.spinEditMaxSpeedXY;
            this.layoutControlItemXY.CustomizationFormText = "[XY]";
            this.layoutControlItemXY.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemXY.Name = "layoutControlItemXY";
            this.layoutControlItemXY.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemXY.Text = "XY";
            this.layoutControlItemXY.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItemZ
            // 
            this.layoutControlItemZ.Control = this.spinEditMaxSpeedZ;
            this.layoutControlItemZ.CustomizationFormText = "[Z]";
            this.layoutControlItemZ.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemZ.Name = "layoutControlItemZ";
            this.layoutControlItemZ.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemZ.Text = "Z";
            this.layoutControlItemZ.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItemA
            // 
            this.layoutControlItemA.Control = this.spinEditMaxSpeedA;
            this.layoutControlItemA.CustomizationFormText = "[A]";
            this.layoutControlItemA.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemA.Name = "layoutControlItemA";
            this.layoutControlItemA.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemA.Text = "A";
            this.layoutControlItemA.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItemB
            // 
            this.layoutControlItemB.Control = this.spinEditMaxSpeedB;
            this.layoutControlItemB.CustomizationFormText = "[B]";
            this.layoutControlItemB.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemB.Name = "layoutControlItemB";
            this.layoutControlItemB.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemB.Text = "B";
            this.layoutControlItemB.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItemMMSec
            // 
            this.layoutControlItemMMSec.Control = this.labelReferenceSpeedXYMMSec;
            this.layoutControlItemMMSec.CustomizationFormText = "[mm/sec]";
            this.layoutControlItemMMSec.Location = new System.Drawing.Point(522, 0);
            this.layoutControlItemMMSec.Name = "layoutControlItemMMSec";
            this.layoutControlItemMMSec.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec.Text = "mm/sec";
            this.layoutControlItemMMSec.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec.TextVisible = false;
            // 
            // layoutControlItemMMSec2
            // 
            this.layoutControlItemMMSec2.Control = this.labelReferenceSpeedZMMSec;
            this.layoutControlItemMMSec2.CustomizationFormText = "[mm/sec]";
            this.layoutControlItemMMSec2.Location = new System.Drawing.Point(522, 24);
            this.layoutControlItemMMSec2.Name = "layoutControlItemMMSec2";
            this.layoutControlItemMMSec2.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec2.Text = "mm/sec";
            this.layoutControlItemMMSec2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec2.TextVisible = false;
            // 
            // layoutControlItemMMSec3
            // 
            this.layoutControlItemMMSec3.Control = this.labelReferenceSpeedAMMSec;
            this.layoutControlItemMMSec3.CustomizationFormText = "[mm/sec]";
            this.layoutControlItemMMSec3.Location = new System.Drawing.Point(522, 48);
            this.layoutControlItemMMSec3.Name = "layoutControlItemMMSec3";
            this.layoutControlItemMMSec3.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec3.Text = "mm/sec";
            this.layoutControlItemMMSec3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec3.TextVisible = false;
            // 
            // layoutControlItemMMSec4
            // 
            this.layoutControlItemMMSec4.Control = this.labelMMSec4;
            this.layoutControlItemMMSec4.CustomizationFormText = "[mm/sec]";
            this.layoutControlItemMMSec4.Location = new System.Drawing.Point(522, 72);
            this.layoutControlItemMMSec4.Name = "layoutControlItemMMSec4";
            this.layoutControlItemMMSec4.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec4.Text = "mm/sec";
            this.layoutControlItemMMSec4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec4.TextVisible = false;
            // 
            // XtraFormHandWheel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(962, 671);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "XtraFormHandWheel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Handwheel";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormHandWheel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHandWheelOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeypadOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey11Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey12Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey10Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey8Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeed001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey9Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeed01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey7Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey2Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey5Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey3Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey6Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey4Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKeysF1_F12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTurnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMStep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKey001)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMStep2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
