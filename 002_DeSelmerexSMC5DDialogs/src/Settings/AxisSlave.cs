/*
 * A settings page for per-axis machine parameters, built as a DevExpress user control and split
 * across partial class files. It covers which axes are used, steps and distance per revolution,
 * resolution, maximum speed, the reference corner, dual drive, axis compensation, the move after
 * referencing, axis lengths and monitoring. The constructor builds the designer controls, keeps
 * the settings objects it is given and attaches a layout admin. It then enables, disables and
 * pre-checks controls to suit the software edition, and finally sets the monitoring-minimum state.
 * The public properties read and write the editors directly, converting between the editors'
 * decimal values and double or int. Callers move values in through the setters and read them back
 * through the getters. A few setters also call SetAxis* or SetRef* helpers after changing their
 * checkbox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Layout;
using De.Selmerex.Utility;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class AxisSlave : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Windows Forms timer for this page; OnCreateControl starts it, so it only begins once the
        /// control is created.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.GroupBox groupBoxArea;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringA;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringX;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringZ;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringY;
        private DevExpress.XtraEditors.CheckEdit checkBoxZUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxYUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxXUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxAUsed;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnY;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnX;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnA;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnZ;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnX;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnA;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnZ;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnY;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionX;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionA;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionZ;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionY;
        private DevExpress.XtraEditors.RadioGroup radioGroupDualDrive;
        private DevExpress.XtraEditors.RadioGroup radioGroupReferencePoint;
        private DevExpress.XtraEditors.CheckEdit checkEditDualDriveOnOff;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionB;
        private DevExpress.XtraEditors.CheckEdit checkBoxBUsed;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceX;
        private DevExpress.XtraEditors.SpinEdit spinEditDD;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceB;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceA;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceZ;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceY;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringB;
        private DevExpress.XtraEditors.LabelControl labelControlZMinmm;
        private DevExpress.XtraEditors.SpinEdit spinEditMonitoringZMin;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthB;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthA;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthZ;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthY;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthX;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedY;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedX;
        private DevExpress.XtraEditors.LabelControl labelControlAxisResolution;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnB;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnB;
        private DevExpress.XtraEditors.LabelControl labelControlMMStep;
        private DevExpress.XtraEditors.PanelControl panelControlReferencePoint;
        private DevExpress.XtraEditors.LabelControl labelControlMMSec;
        private DevExpress.XtraEditors.LabelControl labelControlMaxSpeed;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedB;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedA;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedZ;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedY;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedX;
        /// <summary>
        /// Container for designer-registered components; Dispose releases it when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAdjustAxis;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAxisCompensationImport;
        private DevExpress.XtraEditors.CheckEdit checkEditAxisCompensation;
        private DevExpress.XtraEditors.LabelControl labelControlDistanceRevolution;
        private DevExpress.XtraEditors.LabelControl labelControlMMU2;
        private DevExpress.XtraEditors.LabelControl labelControlResolution;
        private DevExpress.XtraEditors.LabelControl labelControlBposMM;
        private DevExpress.XtraEditors.SpinEdit spinEditPosB;
        private DevExpress.XtraEditors.CheckEdit checkEditBRef;
        private DevExpress.XtraEditors.LabelControl labelControlAposMM;
        private DevExpress.XtraEditors.SpinEdit spinEditPosA;
        private DevExpress.XtraEditors.CheckEdit checkEditARef;
        private DevExpress.XtraEditors.SpinEdit spinEditCorrection;
        private DevExpress.XtraEditors.CheckEdit checkEditMinIsLastMeasuringPoint;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAxes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAxisResolution;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepsTurnX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepRevolutionY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepRevolutionZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepRevolutionA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepRevolutionB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDualMotorOnOff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDualDrive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxisCompensation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImportAxisCompensation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXUsed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYUsed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZUsed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAUsed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBUsed;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepResolution;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistanceRevolution;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistanceRevolutionX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistanceRevolutionY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistanceRevolutionZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistanceRevolutionA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistanceRevolutionB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResolutionX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResolution;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResolutionY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResolutionZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResolutionA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResolutionB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMStep;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaximalSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRelieveReferenceSwitches;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelieveX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelieveY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelieveZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelieveA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelieveB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalibrateDualDrive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalibrateDualDriveSteps;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReferencePoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferencePoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferencePointPicture;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSecurityDistance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSecurityDistanceX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSecurityDistanceY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSecurityDistanceZAB;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLengthOfAxes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLengthOfAxesX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLengthOfAxesY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLengthOfAxesZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLengthOfAxesA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLengthOfAxesB;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReferenceAB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceAAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferencePositionA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceBAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferencePositionB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMonitoring;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonitoringX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonitoringY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonitoringZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonitoringZMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonitoringLastToolLengthMeasuringPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorrection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonitoringB;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonitoringA;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Stepping-driver frequency, copied once in the constructor from the SMC settings; later
        /// changes to the settings object do not reach this value type field.
        /// </summary>
        private ushort myFrequence;
        /// <summary>
        /// Settings objects handed in by the constructor and kept for the lifetime of the control.
        /// </summary>
        private Z2 myZ2;


        private TangentialAxis myTangentialAxis;
        private SMCSettings mySMCSettings;
        /// <summary>
        /// Layout admin for layoutControl, obtained and initialised in the constructor.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;
        private De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings;
        private RotateAxis myRotateAxis;


        /// <summary>
        /// The order of steps matters. InitializeComponent must come first because every later step
        /// touches designer fields. The software version is only used to adjust control states and
        /// is not stored. InitMonitoringMinType runs last, so it reads the checkbox states that
        /// exist after the edition adjustments.
        /// </summary>
        public AxisSlave(
            SMCSettings aSMCSettings, 
            SMC5dSettings aSMC5dSettings, 
            SoftwareVersion aSoftwareversion,  
            Z2 aZ2, 
            TangentialAxis aTangentialAxis,
            RotateAxis aRotateAxis)
        {
            InitializeComponent();

            mySMCSettings = aSMCSettings;
            mySMC5dSettings = aSMC5dSettings;

            myZ2 = aZ2;
            myTangentialAxis = aTangentialAxis;
            myRotateAxis = aRotateAxis;

            // Frequence is copied here as a ushort, so the control keeps the value present at
            // construction time.
            myFrequence = aSMCSettings.SteppingDriver.Frequence;

            // The layout admin is keyed by this string together with the layout settings from the
            // SMC5d settings, and it is tied to this control's layoutControl.
            myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(
                this.layoutControl,
                null,
                "dlgmachineparameters-axisslavecontrol",
                aSMC5dSettings.LayoutSettings );

            // Init runs before the edition-specific changes below, so those changes are applied on
            // top of whatever the admin sets up.
            myLayoutControlAdmin.Init();

            InitSoftwareVersion(aSoftwareversion);

            // Passes the whole Controls collection of the layout control, so the auto-select
            // behaviour covers every editor hosted there at this point.
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);

            InitMonitoringMinType();
        }

        /// <summary>
        /// The Z minimum spin edit and its unit label are always enabled here. The correction spin
        /// edit is enabled only when "min is last measuring point" is already checked at the time
        /// this runs. Because it is called only from the constructor, it captures the check state
        /// after InitializeComponent and the edition setup.
        /// </summary>
        private void InitMonitoringMinType()
        {
            this.spinEditMonitoringZMin.Enabled = true;
            this.labelControlZMinmm.Enabled = true;

            this.spinEditCorrection.Enabled = this.checkEditMinIsLastMeasuringPoint.Checked;
        }

        /// <summary>
        /// The four if blocks are independent and run in order rather than as else-if, so a later
        /// block can override an earlier one for the same edition. Standard, for example, passes
        /// through the "not Lite" block, then its own block, then the final Lite-or-Standard block.
        /// Concept_Eco passes through the first block and its own. Lite runs only the final block.
        /// An edition matching none of the named values gets only the first block.
        /// </summary>
        private void InitSoftwareVersion(SoftwareVersion aSoftwareversion)
        {
            // These labels are hidden here; the blocks below change only their Enabled state, not
            // their visibility.
            labelControlResolution.Visible = false;
            labelControlMMU2.Visible = false;
            labelControlDistanceRevolution.Visible = false;
            labelControlResolution.Visible = false;

            // Every edition except Lite starts by having the A and B axis editors, dual drive,
            // axis compensation, adjust axis, A/B reference moves, A/B lengths and A/B monitoring
            // unchecked where applicable and disabled. The later blocks re-enable parts of this
            // per edition.
            if(aSoftwareversion.Version != SoftwareVersion.Vers.Lite)
            {
                labelControlMMU2.Enabled = true;
                labelControlDistanceRevolution.Enabled = true;
                labelControlResolution.Enabled = true;

                // Both the checked state and Enabled are forced, so the A and B used flags end up
                // false here even if the designer had them checked.
                this.checkBoxAUsed.Checked = false;
                this.checkBoxAUsed.Enabled = false;
                this.calcEditStepsTurnA.Enabled = false;
                this.calcEditWayTurnA.Enabled = false;
                this.buttonEditResolutionA.Enabled = false;
                this.buttonEditMaxSpeedA.Enabled = false;
                
                this.checkBoxBUsed.Checked = false;
                this.checkBoxBUsed.Enabled = false;
                this.calcEditStepsTurnB.Enabled = false;
                this.calcEditWayTurnB.Enabled = false;
                this.buttonEditResolutionB.Enabled = false;
                this.buttonEditMaxSpeedB.Enabled = false;

                this.checkEditDualDriveOnOff.Checked = false;
                this.checkEditDualDriveOnOff.Enabled = false;
                this.radioGroupDualDrive.Enabled = false;

                this.checkEditAxisCompensation.Checked = false;
                this.checkEditAxisCompensation.Enabled = false;
                this.simpleButtonAxisCompensationImport.Enabled = false;
                
                this.comboBoxEditAdjustAxis.Enabled = false;
                this.spinEditDD.Enabled = false;

                this.spinEditMoveAfterReferenceA.Enabled = false;
                this.spinEditMoveAfterReferenceB.Enabled = false;

                this.spinEditAxisLengthA.Enabled = false;
                this.spinEditAxisLengthB.Enabled = false;

                this.checkBoxMonitoringA.Enabled = false;
                this.checkBoxMonitoringB.Enabled = false;
            }
            // Standard turns the A axis back on, checked and editable, together with its reference
            // move and length. B stays disabled from the block above, and the B reference checkbox
            // and position are disabled as well.
            if(aSoftwareversion.Version == SoftwareVersion.Vers.Standard)
            {
                this.checkBoxAUsed.Checked = true;
                this.checkBoxAUsed.Enabled = true;
                this.calcEditStepsTurnA.Enabled = true;
                this.calcEditWayTurnA.Enabled = true;
                this.buttonEditResolutionA.Enabled = true;
                this.buttonEditMaxSpeedA.Enabled = true;

                // For Standard these dual-drive and adjust settings are replaced by the final
                // Lite-or-Standard block, which runs after this one and checks and enables them
                // again.
                this.checkEditDualDriveOnOff.Checked = false;
                this.checkEditDualDriveOnOff.Enabled = false;
                this.radioGroupDualDrive.Enabled = false;

                this.labelControlResolution.Enabled = true;

                this.comboBoxEditAdjustAxis.Enabled = false;
                this.spinEditDD.Enabled = false;

                // labelControlResolution was enabled a few lines up and is disabled again here, so
                // for this edition it ends up disabled.
                this.labelControlMMU2.Enabled = false;
                this.labelControlDistanceRevolution.Enabled = false;
                this.labelControlResolution.Enabled = false;

                this.spinEditMoveAfterReferenceA.Enabled = true;
                this.spinEditAxisLengthA.Enabled = true;

                this.checkEditBRef.Enabled = false;
                this.spinEditPosB.Enabled = false;
                this.labelControlBposMM.Enabled = false;
                
            }
            // Concept_Eco enables the A axis and, unlike Standard, keeps dual drive checked and
            // enabled and the adjust axis and adjust value editable. B and axis compensation stay
            // as the first block left them: unchecked and disabled.
            if(aSoftwareversion.Version == SoftwareVersion.Vers.Concept_Eco)
            {
                this.checkBoxAUsed.Checked = true;
                this.checkBoxAUsed.Enabled = true;
                this.calcEditStepsTurnA.Enabled = true;
                this.calcEditWayTurnA.Enabled = true;
                this.buttonEditResolutionA.Enabled = true;
                this.buttonEditMaxSpeedA.Enabled = true;

                this.checkEditDualDriveOnOff.Checked = true;
                this.checkEditDualDriveOnOff.Enabled = true;
                this.radioGroupDualDrive.Enabled = true;

                this.labelControlResolution.Enabled = true;

                this.comboBoxEditAdjustAxis.Enabled = true;
                this.spinEditDD.Enabled = true;

                this.labelControlMMU2.Enabled = false;
                this.labelControlDistanceRevolution.Enabled = false;
                this.labelControlResolution.Enabled = false;

                this.spinEditMoveAfterReferenceA.Enabled = true;
                this.spinEditAxisLengthA.Enabled = true;

                this.checkEditBRef.Enabled = false;
                this.spinEditPosB.Enabled = false;
                this.labelControlBposMM.Enabled = false;
            }
            // This runs last, so for Standard its dual-drive and adjust states win over the
            // Standard block. For Lite this block and the label hiding are the only changes; the A
            // and B editors keep their designer states.
            if(aSoftwareversion.Version == SoftwareVersion.Vers.Lite || aSoftwareversion.Version == SoftwareVersion.Vers.Standard)
            { 
                checkEditDualDriveOnOff.Checked = true;
                checkEditDualDriveOnOff.Enabled = true;
                radioGroupDualDrive.Enabled = true;

                comboBoxEditAdjustAxis.Enabled = true;
                spinEditDD.Enabled = true;

            }
        }

        /// <summary>
        /// The timer is started before the base call, which raises the CreateControl handling.
        /// </summary>
        protected override void OnCreateControl()
        {
            timer.Start();
            base.OnCreateControl();
        }
        /// <summary>
        /// Standard designer dispose pattern: managed components are released only on an explicit
        /// Dispose (disposing true), and the base class disposes the rest.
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
        /// Reads and writes the axis-compensation checkbox directly; InitSoftwareVersion may
        /// already have unchecked and disabled it for some editions.
        /// </summary>
        public bool Compensation
        {
            get
            {
                return this.checkEditAxisCompensation.Checked;
            }

            set
            {
                this.checkEditAxisCompensation.Checked = value;
            }
        }

        /// <summary>
        /// Converts between the spin edit's decimal and double. The decimal cast in the setter
        /// throws OverflowException for NaN, infinity or values beyond decimal range. A value such
        /// as 0.25 round-trips as 0.25.
        /// </summary>
        public double Adjust
        {
            get
            {
                return (double)spinEditDD.Value;

            }
            set
            {
                spinEditDD.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Uses the combo box's item index directly; -1 means no item is selected.
        /// </summary>
        public int AdjustAxis
        {
            get
            {
                return comboBoxEditAdjustAxis.SelectedIndex;

            }
            set
            {
                comboBoxEditAdjustAxis.SelectedIndex = value;
            }
        }

        /// <summary>
        /// The getter casts the decimal value to ushort, which truncates toward zero and throws
        /// OverflowException outside 0 to 65535. For example, 12.7 gives 12, but -1 throws. Y and Z
        /// behave the same way; A and B below cast to int and so accept negative values such as -5.
        /// </summary>
        public int MoveAfterReferenceX
        {
            set
            {
                spinEditMoveAfterReferenceX.Value = value;
            }
            get
            {
                return (ushort)spinEditMoveAfterReferenceX.Value;
            }
        }

        public int MoveAfterReferenceY
        {
            set
            {
                spinEditMoveAfterReferenceY.Value = value;
            }
            get
            {
                return (ushort)spinEditMoveAfterReferenceY.Value;
            }
        }

        public int MoveAfterReferenceZ
        {
            set
            {
                spinEditMoveAfterReferenceZ.Value = value;
            }
            get
            {
                return (ushort)spinEditMoveAfterReferenceZ.Value;
            }
        }

        /// <summary>
        /// Casts to int rather than ushort, so negative moves pass through, truncated toward zero
        /// (for example -3.9 becomes -3).
        /// </summary>
        public int MoveAfterReferenceA
        {
            set
            {
                spinEditMoveAfterReferenceA.Value = value;
            }
            get
            {
                return (int)spinEditMoveAfterReferenceA.Value;
            }
        }

        public int MoveAfterReferenceB
        {
            set
            {
                spinEditMoveAfterReferenceB.Value = value;
            }
            get
            {
                return (int)spinEditMoveAfterReferenceB.Value;
            }
        }

        /// <summary>
        /// The StepsTurn and WayTurn properties for all five axes have the same shape. They are
        /// plain decimal/double conversions on the calc edits, and the setter throws
        /// OverflowException for NaN, infinity or out-of-range doubles.
        /// </summary>
        public double StepsTurnX
        {
            get
            {
                return (double)calcEditStepsTurnX.Value;
            }
            set
            {
                calcEditStepsTurnX.Value = (decimal)value;
            }
        }

        public double StepsTurnY
        {
            get
            {
                return (double)calcEditStepsTurnY.Value;
            }
            set
            {
                calcEditStepsTurnY.Value = (decimal)value;
            }
        }

        public double StepsTurnZ
        {
            get
            {
                return (double)calcEditStepsTurnZ.Value;
            }
            set
            {
                calcEditStepsTurnZ.Value = (decimal)value;
            }
        }

        public double StepsTurnA
        {
            get
            {
                return (double)calcEditStepsTurnA.Value;
            }
            set
            {
                calcEditStepsTurnA.Value = (decimal)value;
            }
        }

        public double StepsTurnB
        {
            get
            {
                return (double)calcEditStepsTurnB.Value;
            }
            set
            {
                calcEditStepsTurnB.Value = (decimal)value;
            }
        }

        public double WayTurnX
        {
            get
            {
                return (double)calcEditWayTurnX.Value;
            }
            set
            {
                calcEditWayTurnX.Value = (decimal)value;
            }
        }

        public double WayTurnY
        {
            get
            {
                return (double)calcEditWayTurnY.Value;
            }
            set
            {
                calcEditWayTurnY.Value = (decimal)value;
            }
        }

        public double WayTurnZ
        {
            get
            {
                return (double)calcEditWayTurnZ.Value;
            }
            set
            {
                calcEditWayTurnZ.Value = (decimal)value;
            }
        }

        public double WayTurnA
        {
            get
            {
                return (double)calcEditWayTurnA.Value;
            }
            set
            {
                calcEditWayTurnA.Value = (decimal)value;
            }
        }

        public double WayTurnB
        {
            get
            {
                return (double)calcEditWayTurnB.Value;
            }
            set
            {
                calcEditWayTurnB.Value = (decimal)value;
            }
        }

        /// <summary>
        /// The four XMin/XMax properties share one radio group, using indices 0 to 3. Setting one
        /// to true selects its index; setting false does nothing. At most one getter returns true,
        /// and the corner is changed by setting the new one to true. For example, XMinYMax = true
        /// selects index 1, after which XMinYMin reads false.
        /// </summary>
        public bool XMinYMin
        {
            set
            {
                if (value == true)
                    this.radioGroupReferencePoint.SelectedIndex = 0;
            }
            get
            {
                if (radioGroupReferencePoint.SelectedIndex == 0)
                    return true;
                return false;
            }
        }
        public bool XMinYMax
        {
            set
            {
                if (value == true)
                    this.radioGroupReferencePoint.SelectedIndex = 1;
            }
            get
            {
                if (radioGroupReferencePoint.SelectedIndex == 1)
                    return true;
                return false;
            }
        }

        public bool XMaxYMax
        {
            set
            {
                if (value == true)
                    this.radioGroupReferencePoint.SelectedIndex = 2;
            }
            get
            {

                if (radioGroupReferencePoint.SelectedIndex == 2)
                    return true;
                return false;
            }
        }

        public bool XMaxYMin
        {
            set
            {
                if (value == true)
                    this.radioGroupReferencePoint.SelectedIndex = 3;
            }
            get
            {

                if (radioGroupReferencePoint.SelectedIndex == 3)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// The setter applies the value to the checkbox first and then passes the resulting Checked
        /// state to SetRefA; the getter only reads the checkbox.
        /// </summary>
        public bool RefA
        {
            get
            {
                return checkEditARef.Checked;
            }
            set
            {
                this.checkEditARef.Checked = value;
                SetRefA(checkEditARef.Checked);
            }
        }

        /// <summary>
        /// The getter unboxes EditValue as decimal, so it needs EditValue to hold a boxed decimal.
        /// A null or a boxed value of another type throws. The setter always stores a boxed
        /// decimal, so a set followed by a get round-trips.
        /// </summary>
        public double RefPosA
        {
            get
            {
                return (double)(decimal)this.spinEditPosA.EditValue;
            }
            set
            {
                this.spinEditPosA.EditValue = (decimal)value;
            }
        }


        /// <summary>
        /// Same pattern as RefA: the checkbox is set first, then SetRefB receives its Checked
        /// state.
        /// </summary>
        public bool RefB
        {
            get
            {
                return checkEditBRef.Checked;
            }
            set
            {
                this.checkEditBRef.Checked = value;
                SetRefB(checkEditBRef.Checked);
            }
        }

        /// <summary>
        /// Same unboxing rule as RefPosA: EditValue must hold a boxed decimal for the getter to
        /// succeed.
        /// </summary>
        public double RefPosB
        {
            get
            {
                return (double)(decimal)this.spinEditPosB.EditValue;
            }
            set
            {
                this.spinEditPosB.EditValue = (decimal)value;
            }
        }

        /// <summary>
        /// DoubleX2 and DoubleY2 share one radio group, using indices 0 and 1. Setting either to
        /// false clears the selection to -1, whichever item was selected, so call order matters.
        /// For example, DoubleX2 = true followed by DoubleY2 = false leaves nothing selected and
        /// both getters return false.
        /// </summary>
        public bool DoubleX2
        {
            set
            {
                if (value == true)
                    this.radioGroupDualDrive.SelectedIndex = 0;
                else
                    this.radioGroupDualDrive.SelectedIndex = -1;
            }
            get
            {
                if (radioGroupDualDrive.SelectedIndex == 0)
                    return true;
                return false;
            }
        }


        public bool DoubleY2
        {
            set
            {
                if (value == true)
                    this.radioGroupDualDrive.SelectedIndex = 1;
                else
                    this.radioGroupDualDrive.SelectedIndex = -1;
            }
            get
            {
                if (radioGroupDualDrive.SelectedIndex == 1)
                    return true;
                return false;
            }
        }


        /// <summary>
        /// The setter ties two controls together: the on/off checkbox and whether the dual-drive
        /// radio group can be used. The getter reports only the checkbox.
        /// </summary>
        public bool NoneXY2 
        {
            set
            {
                this.checkEditDualDriveOnOff.Checked = value;
                
                this.radioGroupDualDrive.Enabled = value;
            }
            get
            {
                return this.checkEditDualDriveOnOff.Checked;
            }
        }

        /// <summary>
        /// X, Y and Z use the same checkboxes as XUsed, YUsed and ZUsed but only set the checkbox.
        /// They are the way to change the flag without running the matching SetAxis helper.
        /// </summary>
        public bool X
        {
            get
            {
                return this.checkBoxXUsed.Checked;
            }
            set
            {
                this.checkBoxXUsed.Checked = value;
            }
        }
        public bool Y
        {
            get
            {
                return this.checkBoxYUsed.Checked;
            }
            set
            {
                this.checkBoxYUsed.Checked = value;
            }
        }
        public bool Z
        {
            get
            {
                return this.checkBoxZUsed.Checked;
            }
            set
            {
                this.checkBoxZUsed.Checked = value;
            }
        }
        /// <summary>
        /// The setter assigns the checkbox first, then calls SetAxisX with the resulting Checked
        /// state; YUsed, ZUsed and AUsed follow the same order for their axes.
        /// </summary>
        public bool XUsed
        {
            get
            {
                return this.checkBoxXUsed.Checked;
            }
            set
            {
                this.checkBoxXUsed.Checked = value;
               SetAxisX(this.checkBoxXUsed.Checked);
            }
        }
        public bool YUsed
        {
            get
            {
                return this.checkBoxYUsed.Checked;
            }
            set
            {
                this.checkBoxYUsed.Checked = value;
                SetAxisY(this.checkBoxYUsed.Checked);
            }
        }
        public bool ZUsed
        {
            get
            {
                return this.checkBoxZUsed.Checked;
            }
            set
            {
                this.checkBoxZUsed.Checked = value;
                SetAxisZ(this.checkBoxZUsed.Checked);
            }
        }
        public bool AUsed
        {
            get
            {
                return this.checkBoxAUsed.Checked;
            }
            set
            {
                this.checkBoxAUsed.Checked = value;
                SetAxisA(this.checkBoxAUsed.Checked);
            }
        }

        /// <summary>
        /// Write-only. True shows the axis-compensation checkbox and its import button in normal
        /// display. False sets OnlyInCustomization, which in the DevExpress layout hides both items
        /// unless the layout is being customised.
        /// </summary>
        public bool AllowToUse
        {
            set
            {
                if(value == true)
                {
                    layoutControlItemAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemImportAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    layoutControlItemAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    layoutControlItemImportAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                }
            }
        }
    }
}
