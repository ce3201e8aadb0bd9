/*
 * Settings panel for the automatic tool changer. Each public property maps directly onto one
 * editor: the caller loads the panel by assigning properties and saves it by reading them back, so
 * the controls themselves hold all values. The constructor first builds the designer controls,
 * then fills the editors with defaults and labels and attaches a layout administrator under a
 * fixed key. The shared connector supplies the live machine position for the first-tool
 * coordinates and the Z axis length used to clamp them. Tool offsets are kept as rows of a tree
 * list that the caller reads and writes through OffsetXYZ, with this class only appending and
 * removing rows.
 */
using System;
using System.Drawing;
using System.Xml.Linq;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class AutotoolMask : XtraUserControl
    {
        private LabelControl labelMS;
        private LabelControl labelPositionYMM;
        private ColorEdit colorEditFreeColor;
        private ColorEdit colorEditBusyColor;
        private LabelControl labelSpeedUpMMSec;
        private LabelControl labelDistanceMMXY;
        private LabelControl labelSpeedMMSec;
        private LabelControl labelDistanceMM;
        private LabelControl labelOffsetXMM;
        private LabelControl labelOffsetYMM;
        private CalcEdit calcEditDistanceXY;
        private CalcEdit calcEditSpeedUp;
        private CalcEdit calcEditChangeSpeed;
        private DevExpress.XtraEditors.PanelControl panelControlPicture;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionZ;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionY;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionX;
        private DevExpress.XtraEditors.CalcEdit calcEditPeriodOfTime;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetY;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetX;
        private DevExpress.XtraEditors.CalcEdit calcEditWaitingPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFreePuffOutput;
        private DevExpress.XtraEditors.RadioGroup radioGroupXY;
        private DevExpress.XtraEditors.CheckEdit checkEditPermanently;
        private DevExpress.XtraEditors.CheckEdit checkEditReferenceMove;
        private DevExpress.XtraEditors.CheckEdit checkEditT0;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetCoordinate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraTreeList.TreeList treeListOffsetList;
        private DevExpress.XtraEditors.CalcEdit calcEditDistance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditActive;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetX;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetY;
        /// <summary>
        /// Designer container; Dispose releases it together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditXY;
        private LabelControl labelZTopMM;
        private DevExpress.XtraEditors.SpinEdit spinEditZTop;
        private DevExpress.XtraEditors.CheckEdit checkEditCloseClampingDevice;
        private DevExpress.XtraEditors.CheckEdit checkEditB;
        private DevExpress.XtraEditors.CheckEdit checkEditA;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionB;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionA;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutputHood;
        private DevExpress.XtraEditors.CheckEdit checkEditHood;
        private DevExpress.XtraEditors.CheckEdit checkEditInputHood;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInputHood;
        private DevExpress.XtraEditors.CheckEdit checkBoxInputHoodInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxWhenMeasured;
        private LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetZ;
        private LabelControl labelControlZMM;
        /// <summary>
        /// Machine connection used to read the current axis positions and the configured Z axis
        /// length.
        /// </summary>
        private Basics.Connector myConnector;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetZ;
        private CheckEdit checkEditFreepuffOn;
        private CheckEdit checkEditY;
        private CheckEdit checkEditX;
        private CalcEdit calcEditOffsetB;
        private CalcEdit calcEditOffsetA;
        private LabelControl labelControlBMM;
        private LabelControl labelControlAMM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetA;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetB;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnT;
        private CheckEdit checkEditUsePlace;
        private ColorEdit colorEditUnUsedColor;
        private DevExpress.XtraEditors.CheckEdit checkEditShowTreeListAsAbsPositions;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditFreepuffIfToolMeasuring;
        private DevExpress.XtraEditors.CheckEdit checkEditFreepuffIfToolPutOf;
        private DevExpress.XtraEditors.CheckEdit checkEditFreepuffIfToolfetch;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlGroup layoutControlGroupProperties;
        private LayoutControlItem layoutControlItemWaitingPeriod;
        private LayoutControlItem layoutControlItemMS;
        private LayoutControlItem layoutControlItemSpeed;
        private LayoutControlItem layoutControlItemMMSec;
        private LayoutControlItem layoutControlItemSpeedOfLifting;
        private LayoutControlItem layoutControlItemMMSec2;
        private LayoutControlItem layoutControlItemDistanceZ;
        private LayoutControlItem layoutControlItemMM;
        private LayoutControlItem layoutControlItemTopZ;
        private LayoutControlItem layoutControlItemMM2;
        private LayoutControlItem layoutControlItemMoveWith;
        private LayoutControlItem layoutControlItemDistanceXY;
        private LayoutControlItem layoutControlItemMM3;
        private LayoutControlItem layoutControlItemAllowVariablePlaceholders;
        private LayoutControlItem layoutControlItemBusy;
        private LayoutControlItem layoutControlItemFree;
        private LayoutControlItem layoutControlItemNotUsed;
        private LayoutControlItem layoutControlItemPicture;
        private LayoutControlItem layoutControlItemReferenceMove;
        private LayoutControlItem layoutControlItemBeginWithT0;
        private LayoutControlItem layoutControlItemCloseClampingDeviceOn;
        private LayoutControlGroup layoutControlGroupPositionOfFirstTool;
        private LayoutControlItem layoutControlItemPositionXFirstTool;
        private LayoutControlItem layoutControlItemXPositionOfFirstToolOn;
        private LayoutControlItem layoutControlItemPositionYFirstTool;
        private LayoutControlItem layoutControlItemYPositionOfFirstToolOn;
        private LayoutControlItem layoutControlItemPositionZFirstTool;
        private LayoutControlItem layoutControlItemPositionAFirstTool;
        private LayoutControlItem layoutControlItemAPositionOfFirstToolOn;
        private LayoutControlItem layoutControlItemPositionBFirstTool;
        private LayoutControlItem layoutControlItemBPositionOfFirstToolOn;
        private LayoutControlItem layoutControlItemSetAbsoluteCoordinate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroupBlowOut;
        private LayoutControlItem layoutControlItemBlowOutOn;
        private LayoutControlItem layoutControlItemPeriodOfTime;
        private LayoutControlItem layoutControlItemBlowOutPermanentlyOn;
        private LayoutControlItem layoutControlItemMS2;
        private LayoutControlItem layoutControlItemBlowOutput;
        private LayoutControlItem layoutControlItemBlowOutWhenFetchTool;
        private LayoutControlItem layoutControlItemBlowOutWhenToolPutOffOn;
        private LayoutControlItem layoutControlItemBlowOutWhenMeasuringOn;
        private LayoutControlGroup layoutControlGroupHood;
        private LayoutControlItem layoutControlItemHoodOutput;
        private LayoutControlItem layoutControlItemHoodInput;
        private LayoutControlItem layoutControlItemHoodOn;
        private LayoutControlItem layoutControlItemHoodInputOn;
        private LayoutControlItem layoutControlItemHoodInputInvert;
        private LayoutControlItem layoutControlItemHoodUseWhenMeasuredTool;
        private LayoutControlGroup layoutControlGroupOffset;
        private LayoutControlItem layoutControlItemOffsetShowasAbsolutePositions;
        private LayoutControlItem layoutControlItemTableOfToolPositions;
        private LayoutControlItem layoutControlItemOffsetX;
        private LayoutControlItem layoutControlItemOffsetY;
        private LayoutControlItem layoutControlItemOffsetZ;
        private LayoutControlItem layoutControlItemOffsetA;
        private LayoutControlItem layoutControlItemOffsetB;
        private LayoutControlItem layoutControlItemMM1;
        private LayoutControlItem layoutControlItemMM4;
        private LayoutControlItem layoutControlItemMM5;
        private LayoutControlItem layoutControlItemMM6;
        private LayoutControlItem layoutControlItemMM7;
        private LayoutControlItem layoutControlItemAddToolPosition;
        private LayoutControlItem layoutControlItemDeleteToolPosition;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private LabelControl labelBMM;
        private LabelControl labelAMM;
        private LabelControl labelPositionZMM;
        private LabelControl labelPositionXMM;
        private LayoutControlItem layoutControlItemMM8;
        private LayoutControlItem layoutControlItemMM9;
        private LayoutControlItem layoutControlItemMM10;
        private LayoutControlItem layoutControlItemMM11;
        private LayoutControlItem layoutControlItemMM12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private LayoutControlGroup layoutControlGroupPicture;
        /// <summary>
        /// Settings source for the input and output channel names and for the stored layout
        /// settings.
        /// </summary>
        private De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings;

        private LayoutControlItem layoutControlItemVariantOfClampingDevice;
        private DevExpress.XtraEditors.ComboBoxEdit calcEditCloseClampingDeviceVersion;
        private DevExpress.XtraEditors.CheckEdit checkEditFreepuffIfToolMeasuringZUp;
        private LayoutControlItem layoutControlItemBlowOutWhenMeasuringOnZUpFirst;
        /// <summary>
        /// Layout administrator created in the constructor; it stays set until DisposeLayoutControl
        /// clears it.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;
        #region Konstruktor

        public AutotoolMask(De.Selmerex.SMC5D.Basics.Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
		{
			
			// Controls must exist before anything below touches them, so this call comes first.
			InitializeComponent();
            this.myConnector = aConnector;
            // Must be stored before InitNames runs, because InitNames reads channel names from
            // this field.
            this.mySMC5dSettings=aSMC5dSettings;
            // Seeds the offset editors with decimal zeros so the decimal casts in AddTooList
            // succeed before the user has typed anything.
            InitOffset();
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
            InitNames();
            // The string key names this panel's saved layout inside aSMC5dSettings.LayoutSettings;
            // no parent form is passed.
            myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, (XtraForm)null, "dlgmachineparameters-autotoolmaskcontrol", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
		}

        /// <summary>
        /// Releases the layout administrator and sets the field to null, so call it at most once
        /// and not before the constructor has finished.
        /// </summary>
        public void DisposeLayoutControl()
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
        }

        /// <summary>
        /// Die Namen auch in der ComboBox anzeigen, wenn es denn welche gibt
        /// </summary>
        private void InitNames()
        {
            // Channels are numbered 1 to 24 while combo items are 0-based, so item i belongs to
            // channel i + 1. The combo boxes must already hold at least 24 items, since items are
            // replaced by index rather than added.
            for (int i = 0; i < 24; i++)
            {
                string aName = mySMC5dSettings.GetInName(i + 1);
                // An empty name leaves the designer's item text unchanged; for example channel 3
                // with the name "Hood" turns item 2 into "3 (Hood)".
                if (aName.Length > 0)
                    comboBoxEditInputHood.Properties.Items[i] = (i + 1).ToString() + " (" + aName + ")";

                aName = mySMC5dSettings.GetOutName(i + 1);
                // Output names label both the hood output and the blow-out output lists. Only the
                // display text changes, so HoodOutput and FreePuffOutput, which work by index,
                // keep returning the same channel numbers.
                if (aName.Length > 0)
                {
                    comboBoxEditOutputHood.Properties.Items[i] = (i + 1).ToString() + " (" + aName + ")";
                    comboBoxEditFreePuffOutput.Properties.Items[i] = (i + 1).ToString() + " (" + aName + ")";
                }
            }
        }

        /// <summary>
        /// Write-only: the picture shown in the panel has no getter and is not read back.
        /// </summary>
        public Bitmap ContentImage
        {
            set
            {
                panelControlPicture.ContentImage = value;
            }
        }

        /// <summary>
        /// Write-only caption of the picture group.
        /// </summary>
        public string Title
        {
            set
            {
                layoutControlGroupPicture.Text = value;
            }
        }

        /// <summary>
        /// aXY true enables the XY approach items and disables the Z top height; false does the
        /// opposite, so only one of the two sets is editable at a time.
        /// </summary>
        private void SetTool(bool aXY)
        {
            layoutControlItemMoveWith.Enabled = aXY;
            layoutControlItemDistanceXY.Enabled = aXY;
            layoutControlItemTopZ.Enabled = !aXY;
        }

        /// <summary>
        /// Backing value for ZType; the control state derived from it is set only through the ZType
        /// setter.
        /// </summary>
        private bool myZType;

        public bool ZType
        {
            get
            {
                return myZType;
            }
            // ZType true means movement in Z, so SetTool receives the negation: for example ZType
            // = true enables layoutControlItemTopZ and disables the move-with and XY distance
            // items. This is independent of the MoveXorY radio selection.
            set
            {
                myZType = value;
                SetTool(!myZType);
            }
        }        

        private void checkEditCloseClampingDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The version choice only makes sense while closing the clamping device is enabled.
            calcEditCloseClampingDeviceVersion.Enabled = checkEditCloseClampingDevice.Checked;
        }
        
        public bool CloseClampingDevice
        {
            get
            {
                return this.checkEditCloseClampingDevice.Checked;
            }
            // Enabled is set directly as well, so the version combo follows the value even when
            // Checked does not change and no CheckedChanged event is raised.
            set
            {
                this.checkEditCloseClampingDevice.Checked = value;
                this.calcEditCloseClampingDeviceVersion.Enabled = value;
            }
        }

        public int CloseClampingDeviceVersion
        {
            // Returns the raw selected index, which is -1 when nothing is selected.
            get
            {
                return this.calcEditCloseClampingDeviceVersion.SelectedIndex;
            }
            set
            {
                // Any index outside the item list falls back to the first entry; for example with
                // three items, values 5 and -1 both select index 0.
                if (value >= this.calcEditCloseClampingDeviceVersion.Properties.Items.Count || value < 0)
                {
                    this.calcEditCloseClampingDeviceVersion.SelectedIndex = 0;
                    return;
                }
                this.calcEditCloseClampingDeviceVersion.SelectedIndex = value;
            }
        }

        public bool MoveXorY
        {
            // Index 0 is the XY entry; any other index, including -1 with no selection, reads as Z
            // and returns false.
            get
            {
                if (radioGroupXY.SelectedIndex == 0)//XY
                    return true;
                else
                    return false;// Z
            }
            set
            {
                if (value)
                    radioGroupXY.SelectedIndex = 0;
                else
                    radioGroupXY.SelectedIndex = 1;
            }
        }

        public decimal WaitingPeriod
        {
            // The editors below are read by unboxing EditValue as decimal, so each editor must
            // hold a decimal value; any other value type, or null, makes the cast throw
            // InvalidCastException.
            get
            {
                return (decimal)calcEditWaitingPeriod.EditValue;
            }
            set
            {
                calcEditWaitingPeriod.EditValue = value;
            }
        }

        public decimal ChangeSpeed
        {
            get
            {
                return (decimal)calcEditChangeSpeed.EditValue;
            }
            set
            {
                calcEditChangeSpeed.EditValue = value;
            }
        }

        public decimal SpeedUp
        {
            get
            {
                return (decimal)calcEditSpeedUp.EditValue;
            }
            set
            {
                calcEditSpeedUp.EditValue = value;
            }
        }

        /// <summary>
        /// Its lower limit is raised by PositionZ and by calcEditPositionZ_EditValueChanged, so the
        /// top height cannot be entered below the first tool's Z position.
        /// </summary>
        public decimal ZTop
        {
            get
            {
                return (decimal)this.spinEditZTop.EditValue;
            }
            set
            {
                this.spinEditZTop.EditValue = value;
            }
        }
     

        public decimal DistanceZ
        {
            get
            {
                return (decimal)calcEditDistance.EditValue;
            }
            set
            {
                this.calcEditDistance.EditValue = value;
            }
        }

        public decimal DistanceXY
        {
            get
            {
                return (decimal)calcEditDistanceXY.EditValue;
            }
            set
            {
                calcEditDistanceXY.EditValue = value;
            }
        }

        /// <summary>
        /// Colours travel as packed ARGB integers: ToArgb here and Color.FromArgb in the setter
        /// round-trip the same value, alpha included.
        /// </summary>
        public int BusyArgbColor
        {
            get
            {
                return  this.colorEditBusyColor.Color.ToArgb();
            }
            set
            {
                 colorEditBusyColor.Color=Color.FromArgb(value);
            }
        }

        public int FreeArgbColor
        {
            get
            {
                return this.colorEditFreeColor.Color.ToArgb();
            }
            set
            {
                colorEditFreeColor.Color = Color.FromArgb(value);
            }
        }

        public int UnUsedArgbColor
        {
            get
            {
                return this.colorEditUnUsedColor.Color.ToArgb();
            }
            set
            {
                this.colorEditUnUsedColor.Color = Color.FromArgb(value);
            }
        }

        public bool ReferenceMove
        {
            get
            {
                return checkEditReferenceMove.Checked;
            }
            set
            {
                checkEditReferenceMove.Checked = value;
            }
        }

        public bool T0
        {
            get
            {
                return checkEditT0.Checked;
            }
            set
            {
                checkEditT0.Checked = value;
            }
        }

        public bool AllowFreeDevPlaces
        {
            get
            {
                return checkEditUsePlace.Checked;
            }
            set
            {
                checkEditUsePlace.Checked = value;
            }
        }
        /// <summary>
        /// Abblasen
        /// </summary>
        public bool FreepuffOn
        {
            get
            {
                return this.checkEditFreepuffOn.Checked;
            }
            set
            {
                this.PutOff(checkEditFreepuffOn.Checked);
                this.checkEditFreepuffOn.Checked = value;
            }
        }


        public bool FreepuffIfToolfetch
        {
            get
            {
                return this.checkEditFreepuffIfToolfetch.Checked;
            }
            set
            {
                this.checkEditFreepuffIfToolfetch.Checked = value;
            }
        }




        public bool FreepuffIfToolPutOf
        {
            get
            {
                return this.checkEditFreepuffIfToolPutOf.Checked;
            }
            set
            {
                this.checkEditFreepuffIfToolPutOf.Checked = value;
            }
        }


        public bool FreepuffIfToolMeasuring
        {
            get
            {
                return this.checkEditFreepuffIfToolMeasuring.Checked;
            }
            set
            {
                this.checkEditFreepuffIfToolMeasuring.Checked = value;
            }
        }

        public bool FreepuffIfToolMeasuringZUp
        {
            get
            {
                return this.checkEditFreepuffIfToolMeasuringZUp.Checked;
            }
            set
            {
                this.checkEditFreepuffIfToolMeasuringZUp.Checked = value;
            }
        }

        public decimal FreePuffPeriodOfTime
        {
            get
            {
                return (decimal)calcEditPeriodOfTime.EditValue;
            }
            set
            {
                calcEditPeriodOfTime.EditValue = value;
            }
        }
       


          public bool FreePuffPermanently
          {
            get
            {
                return this.checkEditPermanently.Checked;
            }
            set
            {
                this.checkEditPermanently.Checked = value;
            }
        }

        /// <summary>
        /// Outputs are 1-based channel numbers and the combo is 0-based: output 1 selects index 0,
        /// and with no selection (index -1) the getter returns 0.
        /// </summary>
        public int FreePuffOutput
        {
            get
            {
                return this.comboBoxEditFreePuffOutput.SelectedIndex + 1;
            }
            set
            {
                comboBoxEditFreePuffOutput.SelectedIndex = value - 1;
            }
        }

        /// <summary>
        /// Re-enables or disables all blow-out settings whenever the blow-out switch is toggled in
        /// the panel.
        /// </summary>
        private void checkEditFreepuffOn_CheckedChanged(object sender, EventArgs e)
        {
            this.PutOff(this.checkEditFreepuffOn.Checked);
        }

        /// <summary>
        /// Switches the editable state of the blow-out settings as a group, so they can only be
        /// changed while blow-out is on.
        /// </summary>
        private void PutOff(bool aOn)
        {
            this.calcEditPeriodOfTime.Enabled = aOn;
            this.checkEditPermanently.Enabled = aOn;
            this.comboBoxEditFreePuffOutput.Enabled = aOn;
            this.labelMS.Enabled = aOn;
            this.checkEditPermanently.Enabled = aOn;
            this.checkEditFreepuffIfToolfetch.Enabled = aOn;
            this.checkEditFreepuffIfToolPutOf.Enabled = aOn;
            this.checkEditFreepuffIfToolMeasuring.Enabled = aOn;
        }

      
        #endregion
         
        #region Positionen bestimmen

        public decimal PositionX
        {
            get
            {
                return (decimal)this.calcEditPositionX.EditValue;
            }
            // Only stores the value; whether X is applied is controlled separately by PositionXOn.
            set
            {
                this.calcEditPositionX.EditValue = value;
            }
        }

        public bool PositionXOn
        {
            get
            {
                return checkEditX.Checked;
            }
            // The value editor is enabled to match the check box, so a coordinate can only be
            // typed for an axis that is switched on; Y, A and B below follow the same pattern.
            set
            {
                checkEditX.Checked = value;
                this.calcEditPositionX.Enabled = checkEditX.Checked;
            }
        }


        public decimal PositionY
        {
            get
            {
                return (decimal)this.calcEditPositionY.EditValue;
            }
            set
            {
                this.calcEditPositionY.EditValue = value;
            }
        }

        public bool PositionYOn
        {
            get
            {
                return checkEditY.Checked;
            }
            set
            {
                checkEditY.Checked = value;
                this.calcEditPositionY.Enabled = checkEditY.Checked;
            }
        }

        public decimal PositionA
        {
            get
            {
                return (decimal)this.calcEditPositionA.EditValue;
            }
            set
            {
                this.calcEditPositionA.EditValue = value;
            }
        }

        public bool PositionAOn
        {
            get
            {
                return checkEditA.Checked;
            }
            set
            {
                checkEditA.Checked = value;
                this.calcEditPositionA.Enabled = checkEditA.Checked;
            }
        }

        public decimal PositionB
        {
            get
            {
                return (decimal)this.calcEditPositionB.EditValue;
            }
            set
            {
                this.calcEditPositionB.EditValue = value;
            }
        }

        public bool PositionBOn
        {
            get
            {
                return checkEditB.Checked;
            }
            set
            {
                checkEditB.Checked = value;
                this.calcEditPositionB.Enabled = checkEditB.Checked;
            }
        }


        public bool HoodOn
        {
            get
            {
                return this.checkEditHood.Checked;
            }
            // Stores the state first and then calls HoodOnOff, so HoodOnOff sees the new check
            // state.
            set
            {
                this.checkEditHood.Checked = value;
                this.HoodOnOff();
            }
        }

        public bool WhenMeasured
        {
            get
            {
                return this.checkBoxWhenMeasured.Checked;
            }
            set
            {
                this.checkBoxWhenMeasured.Checked = value;
            }
        }

        /// <summary>
        /// Same 1-based channel to 0-based index mapping as FreePuffOutput: output 1 is index 0,
        /// and no selection reads as 0.
        /// </summary>
        public int HoodOutput
        {
            get
            {
                return comboBoxEditOutputHood.SelectedIndex + 1;
            }
            set
            {
                comboBoxEditOutputHood.SelectedIndex = value - 1;
            }
        }

        /// <summary>
        /// Input channel 1 maps to combo index 0; with no selection the getter returns 0.
        /// </summary>
        public int HoodInput
        {
            get
            {
                return this.comboBoxEditInputHood.SelectedIndex + 1;
            }
            set
            {
                this.comboBoxEditInputHood.SelectedIndex = value - 1;
            }
        }

        public bool HoodInputInvert
        {
            get
            {
                return this.checkBoxInputHoodInvert.Checked;
            }
            set
            {
                this.checkBoxInputHoodInvert.Checked = value;
            }
        }

        public bool HoodInputOn
        {
            get
            {
                return this.checkEditInputHood.Checked;
            }
            // As with HoodOn, the check box is updated before HoodInputOnOff runs so that it reads
            // the new state.
            set
            {
                this.checkEditInputHood.Checked = value;
                this.HoodInputOnOff();
            }
        }


        public decimal PositionZ
        {
            get
            {
                return (decimal)this.calcEditPositionZ.EditValue;
            }
            // Setting the first tool's Z also sets the Z top editor's lower limit to exactly this
            // value, which may lower it as well as raise it.
            set
            {
                this.calcEditPositionZ.EditValue = value;
                this.spinEditZTop.Properties.MinValue = value;
            }
        }

        private void calcEditPositionZ_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the PositionZ setter, this handler only ever raises the Z top lower limit:
            // with a limit of 10, a new Z of 25 raises it to 25, and a later Z of 5 leaves it at
            // 25.
            if (this.spinEditZTop.Properties.MinValue < (decimal)calcEditPositionZ.EditValue)
                this.spinEditZTop.Properties.MinValue = (decimal)calcEditPositionZ.EditValue;
            // Keeps Z within the machine's axis: a value above AxisZ.Length is replaced by that
            // length. The limit update above runs before this clamp.
            if ((decimal)calcEditPositionZ.EditValue > (decimal)this.myConnector.SMCSettings.AxisZ.Length)
                calcEditPositionZ.EditValue = (decimal)this.myConnector.SMCSettings.AxisZ.Length;
        }


        /// <summary>
        /// Copies the machine's current position into the five first-tool editors, one StepCalc
        /// conversion per axis, using the connector for each reading. The X, Y, A and B on-switches
        /// are not changed.
        /// </summary>
        private void simpleButtonSetCoordinate_Click(object sender, EventArgs e)
        {
            this.calcEditPositionX.Value = (decimal)StepCalc.GetMMX(myConnector);
            this.calcEditPositionY.Value = (decimal)StepCalc.GetMMY(myConnector);
            this.calcEditPositionZ.Value = (decimal)StepCalc.GetMMZ(myConnector);
            this.calcEditPositionA.Value = (decimal)StepCalc.GetMMA(myConnector);
            this.calcEditPositionB.Value = (decimal)StepCalc.GetMMB(myConnector);
        }

        #endregion
        #region Offsetliste

        /// <summary>
        /// The tree list itself is returned, so the caller loads and saves the offset rows by
        /// working on its nodes directly.
        /// </summary>
        public DevExpress.XtraTreeList.TreeList OffsetXYZ
        {
            get
            {
                return this.treeListOffsetList;
            }
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Caps the table at C_AutoToolOffsetNumber rows: with 31 rows one more is added, and
            // at 32 the click does nothing.
            if (C_AutoToolOffsetNumber > this.treeListOffsetList.Nodes.Count)
                AddTooList();
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            // Removes only the last row, so rows are deleted from the end; on an empty list
            // nothing happens.
            if (this.treeListOffsetList.Nodes.Count > 0)
                this.treeListOffsetList.Nodes.RemoveAt(this.treeListOffsetList.Nodes.Count - 1);
        }

        /// <summary>
        /// Upper limit of rows in the offset table, checked by simpleButtonAdd_Click.
        /// </summary>
        private const int C_AutoToolOffsetNumber = 32; // Anzahl der Offsets

        private void AddTooList()
        {
            // Appends a root-level node with no values; the cells are then filled by column field
            // name, so these names must match the tree list columns.
            DevExpress.XtraTreeList.Nodes.TreeListNode aNode = this.treeListOffsetList.AppendNode(null, null);
            aNode.SetValue("Active", true);
            // Computed after the append, so Count already includes the new row. With T0 checked
            // the first row gets 1 + 0 - 1 = 0; without it 1 + 1 - 1 = 1. Numbers are fixed when
            // the row is added.
            aNode.SetValue("T", this.treeListOffsetList.Nodes.Count + T0Begin()-1);
            // New rows get -1 in the Txx field.
            aNode.SetValue("Txx", -1M);
            // Offsets are copied from the offset editors at the moment of adding; this relies on
            // InitOffset having given them decimal values.
            aNode.SetValue("X", (decimal)this.calcEditOffsetX.EditValue);
            aNode.SetValue("Y", (decimal)this.calcEditOffsetY.EditValue);            
            aNode.SetValue("Z", (decimal)this.calcEditOffsetZ.EditValue);
            aNode.SetValue("A", (decimal)this.calcEditOffsetA.EditValue);
            aNode.SetValue("B", (decimal)this.calcEditOffsetB.EditValue);
        }

        /// <summary>
        /// Returns the first tool number: 0 when the T0 option is checked, otherwise 1, as used by
        /// AddTooList.
        /// </summary>
        private int T0Begin()
        {
            if (this.checkEditT0.Checked)
                return 0;
            else
                return 1;
        }

        private void InitOffset()
        {
            // Decimal literals are required here, because AddTooList unboxes these values as
            // decimal and an int would fail the cast.
            this.calcEditOffsetX.EditValue = 0M;
            this.calcEditOffsetY.EditValue = 0M;
            this.calcEditOffsetZ.EditValue = 0M;
            this.calcEditOffsetA.EditValue = 0M;
            this.calcEditOffsetB.EditValue = 0M;
        }
       

        #endregion





        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose; the layout
            // administrator is released separately by DisposeLayoutControl.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);


        }


        
    }
}
