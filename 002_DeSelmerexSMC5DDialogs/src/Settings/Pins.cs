/*
 * A DevExpress settings panel where the machine's pin assignments, signal inversions and timing
 * values are edited. Each public property reads from or writes to one editor on the panel, so
 * callers load stored settings by assigning properties and save them by reading the properties
 * back. The constructor must build the designer controls before it does anything else. It then
 * attaches a layout administrator to the saved layout settings, hides or shows editors for the
 * given software version, sets output tooltips and relabels the pin lists with the configured
 * input and output names. Pin-number properties turn the 1-based pin number into the 0-based list
 * index and back.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Properties;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	public partial class Pins : XtraUserControl
	{
		private CheckEdit checkBoxElectricInvert;

		private CheckEdit checkBoxAReferenceSwitchInvert;

		private CheckEdit checkBoxZReferenceSwitchInvert;

		private CheckEdit checkBoxYReferenceSwitchInvert;

		private CheckEdit checkBoxXReferenceSwitchInvert;

		private CheckEdit checkBoxADriveDirectionInvert;

		private CheckEdit checkBoxZDriveDirectionInvert;

		private CheckEdit checkBoxYDriveDirectionInvert;

		private CheckEdit checkBoxXDriveDirectionInvert;

		private CheckEdit checkBoxAReferenceDriveDirectionInvert;

		private CheckEdit checkBoxZReferenceDriveDirectionInvert;

		private CheckEdit checkBoxYReferenceDriveDirectionInvert;

		private CheckEdit checkBoxXReferenceDriveDirectionInvert;

		private CheckEdit checkBoxScanAreaInvert;

		private CheckEdit checkBoxMeasurePinInvert;

		private CheckEdit checkBoxMeasureZAutomaticallyPinInvert;

		private SimpleButton simpleButtonReferenceAssist;

		private ComboBoxEdit comboBoxEditMeasureZAutomaticallyPin;

		private ComboBoxEdit comboBoxEditSpindlePinNumber;

		private ComboBoxEdit comboBoxEditClampingDevicePinNumber;

		private ComboBoxEdit comboBoxEditPumpPinNumber;

		private ComboBoxEdit comboBoxEditLimitingMotorCurrent;

		private ComboBoxEdit comboBoxEditMeasureToolPin;

		private ComboBoxEdit comboBoxEditScanAreaPin;

		private ComboBoxEdit comboBoxEditPinNumberA;

		private ComboBoxEdit comboBoxEditPinNumberZ;

		private ComboBoxEdit comboBoxEditPinNumberY;

		private ComboBoxEdit comboBoxEditPinNumberX;

		private ComboBoxEdit comboBoxEditPinNumberB;

		private CheckEdit checkBoxBReferenceSwitchInvert;

		private CheckEdit checkEditBReferenceDriveDirectionInvert;

		private CheckEdit checkEditBDriveDirectionInvert;

		private SpinEdit spinEditMotorCurrentTime;

		private CheckEdit checkEditOut2;

		private CheckEdit checkEditOut1;

		private CheckEdit checkEditOut3;

		private CheckEdit checkEditOut4;

		private ComboBoxEdit comboBoxEditPinNumberX2Y2;

		/// <summary>
		/// Designer container for components such as the timer and the image collection; it stays
		/// null until InitializeComponent fills it.
		/// </summary>
		private IContainer components = null;

		private CheckEdit checkEditClampingDeviceOnOff;

		private CheckEdit checkEditX2Y2Inver;

		private CheckEdit checkEditRefXY;

		private DevExpress.XtraTab.XtraTabControl xtraTabControlCon34;

		private DevExpress.XtraTab.XtraTabPage xtraTabPageMod0;

		private DevExpress.XtraTab.XtraTabPage xtraTabPageMod1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPageMod2;

		private DevExpress.XtraTab.XtraTabPage xtraTabPageMod3;

		private DevExpress.XtraTab.XtraTabPage xtraTabPageMod4;

		private DevExpress.XtraTab.XtraTabPage xtraTabPageMod5;

		private Outputs34 outputs34Mod1;

		private Outputs34 outputs34Mod2;

		private Outputs34 outputs34Mod3;

		private Outputs34 outputs34Mod4;

		private Outputs34 outputs34Mod5;

		private Outputs34 outputs34Mod0;

		private DevExpress.Utils.ImageCollection imageCollectionOnOff;

		/// <summary>
		/// Stopped by the public Dispose method below.
		/// </summary>
		private System.Windows.Forms.Timer timer;

		/// <summary>
		/// Connection object passed in by the constructor and kept for the life of the panel.
		/// </summary>
		private Connector myConnector;

		private SpinEdit spinEditDebouncingTime;

		private DevExpress.XtraLayout.LayoutControl layoutControl;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

        /// <summary>
        /// Source of the input and output names used for tooltips and list labels, and of the
        /// layout settings handed to the layout administrator.
        /// </summary>
        private De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPins;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCon2Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutput1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon2Output2Invert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLimitingMotorCurrentPin8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon2Output3Invert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon2Output4Invert;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCon34;
        private CheckEdit checkEditCDriveDirectionInvert;
        private CheckEdit checkEditCReferenceDriveDirectionInvert;
        private CheckEdit checkBoxCReferenceSwitchInvert;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReferenceConnectorsCloseOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceConnectorXCloseOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceConnectorCCloseOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPinReferenceAssistant;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceConnectorYCloseOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceConnectorZCloseOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceConnectorACloseOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceConnectorBCloseOpen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDebouncingTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDebouncingTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMoveDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveDirectionX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveDirectionY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveDirectionZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveDirectionA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveDirectionB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveDirectionC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInputForReferenceMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputXforReferenceMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputYforReferenceMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputZforReferenceMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputAforReferenceMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputBforReferenceMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputCforReferenceMove;
        private ComboBoxEdit comboBoxEditPinNumberC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputXY2forReferenceMove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX2Y2Invert;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReferenceMoveDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMoveDirectionX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMoveDirectionY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMoveDirectionZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMoveDirectionA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMoveDirectionB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMoveDirectionC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReferenceMoveSequence;
        private TextEdit textEditAxesSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefAxis;
        private SimpleButton simpleButtonMinus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelAxisFromRef;
        private SimpleButton simpleButtonPlus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddAxisToReferenceSequence;
        private ComboBoxEdit comboBoxEditAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectAxisToRef;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceMoveXYSimultaneously;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSpindle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpindle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPump;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPumpOutput;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMotorCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLimitingMotorCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMotorCurrentTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupToolLengthSensor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureToolPin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureToolPinInvert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZHeightZeroPointMeasure;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupClampingDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClampingDeviceOnOff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClampingDevice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZHeightZeroPointMeasure;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZHeightZeroPointMeasureInvert;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMaterialHeightSensor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialHeightSensor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialHeightSensorInvert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon34Invert;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private ComboBoxEdit comboBoxEditMeasureZPerBlock;
        private CheckEdit checkBoxMeasureZAutomaticallyPerBlockPinInvert;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZHeightZeroPointMeasure1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZHeightZeroPointMeasure1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZBlockInputInvert;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Created in the constructor and released by DisposeLayoutControl, which also sets this
        /// field to null.
        /// </summary>
        private Layout.LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// The order of the steps matters. The designer editors must exist first. Version
		/// visibility is applied before tooltips and names are filled in. Auto-select is wired last
		/// so it reaches every control already placed in the layout control.
		/// </summary>
		public Pins(Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion)
		{
            // Creates every editor, list item and layout item. All later lines in the constructor
            // touch these controls, so they would fail on null references if this ran later.
            InitializeComponent();
            // The string key ties this panel's arrangement to its own entry in the stored layout
            // settings, and Init applies that stored state to the layout control.
            myLayoutControlAdmin = new Layout.LayoutAdminHelper().Get(layoutControl, null, "dlgmachineparameters-pinscontrol", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();

            myConnector = aConnector;
			mySMC5dSettings = aSMC5dSettings;
			InitSoftwareVersion(aSoftwareversion);
			// Each module panel gets the output names of its own module. Module 0 uses the SMC5D
			// module identifier, and modules 1 to 5 use their matching Mod identifiers.
			outputs34Mod0.SetTooltips(mySMC5dSettings.GetOutNames(Module.SMC5DMod0InOut));
			outputs34Mod1.SetTooltips(mySMC5dSettings.GetOutNames(Module.Mod1InOut));
			outputs34Mod2.SetTooltips(mySMC5dSettings.GetOutNames(Module.Mod2InOut));
			outputs34Mod3.SetTooltips(mySMC5dSettings.GetOutNames(Module.Mod3InOut));
			outputs34Mod4.SetTooltips(mySMC5dSettings.GetOutNames(Module.Mod4InOut));
			outputs34Mod5.SetTooltips(mySMC5dSettings.GetOutNames(Module.Mod5InOut));
			// The four single output check boxes take the names of outputs 1 to 4 as their
			// tooltips.
			checkEditOut1.ToolTip = mySMC5dSettings.GetOutName(1);
			checkEditOut2.ToolTip = mySMC5dSettings.GetOutName(2);
			checkEditOut3.ToolTip = mySMC5dSettings.GetOutName(3);
			checkEditOut4.ToolTip = mySMC5dSettings.GetOutName(4);
			// Runs after InitializeComponent because it overwrites the list items the designer
			// created.
			InitNames();
			// Applies to all controls inside the layout control, so text is selected on the first
			// mouse-up in any editor.
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
		}

		/// <summary>
		/// Releases the layout administrator and clears the reference. Call it only once, because
		/// after the first call the field is null.
		/// </summary>
		public void DisposeLayoutControl()
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
		}

		/// <summary>
		/// Walks pin numbers 1 to 24, with list index i holding pin i+1. Where a name is
		/// configured, it replaces that item's text with the number and the name in brackets. For
		/// example, if input 3 is named "Door", index 2 of each input list becomes "3 (Door)". Only
		/// the item text changes and the positions stay the same, so the index-based pin properties
		/// still give the same pin numbers.
		/// </summary>
		private void InitNames()
		{
			// The limit of 24 is fixed here. Lists with fewer items are protected by the Count
			// checks below, and lists with more items keep their designer text past index 23.
			for (int i = 0; i < 24; i++)
			{
				string inName = mySMC5dSettings.GetInName(i + 1);
				// An empty input name leaves the designer text for that index unchanged in every
				// input list.
				if (inName.Length > 0)
				{
					// Each list may hold fewer items than 24, so each one is checked on its own
					// before it is indexed.
					if (comboBoxEditPinNumberX.Properties.Items.Count > i)
					{
						comboBoxEditPinNumberX.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditPinNumberY.Properties.Items.Count > i)
					{
						comboBoxEditPinNumberY.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditPinNumberZ.Properties.Items.Count > i)
					{
						comboBoxEditPinNumberZ.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditPinNumberA.Properties.Items.Count > i)
					{
						comboBoxEditPinNumberA.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditPinNumberB.Properties.Items.Count > i)
					{
						comboBoxEditPinNumberB.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditPinNumberC.Properties.Items.Count > i)
					{
						comboBoxEditPinNumberC.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditPinNumberX2Y2.Properties.Items.Count > i)
					{
						comboBoxEditPinNumberX2Y2.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditMeasureToolPin.Properties.Items.Count > i)
					{
						comboBoxEditMeasureToolPin.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditMeasureZAutomaticallyPin.Properties.Items.Count > i)
					{
						comboBoxEditMeasureZAutomaticallyPin.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditMeasureZPerBlock.Properties.Items.Count > i)
					{
						comboBoxEditMeasureZPerBlock.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
					if (comboBoxEditScanAreaPin.Properties.Items.Count > i)
					{
						comboBoxEditScanAreaPin.Properties.Items[i] = (i + 1).ToString() + " (" + inName + ")";
					}
				}
				// Output names are handled after input names in the same pass. Skipping here only
				// affects the three output lists, because the input lists for this index are
				// already done.
				string outName = mySMC5dSettings.GetOutName(i + 1);
				if (!(outName.Length > 0))
				{
					continue;
				}
				// Only the spindle, pump and clamping device lists show output names. All the
				// other lists use input names.
				if (comboBoxEditSpindlePinNumber.Properties.Items.Count > i)
				{
					comboBoxEditSpindlePinNumber.Properties.Items[i] = (i + 1).ToString() + " (" + outName + ")";
				}
				if (comboBoxEditPumpPinNumber.Properties.Items.Count > i)
				{
					comboBoxEditPumpPinNumber.Properties.Items[i] = (i + 1).ToString() + " (" + outName + ")";
				}
				if (comboBoxEditClampingDevicePinNumber.Properties.Items.Count > i)
				{
					comboBoxEditClampingDevicePinNumber.Properties.Items[i] = (i + 1).ToString() + " (" + outName + ")";
				}
			}
		}

		/// <summary>
		/// Stops the timer and nothing else. The controls and the layout administrator are not
		/// released here; DisposeLayoutControl handles the layout administrator. Because this
		/// method has the same signature as the inherited parameterless Dispose, a call through a
		/// Pins reference runs this method.
		/// </summary>
		public void Dispose()
		{
			timer.Stop();
		}

		/// <summary>
		/// NOTSET leaves the designer visibility unchanged. Any other version first hides the A and
		/// B inversion check boxes, the A, B, C and X2/Y2 pin lists and the X2/Y2 inversion box,
		/// and it unchecks the clamping device box. Later checks show some editors again.
		/// Concept_Eco and Standard get the A editors back. Concept_Eco and Lite also get X2/Y2
		/// back. For example, Standard ends with A shown and B, C and X2/Y2 hidden. The C inversion
		/// check boxes are not touched here.
		/// </summary>
		private void InitSoftwareVersion(De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion)
		{
			if (aSoftwareversion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.NOTSET)
			{
				checkBoxAReferenceSwitchInvert.Visible = false;
				checkBoxBReferenceSwitchInvert.Visible = false;
				checkBoxADriveDirectionInvert.Visible = false;
				checkEditBDriveDirectionInvert.Visible = false;
				checkBoxAReferenceDriveDirectionInvert.Visible = false;
				checkEditBReferenceDriveDirectionInvert.Visible = false;
				comboBoxEditPinNumberA.Visible = false;
				comboBoxEditPinNumberB.Visible = false;
				comboBoxEditPinNumberC.Visible = false;
				comboBoxEditPinNumberX2Y2.Visible = false;
				checkEditX2Y2Inver.Visible = false;
				// This sets Checked directly, not through ClampingDeviceOn, so the Enabled state
				// of the clamping device list is not changed at this point.
				checkEditClampingDeviceOnOff.Checked = false;
			}
			if (aSoftwareversion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Concept_Eco || aSoftwareversion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Standard)
			{
				checkBoxAReferenceSwitchInvert.Visible = true;
				checkBoxADriveDirectionInvert.Visible = true;
				checkBoxAReferenceDriveDirectionInvert.Visible = true;
				comboBoxEditPinNumberA.Visible = true;
				// Inside this block only Concept_Eco passes this test, so Standard shows the A
				// editors but not X2/Y2.
				if (aSoftwareversion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Standard)
				{
					comboBoxEditPinNumberX2Y2.Visible = true;
					checkEditX2Y2Inver.Visible = true;
				}
			}
			if (aSoftwareversion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Lite)
			{
				comboBoxEditPinNumberX2Y2.Visible = true;
				checkEditX2Y2Inver.Visible = true;
			}
		}

		/// <summary>
		/// Outputs 1 to 4 map directly to their check boxes, whose tooltips the constructor sets
		/// from output names 1 to 4.
		/// </summary>
		public bool Output1
		{
			get
			{
				return checkEditOut1.Checked;
			}
			set
			{
				checkEditOut1.Checked = value;
			}
		}

		public bool Output2
		{
			get
			{
				return checkEditOut2.Checked;
			}
			set
			{
				checkEditOut2.Checked = value;
			}
		}

		public bool Output3
		{
			get
			{
				return checkEditOut3.Checked;
			}
			set
			{
				checkEditOut3.Checked = value;
			}
		}

		public bool Output4
		{
			get
			{
				return checkEditOut4.Checked;
			}
			set
			{
				checkEditOut4.Checked = value;
			}
		}

		/// <summary>
		/// The module properties Mod0 to Mod5 return the panel instances created by the designer. A
		/// setter only replaces the field reference. It does not add the new panel to the layout,
		/// and it does not set its tooltips.
		/// </summary>
		public Outputs34 Mod0
		{
			get
			{
				return outputs34Mod0;
			}
			set
			{
				outputs34Mod0 = value;
			}
		}

		public Outputs34 Mod1
		{
			get
			{
				return outputs34Mod1;
			}
			set
			{
				outputs34Mod1 = value;
			}
		}

		public Outputs34 Mod2
		{
			get
			{
				return outputs34Mod2;
			}
			set
			{
				outputs34Mod2 = value;
			}
		}

		public Outputs34 Mod3
		{
			get
			{
				return outputs34Mod3;
			}
			set
			{
				outputs34Mod3 = value;
			}
		}

		public Outputs34 Mod4
		{
			get
			{
				return outputs34Mod4;
			}
			set
			{
				outputs34Mod4 = value;
			}
		}

		public Outputs34 Mod5
		{
			get
			{
				return outputs34Mod5;
			}
			set
			{
				outputs34Mod5 = value;
			}
		}

		/// <summary>
		/// Converts between the 1-based pin number and the 0-based list index. For example, index 4
		/// is read as pin 5, and writing 5 selects index 4. With no selection (index -1) the getter
		/// returns 0, and writing 0 sets index -1.
		/// </summary>
		public byte SpindlePinNumber
		{
			get
			{
				return (byte)(comboBoxEditSpindlePinNumber.SelectedIndex + 1);
			}
			set
			{
				comboBoxEditSpindlePinNumber.SelectedIndex = value - 1;
			}
		}

		/// <summary>
		/// Uses the same 1-based pin to 0-based index mapping as SpindlePinNumber.
		/// </summary>
		public byte PumpPinNumber
		{
			get
			{
				return (byte)(comboBoxEditPumpPinNumber.SelectedIndex + 1);
			}
			set
			{
				comboBoxEditPumpPinNumber.SelectedIndex = value - 1;
			}
		}

		/// <summary>
		/// Clamping device output pin, using the same index-plus-one mapping. The list is enabled
		/// or disabled by ClampingDeviceOn.
		/// </summary>
		public byte ClampingDevice
		{
			get
			{
				return (byte)(comboBoxEditClampingDevicePinNumber.SelectedIndex + 1);
			}
			set
			{
				comboBoxEditClampingDevicePinNumber.SelectedIndex = value - 1;
			}
		}

		/// <summary>
		/// The setter checks the box and then enables the pin list only when the box is checked. In
		/// the code shown, it is the only place that keeps the two in step. Setting the check box
		/// directly leaves Enabled unchanged.
		/// </summary>
		public bool ClampingDeviceOn
		{
			get
			{
				return checkEditClampingDeviceOnOff.Checked;
			}
			set
			{
				checkEditClampingDeviceOnOff.Checked = value;
				comboBoxEditClampingDevicePinNumber.Enabled = checkEditClampingDeviceOnOff.Checked;
			}
		}

		/// <summary>
		/// The reference switch inversion properties for X, Y, Z, A, B and C each map to one check
		/// box. A and B may be hidden by InitSoftwareVersion, but their values can still be read
		/// and written.
		/// </summary>
		public bool XReferenceSwitchInvert
		{
			get
			{
				return checkBoxXReferenceSwitchInvert.Checked;
			}
			set
			{
				checkBoxXReferenceSwitchInvert.Checked = value;
			}
		}

		public bool YReferenceSwitchInvert
		{
			get
			{
				return checkBoxYReferenceSwitchInvert.Checked;
			}
			set
			{
				checkBoxYReferenceSwitchInvert.Checked = value;
			}
		}

		public bool ZReferenceSwitchInvert
		{
			get
			{
				return checkBoxZReferenceSwitchInvert.Checked;
			}
			set
			{
				checkBoxZReferenceSwitchInvert.Checked = value;
			}
		}

		public bool AReferenceSwitchInvert
		{
			get
			{
				return checkBoxAReferenceSwitchInvert.Checked;
			}
			set
			{
				checkBoxAReferenceSwitchInvert.Checked = value;
			}
		}

		public bool BReferenceSwitchInvert
		{
			get
			{
				return checkBoxBReferenceSwitchInvert.Checked;
			}
			set
			{
				checkBoxBReferenceSwitchInvert.Checked = value;
			}
		}

        public bool CReferenceSwitchInvert
        {
            get
            {
                return checkBoxCReferenceSwitchInvert.Checked;
            }
            set
            {
                checkBoxCReferenceSwitchInvert.Checked = value;
            }
        }

		/// <summary>
		/// Inversion flag for the scan area input, stored as the check box state.
		/// </summary>
		public bool ScanAreaInvert
		{
			get
			{
				return checkBoxScanAreaInvert.Checked;
			}
			set
			{
				checkBoxScanAreaInvert.Checked = value;
			}
		}

		/// <summary>
		/// Scan area input pin, using the same index-plus-one mapping. A pin with a configured
		/// input name shows that name in its list entry.
		/// </summary>
		public byte ScanAreaPinNumber
		{
			get
			{
				return (byte)(comboBoxEditScanAreaPin.SelectedIndex + 1);
			}
			set
			{
				comboBoxEditScanAreaPin.SelectedIndex = value - 1;
			}
		}

		/// <summary>
		/// Input pin for automatic Z measurement, using the same index-plus-one mapping as the
		/// other pin properties.
		/// </summary>
		public byte MeasureZAutomaticallyPin
		{
			get
			{
				return (byte)(comboBoxEditMeasureZAutomaticallyPin.SelectedIndex + 1);
			}
			set
			{
				comboBoxEditMeasureZAutomaticallyPin.SelectedIndex = value - 1;
			}
		}

		public bool MeasureZAutomaticallyPinInvert
		{
			get
			{
				return checkBoxMeasureZAutomaticallyPinInvert.Checked;
			}
			set
			{
				checkBoxMeasureZAutomaticallyPinInvert.Checked = value;
			}
		}

		/// <summary>
		/// Input pin for per-block Z measurement. Its list is a separate editor from the automatic
		/// Z list, and it uses the same index-plus-one mapping.
		/// </summary>
		public byte MeasureZPerBlockPin
		{
			get
			{
				return (byte)(comboBoxEditMeasureZPerBlock.SelectedIndex + 1);
			}
			set
			{
				comboBoxEditMeasureZPerBlock.SelectedIndex = value - 1;
			}
		}

		public bool MeasureZAutomaticallyPerBlockPinInvert
		{
			get
			{
				return checkBoxMeasureZAutomaticallyPerBlockPinInvert.Checked;
			}
			set
			{
				checkBoxMeasureZAutomaticallyPerBlockPinInvert.Checked = value;
			}
		}

		/// <summary>
		/// Reads the check box named MeasurePinInvert, which belongs to the tool measuring pin
		/// selected through MeasureToolPinNumber.
		/// </summary>
		public bool MeasureToolPinInvert
		{
			get
			{
				return checkBoxMeasurePinInvert.Checked;
			}
			set
			{
				checkBoxMeasurePinInvert.Checked = value;
			}
		}

		/// <summary>
		/// Tool measuring input pin, using the same index-plus-one mapping.
		/// </summary>
		public byte MeasureToolPinNumber
		{
			get
			{
				return (byte)(comboBoxEditMeasureToolPin.SelectedIndex + 1);
			}
			set
			{
				comboBoxEditMeasureToolPin.SelectedIndex = value - 1;
			}
		}

		/// <summary>
		/// The reference drive direction properties for X, Y, Z, A, B and C each map to one check
		/// box. These are separate from the normal drive direction flags further down.
		/// </summary>
		public bool XReferenceDriveDirectionInvert
		{
			get
			{
				return checkBoxXReferenceDriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxXReferenceDriveDirectionInvert.Checked = value;
			}
		}

		public bool YReferenceDriveDirectionInvert
		{
			get
			{
				return checkBoxYReferenceDriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxYReferenceDriveDirectionInvert.Checked = value;
			}
		}

		public bool ZReferenceDriveDirectionInvert
		{
			get
			{
				return checkBoxZReferenceDriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxZReferenceDriveDirectionInvert.Checked = value;
			}
		}

		public bool AReferenceDriveDirectionInvert
		{
			get
			{
				return checkBoxAReferenceDriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxAReferenceDriveDirectionInvert.Checked = value;
			}
		}

		public bool BReferenceDriveDirectionInvert
		{
			get
			{
				return checkEditBReferenceDriveDirectionInvert.Checked;
			}
			set
			{
				checkEditBReferenceDriveDirectionInvert.Checked = value;
			}
		}

        public bool CReferenceDriveDirectionInvert
        {
            get
            {
                return checkEditCReferenceDriveDirectionInvert.Checked;
            }
            set
            {
                checkEditCReferenceDriveDirectionInvert.Checked = value;
            }
        }

		/// <summary>
		/// The normal drive direction inversion properties for X, Y, Z, A, B and C. Each one reads
		/// and writes a single check box.
		/// </summary>
		public bool XDriveDirectionInvert
		{
			get
			{
				return checkBoxXDriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxXDriveDirectionInvert.Checked = value;
			}
		}

		public bool YDriveDirectionInvert
		{
			get
			{
				return checkBoxYDriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxYDriveDirectionInvert.Checked = value;
			}
		}

		public bool ZDriveDirectionInvert
		{
			get
			{
				return checkBoxZDriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxZDriveDirectionInvert.Checked = value;
			}
		}

		public bool ADriveDirectionInvert
		{
			get
			{
				return checkBoxADriveDirectionInvert.Checked;
			}
			set
			{
				checkBoxADriveDirectionInvert.Checked = value;
			}
		}

		public bool BDriveDirectionInvert
		{
			get
			{
				return checkEditBDriveDirectionInvert.Checked;
			}
			set
			{
				checkEditBDriveDirectionInvert.Checked = value;
			}
		}

        public bool CDriveDirectionInvert
        {
            get
            {
                return checkEditCDriveDirectionInvert.Checked;
            }
            set
            {
                checkEditCDriveDirectionInvert.Checked = value;
            }
        }

		/// <summary>
		/// Backed by the check box field named ElectricInvert. The name differs from the property,
		/// but it is the same setting.
		/// </summary>
		public bool MotorCurrentInvert
		{
			get
			{
				return checkBoxElectricInvert.Checked;
			}
			set
			{
				checkBoxElectricInvert.Checked = value;
			}
		}

		/// <summary>
		/// SpinEdit holds a decimal. The getter converts it to int and drops any fraction toward
		/// zero, so 2.7 is read as 2. The setter widens the int without loss.
		/// </summary>
		public int MotorCurrentTime
		{
			get
			{
				return (int)spinEditMotorCurrentTime.Value;
			}
			set
			{
				spinEditMotorCurrentTime.Value = value;
			}
		}

		/// <summary>
		/// Uses the same decimal-to-int conversion as MotorCurrentTime, so any fractional value in
		/// the spin editor is truncated when read.
		/// </summary>
		public int DebouncingTime
		{
			get
			{
				return (int)spinEditDebouncingTime.Value;
			}
			set
			{
				spinEditDebouncingTime.Value = value;
			}
		}
	}
}
