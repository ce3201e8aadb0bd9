/*
 * A DevExpress user control that shows the per-axis machine parameters for X, Y, Z, A, B and C and
 * exposes each editor's value as a typed property. The owner writes the stored settings into the
 * properties, the user edits them, and the owner reads them back. The constructor keeps references
 * to the settings objects, attaches a persisted layout and locks axis checkboxes that the licensed
 * software edition does not cover. Edits to a locked checkbox are cancelled in EditValueChanging.
 * The layout administrator is released separately through DisposeLayoutControl, not through
 * Dispose.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	public partial class Axis : XtraUserControl
	{
		private SimpleButton simpleButtonAxisCompensationImport;
		private Timer timer;
		private GroupBox groupBoxArea;
		private Panel panel1;
		private CheckEdit checkBoxMonitoringA;
		private CheckEdit checkBoxMonitoringX;
		private CheckEdit checkBoxMonitoringZ;
		private CheckEdit checkBoxMonitoringY;
		private CheckEdit checkBoxZUsed;
		private CheckEdit checkBoxYUsed;
		private CheckEdit checkBoxXUsed;
		private CheckEdit checkBoxAUsed;
		private CalcEdit calcEditStepsTurnY;
		private CalcEdit calcEditStepsTurnX;
		private CalcEdit calcEditStepsTurnA;
		private CalcEdit calcEditStepsTurnZ;
		private CalcEdit calcEditWayTurnX;
		private CalcEdit calcEditWayTurnA;
		private CalcEdit calcEditWayTurnZ;
		private CalcEdit calcEditWayTurnY;
		private ButtonEdit buttonEditResolutionX;
		private ButtonEdit buttonEditResolutionA;
		private ButtonEdit buttonEditResolutionZ;
		private ButtonEdit buttonEditResolutionY;
		private RadioGroup radioGroupDualDrive;
		private RadioGroup radioGroupReferencePoint;
		private CheckEdit checkEditDualDriveOnOff;
		private ButtonEdit buttonEditResolutionB;
		private CheckEdit checkBoxBUsed;
		private SpinEdit spinEditMoveAfterReferenceX;
		private SpinEdit spinEditDD;
		private SpinEdit spinEditMoveAfterReferenceB;
		private SpinEdit spinEditMoveAfterReferenceA;
		private SpinEdit spinEditMoveAfterReferenceZ;
		private SpinEdit spinEditMoveAfterReferenceY;
		private CheckEdit checkBoxMonitoringB;
		private LabelControl labelControlZMinmm;
		private SpinEdit spinEditMonitoringZMin;
		private SpinEdit spinEditAxisLengthB;
		private SpinEdit spinEditAxisLengthA;
		private SpinEdit spinEditAxisLengthZ;
		private SpinEdit spinEditAxisLengthY;
		private SpinEdit spinEditAxisLengthX;
		private SpinEdit spinEditRefSpeedZ;
		private SpinEdit spinEditRefSpeedY;
		private SpinEdit spinEditRefSpeedX;
		private LabelControl labelControlAxisResolution ;
		private CalcEdit calcEditWayTurnB;
		private CalcEdit calcEditStepsTurnB;
		private ComboBoxEdit comboBoxEditAdjustAxis;
		private LabelControl labelControlMMStep;
		private PanelControl panelControlReferencePoint;
		private LabelControl labelControlMMSec;
		private LabelControl labelControlMaxSpeed;
		private ButtonEdit buttonEditMaxSpeedB;
		private ButtonEdit buttonEditMaxSpeedA;
		private ButtonEdit buttonEditMaxSpeedZ;
		private ButtonEdit buttonEditMaxSpeedY;
		private ButtonEdit buttonEditMaxSpeedX;
		private SMCSettings mySMCSettings;
		private SMC5dSettings mySMC5dSettings;
		/// <summary>
		/// Stepping driver frequency copied once in the constructor; as a value type it does not
		/// follow later changes to the settings object.
		/// </summary>
		private ushort myFrequence;
		/// <summary>
		/// Licence edition that the gating handlers re-read on every event, so they test the
		/// current edition rather than the one seen at construction.
		/// </summary>
		private SoftwareVersion mySoftwareVersion;
		private RotateAxis myRotateAxis;
		/// <summary>
		/// Created in the constructor and set to null by DisposeLayoutControl, so it is only usable
		/// between those two points.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin;
		/// <summary>
		/// Designer container; Dispose releases it, and with it the components the container owns.
		/// </summary>
		private IContainer components;
		private CheckEdit checkEditAxisCompensation;
		private LabelControl labelControlDistanceRevolution;
		private LabelControl labelControlMMU2;
		private LabelControl labelControlResolution;
		private LabelControl labelControlBposMM;
		private SpinEdit spinEditPosB;
		private CheckEdit checkEditBRef;
		private LabelControl labelControlAposMM;
		private SpinEdit spinEditPosA;
		private CheckEdit checkEditARef;
		private SpinEdit spinEditCorrection;
		private CheckEdit checkEditMinIsLastMeasuringPoint;
		private LayoutControl layoutControl;
		private LayoutControlGroup Root;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlGroup layoutControlGroupAxes;
		private LayoutControlGroup layoutControlGroupAxisResolution;
		private LayoutControlItem layoutControlItemStepsTurnX;
		private LayoutControlItem layoutControlItemStepRevolutionY;
		private LayoutControlItem layoutControlItemStepRevolutionZ;
		private LayoutControlItem layoutControlItemStepRevolutionA;
		private LayoutControlItem layoutControlItemStepRevolutionB;
		private LayoutControlItem layoutControlItemDualMotorOnOff;
		private LayoutControlItem layoutControlItemDualDrive;
		private LayoutControlItem layoutControlItemAxisCompensation;
		private LayoutControlItem layoutControlItemImportAxisCompensation;
		private LayoutControlItem layoutControlItemXUsed;
		private LayoutControlItem layoutControlItemYUsed;
		private LayoutControlItem layoutControlItemZUsed;
		private LayoutControlItem layoutControlItemAUsed;
		private LayoutControlItem layoutControlItemBUsed;
		private EmptySpaceItem emptySpaceItem9;
		private LayoutControlItem layoutControlItemStepResolution;
		private LayoutControlItem layoutControlItemDistanceRevolution;
		private LayoutControlItem layoutControlItemDistanceRevolutionX;
		private LayoutControlItem layoutControlItemDistanceRevolutionY;
		private LayoutControlItem layoutControlItemDistanceRevolutionZ;
		private LayoutControlItem layoutControlItemDistanceRevolutionA;
		private LayoutControlItem layoutControlItemDistanceRevolutionB;
		private EmptySpaceItem emptySpaceItem4;
		private LayoutControlItem layoutControlItemMMR;
		private LayoutControlItem layoutControlItemResolutionX;
		private LayoutControlItem layoutControlItemResolution;
		private LayoutControlItem layoutControlItemResolutionY;
		private LayoutControlItem layoutControlItemResolutionZ;
		private LayoutControlItem layoutControlItemResolutionA;
		private LayoutControlItem layoutControlItemResolutionB;
		private LayoutControlItem layoutControlItemMMStep;
		private EmptySpaceItem emptySpaceItem6;
		private LayoutControlItem layoutControlItemMaximalSpeed;
		private LayoutControlItem layoutControlItemMaxSpeedX;
		private LayoutControlItem layoutControlItemMaxSpeedY;
		private LayoutControlItem layoutControlItemMaxSpeedZ;
		private LayoutControlItem layoutControlItemMaxSpeedA;
		private LayoutControlItem layoutControlItemMaxSpeedB;
		private EmptySpaceItem emptySpaceItem10;
		private EmptySpaceItem emptySpaceItem7;
		private LayoutControlItem layoutControlItemMMSec;
		private EmptySpaceItem emptySpaceItem8;
		private EmptySpaceItem emptySpaceItem12;
		private EmptySpaceItem emptySpaceItem11;
		private LayoutControlGroup layoutControlGroupRelieveReferenceSwitches;
		private LayoutControlItem layoutControlItemRelieveX;
		private LayoutControlItem layoutControlItemRelieveY;
		private LayoutControlItem layoutControlItemRelieveZ;
		private LayoutControlItem layoutControlItemRelieveA;
		private LayoutControlItem layoutControlItemRelieveB;
		private LayoutControlItem layoutControlItemCalibrateDualDrive;
		private LayoutControlItem layoutControlItemCalibrateDualDriveSteps;
		private LayoutControlGroup layoutControlGroupReferencePoint;
		private LayoutControlItem layoutControlItemReferencePoint;
		private LayoutControlItem layoutControlItemReferencePointPicture;
		private LayoutControlGroup layoutControlGroupSecurityDistance;
		private LayoutControlItem layoutControlItemSecurityDistanceX;
		private LayoutControlItem layoutControlItemSecurityDistanceY;
		private LayoutControlItem layoutControlItemSecurityDistanceZAB;
		private LayoutControlGroup layoutControlGroupLengthOfAxes;
		private LayoutControlItem layoutControlItemLengthOfAxesX;
		private LayoutControlItem layoutControlItemLengthOfAxesY;
		private LayoutControlItem layoutControlItemLengthOfAxesZ;
		private LayoutControlItem layoutControlItemLengthOfAxesA;
		private LayoutControlItem layoutControlItemLengthOfAxesB;
		private LayoutControlGroup layoutControlGroupReferenceAB;
		private LayoutControlItem layoutControlItemReferenceAAxis;
		private LayoutControlItem layoutControlItemReferencePositionA;
		private LayoutControlItem layoutControlItemMM2;
		private LayoutControlItem layoutControlItemReferenceBAxis;
		private LayoutControlItem layoutControlItemReferencePositionB;
		private LayoutControlItem layoutControlItemMM3;
		private LayoutControlGroup layoutControlGroupMonitoring;
		private LayoutControlItem layoutControlItemMonitoringX;
		private LayoutControlItem layoutControlItemMonitoringY;
		private LayoutControlItem layoutControlItemMonitoringZ;
		private LayoutControlItem layoutControlItemMonitoringZMin;
		private LayoutControlItem layoutControlItemMM;
		private LayoutControlItem layoutControlItemMonitoringLastToolLengthMeasuringPoint;
		private LayoutControlItem layoutControlItemCorrection;
		private LayoutControlItem layoutControlItemMonitoringB;
		private SimpleSeparator simpleSeparator1;
		private SimpleSeparator simpleSeparator2;
		private LayoutControlItem layoutControlItemMonitoringA;
		private EmptySpaceItem emptySpaceItem2;
		private EmptySpaceItem emptySpaceItem3;
		private ButtonEdit buttonEditMaxSpeedC;
		private ButtonEdit buttonEditResolutionC;
		private CalcEdit calcEditWayTurnC;
		private CalcEdit calcEditStepsTurnC;
		private CheckEdit checkBoxCUsed;
		private LayoutControlItem layoutControlItemCUsed;
		private LayoutControlItem layoutControlItemStepRevolutionC;
		private LayoutControlItem layoutControlItemDistanceRevolutionC;
		private LayoutControlItem layoutControlItemResolutionC;
		private LayoutControlItem layoutControlItemMaxSpeedC;
		private CheckEdit checkBoxMonitoringC;
		private SpinEdit spinEditAxisLengthC;
		private SpinEdit spinEditMoveAfterReferenceC;
		private LayoutControlItem layoutControlItemRelieveC;
		private LayoutControlItem layoutControlItemLengthOfAxesC;
		private LayoutControlItem layoutControlItemMonitoringC;
		private CheckEdit checkEditCRef;
		private LayoutControlItem layoutControlItemReferenceCAxis;
		private SpinEdit spinEditPosC;
		private LayoutControlItem layoutControlItemReferencePositionC;
		private LabelControl labelControlMM4;
		private LayoutControlItem layoutControlItemMM4;
		private ComboBoxEdit comboBoxEditClampingDevicePinNumber;
		private LayoutControlItem layoutControlItemConnectionTypeOfCAxis;
		private EmptySpaceItem emptySpaceItem5;
		private DevExpress.Utils.SvgImageCollection svgImageCollectionLicenseSymbol;


		/// <summary>
		/// The order matters: InitializeComponent must create the editors before anything touches
		/// them. The layout administrator is built and initialised before the licence gating and
		/// auto-select are set up, and the monitoring editors are configured last.
		/// aSMCSettings.SteppingDriver and aSMC5dSettings.LayoutSettings are dereferenced here, so
		/// neither may be null.
		/// </summary>
		public Axis(SMCSettings aSMCSettings , SMC5dSettings aSMC5dSettings , SoftwareVersion aSoftwareVersion , RotateAxis aRotateAxis)
		{
			InitializeComponent();
			mySMCSettings = aSMCSettings;
			mySMC5dSettings = aSMC5dSettings;
			mySoftwareVersion = aSoftwareVersion;
			myRotateAxis = aRotateAxis;
			myFrequence = aSMCSettings.SteppingDriver.Frequence;
			// The string key and the LayoutSettings object identify which saved layout is applied
			// to layoutControl; no owning form is passed.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, (XtraForm)null, "dlgmachineparameters-axiscontrol", aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
			InitSoftwareVersion(aSoftwareVersion);
			// Applies select-all-on-first-click to every control that is currently hosted in the
			// layout control.
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);
			InitMonitoringMinType();
		}


		/// <summary>
		/// Releases the layout administrator and clears the reference. After this call nothing else
		/// in the control may use myLayoutControlAdmin, and calling this method a second time would
		/// dereference null.
		/// </summary>
		public void DisposeLayoutControl()
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
		}


		/// <summary>
		/// The Z minimum editor and its unit label are always enabled. The correction editor
		/// follows the "min is last measuring point" checkbox only as it stands at the moment of
		/// this call.
		/// </summary>
		private void InitMonitoringMinType()
		{
			spinEditMonitoringZMin.Enabled = true;
			labelControlZMinmm.Enabled = true;
			spinEditCorrection.Enabled = checkEditMinIsLastMeasuringPoint.Checked ;
		}


		/// <summary>
		/// Locks axis checkboxes by edition: Lite locks A, B and C; Standard and Concept_Eco lock B
		/// and C; any other edition leaves all three editable. For example, with Standard, A stays
		/// editable while B and C are forced off and refuse changes.
		/// </summary>
		private void InitSoftwareVersion(SoftwareVersion aSoftwareversion)
		{
			if (aSoftwareversion.Version == SoftwareVersion.Vers.Lite )
			{
				// The checkbox is cleared before the cancelling handler is attached, so this
				// assignment itself is not blocked by CheckC_EditValueChanging.
				checkBoxAUsed.Checked = false;
				checkBoxAUsed.Validating += new CancelEventHandler(CheckC_Validating);
				checkBoxAUsed.EditValueChanging += CheckC_EditValueChanging;
				// The first licence symbol from the image collection becomes the error icon, and
				// the localized licensing text becomes the error message shown next to the locked
				// checkbox.
				checkBoxAUsed.ErrorImageOptions.SvgImage = svgImageCollectionLicenseSymbol[0];
				checkBoxAUsed.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
				checkBoxAUsed.ErrorText = aSoftwareversion.GetLicensingText(mySMC5dSettings.LayoutSettings.LayoutCultureName);
			}

			if (aSoftwareversion.Version == SoftwareVersion.Vers.Standard
				|| aSoftwareversion.Version == SoftwareVersion.Vers.Lite
				|| aSoftwareversion.Version == SoftwareVersion.Vers.Concept_Eco)
			{
				// The same pattern as for A: clear first, then attach the handlers. The B and C
				// checkboxes share CheckBC_Validating and CheckBC_EditValueChanging.
				checkBoxBUsed.Checked = false;
				checkBoxBUsed.Validating += new CancelEventHandler(CheckBC_Validating);
				checkBoxBUsed.EditValueChanging += CheckBC_EditValueChanging;
				checkBoxBUsed.ErrorImageOptions.SvgImage = svgImageCollectionLicenseSymbol[0];
				checkBoxBUsed.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
				checkBoxBUsed.ErrorText = aSoftwareversion.GetLicensingText(mySMC5dSettings.LayoutSettings.LayoutCultureName);
				checkBoxCUsed.Checked = false;
				checkBoxCUsed.Validating += new CancelEventHandler(CheckBC_Validating);
				checkBoxCUsed.EditValueChanging += CheckBC_EditValueChanging;
				checkBoxCUsed.ErrorImageOptions.SvgImage = svgImageCollectionLicenseSymbol[0];
				checkBoxCUsed.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
				checkBoxCUsed.ErrorText = aSoftwareversion.GetLicensingText(mySMC5dSettings.LayoutSettings.LayoutCultureName);
			}
		}

		/// <summary>
		/// Attached only to checkBoxAUsed. It refreshes that checkbox's licensing error text in the
		/// current layout culture. It never sets e.Cancel, so focus can still leave the checkbox.
		/// </summary>
		private void CheckC_Validating(object sender, CancelEventArgs e)
		{
			if (mySoftwareVersion.Version != SoftwareVersion.Vers.Full)
			{
				checkBoxAUsed.ErrorText = mySoftwareVersion.GetLicensingText(mySMC5dSettings.LayoutSettings.LayoutCultureName);
			}
		}


		/// <summary>
		/// Cancels every attempted change to checkBoxAUsed unless the edition is Full, which keeps
		/// the A axis unchecked.
		/// </summary>
		private void CheckC_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (mySoftwareVersion.Version != SoftwareVersion.Vers.Full)
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// Shared by the B and C checkboxes. Whichever checkbox raised the event, it refreshes the
		/// licensing text on both of them.
		/// </summary>
		private void CheckBC_Validating(object sender, CancelEventArgs e)
		{
			if (mySoftwareVersion.Version != SoftwareVersion.Vers.Full)
			{
				checkBoxBUsed.ErrorText = mySoftwareVersion.GetLicensingText(mySMC5dSettings.LayoutSettings.LayoutCultureName);
				checkBoxCUsed.ErrorText = mySoftwareVersion.GetLicensingText(mySMC5dSettings.LayoutSettings.LayoutCultureName);
			}
		}


		/// <summary>
		/// Cancels every attempted change to the B or C checkbox unless the edition is Full.
		/// </summary>
		private void CheckBC_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (mySoftwareVersion.Version != SoftwareVersion.Vers.Full)
			{
				e.Cancel = true;
			}
		}




		/// <summary>
		/// The timer is started when the control's handle is first created, before the base class
		/// raises its own creation logic.
		/// </summary>
		protected override void OnCreateControl()
		{
			timer.Start();
			base.OnCreateControl();
		}


		/// <summary>
		/// Only the designer container is disposed here; the layout administrator has to be
		/// released through DisposeLayoutControl.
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
		/// Write-only switch. true shows both the axis compensation checkbox and the import button
		/// in the layout, and false removes both from the layout, so the two items are always shown
		/// or hidden together.
		/// </summary>
		public bool AllowToUse
		{
			set
			{
				if (value)
				{
					layoutControlItemAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					layoutControlItemImportAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					layoutControlItemAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					layoutControlItemImportAxisCompensation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
			}
		}


		public bool Compensation
		{
			get { return checkEditAxisCompensation.Checked; }
			set { checkEditAxisCompensation.Checked = value; }
		}

		/// <summary>
		/// The spin editor stores a decimal. Setting NaN, an infinity or a double outside the
		/// decimal range makes the cast throw OverflowException.
		/// </summary>
		public double Adjust
		{
			get { return (double)spinEditDD.Value; }
			set { spinEditDD.Value = (decimal)value; }
		}


		/// <summary>
		/// The index of the selected entry, or -1 when nothing is selected. Setting an index
		/// outside the list is passed straight to the combo box.
		/// </summary>
		public int AdjustAxis
		{
			get { return comboBoxEditAdjustAxis.SelectedIndex; }
			set { comboBoxEditAdjustAxis.SelectedIndex = value; }
		}

		/// <summary>
		/// The getter truncates through ushort before widening to int, so 12.7 becomes 12. A
		/// negative value or one above 65535 throws OverflowException. A, B and C cast to int
		/// instead and therefore return negative values.
		/// </summary>
		public int MoveAfterReferenceX
		{
			get { return (ushort)spinEditMoveAfterReferenceX.Value; }
			set { spinEditMoveAfterReferenceX.Value = (decimal)value; }
		}

		public int MoveAfterReferenceY
		{
			get { return (ushort)spinEditMoveAfterReferenceY.Value; }
			set { spinEditMoveAfterReferenceY.Value = (decimal)value; }
		}

		public int MoveAfterReferenceZ
		{
			get { return (ushort)spinEditMoveAfterReferenceZ.Value; }
			set { spinEditMoveAfterReferenceZ.Value = (decimal)value; }
		}


		/// <summary>
		/// Unlike X, Y and Z, this casts directly to int, so a negative value such as -3.9 is
		/// returned as -3.
		/// </summary>
		public int MoveAfterReferenceA
		{
			get { return (int)spinEditMoveAfterReferenceA.Value; }
			set { spinEditMoveAfterReferenceA.Value = (decimal)value; }
		}


		public int MoveAfterReferenceB
		{
			get { return (int)spinEditMoveAfterReferenceB.Value; }
			set { spinEditMoveAfterReferenceB.Value = (decimal)value; }
		}


		public int MoveAfterReferenceC
		{
			get { return (int)spinEditMoveAfterReferenceC.Value; }
			set { spinEditMoveAfterReferenceC.Value = (decimal)value; }
		}


		/// <summary>
		/// Each StepsTurn and WayTurn property converts between the editor's decimal and double.
		/// Setting a double that decimal cannot hold throws OverflowException.
		/// </summary>
		public double StepsTurnX
		{
			get { return (double)calcEditStepsTurnX.Value; }
			set {calcEditStepsTurnX.Value = (decimal)value;}
		}


		public double StepsTurnY
		{
			get { return (double)calcEditStepsTurnY.Value; }
			set { calcEditStepsTurnY.Value = (decimal)value; }
		}


		public double StepsTurnZ
		{
			get { return (double)calcEditStepsTurnZ.Value; }
			set { calcEditStepsTurnZ.Value = (decimal)value; }
		}


		public double StepsTurnA
		{
			get { return (double)calcEditStepsTurnA.Value; }
			set { calcEditStepsTurnA.Value = (decimal)value; }
		}


		public double StepsTurnB
		{
			get { return (double)calcEditStepsTurnB.Value; }
			set { calcEditStepsTurnB.Value = (decimal)value; }
		}


		public double StepsTurnC
		{
			get { return (double)calcEditStepsTurnC.Value; }
			set { calcEditStepsTurnC.Value = (decimal)value; }
		}



		public double WayTurnX
		{
			get { return (double)calcEditWayTurnX.Value; }
			set { calcEditWayTurnX.Value = (decimal)value; }
		}


		public double WayTurnY
		{
			get { return (double)calcEditWayTurnY.Value; }
			set { calcEditWayTurnY.Value = (decimal)value; }
		}


		public double WayTurnZ
		{
			get { return (double)calcEditWayTurnZ.Value; }
			set { calcEditWayTurnZ.Value = (decimal)value; }
		}


		public double WayTurnA
		{
			get { return (double)calcEditWayTurnA.Value; }
			set { calcEditWayTurnA.Value = (decimal)value; }
		}


		public double WayTurnB
		{
			get { return (double)calcEditWayTurnB.Value; }
			set { calcEditWayTurnB.Value = (decimal)value; }
		}


		public double WayTurnC
		{
			get { return (double)calcEditWayTurnC.Value; }
			set { calcEditWayTurnC.Value = (decimal)value; }
		}



		/// <summary>
		/// The four reference-point properties map to radio indices 0 to 3: XMinYMin 0, XMinYMax 1,
		/// XMaxYMax 2, XMaxYMin 3. With index -1 all four read false.
		/// </summary>
		public bool XMinYMin
		{
			get
			{
				if (radioGroupReferencePoint.SelectedIndex == 0)
				{
					return true;
				}
				return false;
			}
			// Only a true value selects the option; writing false leaves the current selection
			// unchanged. A caller therefore picks a corner by setting that corner's property to
			// true.
			set
			{
				if (value)
				{
					radioGroupReferencePoint.SelectedIndex = 0;
				}
			}
		}

		public bool XMinYMax
		{
			get
			{
				if (radioGroupReferencePoint.SelectedIndex == 1)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					radioGroupReferencePoint.SelectedIndex = 1;
				}
			}
		}

		public bool XMaxYMax
		{
			get
			{
				if (radioGroupReferencePoint.SelectedIndex == 2)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					radioGroupReferencePoint.SelectedIndex = 2;
				}
			}
		}

		public bool XMaxYMin
		{
			get
			{
				if (radioGroupReferencePoint.SelectedIndex == 3)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					radioGroupReferencePoint.SelectedIndex = 3;
				}
			}
		}






		/// <summary>
		/// The setter writes the checkbox and then passes its resulting Checked state to SetRefA,
		/// so the dependent update uses what the editor actually holds.
		/// </summary>
		public bool RefA
		{
			get { return checkEditARef.Checked; }
			set
			{
				checkEditARef.Checked = value;
				SetRefA(checkEditARef.Checked);
			}
		}

		/// <summary>
		/// The getter unboxes EditValue as decimal, so EditValue must hold a boxed decimal. The
		/// setter always stores one, so a value written here reads back correctly.
		/// </summary>
		public double RefPosA
		{
			get { return (double)(decimal)spinEditPosA.EditValue; }
			set { spinEditPosA.EditValue = (decimal)value; }
		}

		/// <summary>
		/// Same pattern as RefA: the checkbox is written first, and SetRefB then receives the
		/// checkbox's resulting state.
		/// </summary>
		public bool RefB
		{
			get { return checkEditBRef.Checked; }
			set
			{
				checkEditBRef.Checked = value;
				SetRefB(checkEditBRef.Checked);
			}
		}

		/// <summary>
		/// EditValue must hold a boxed decimal here too; null or another boxed type fails during
		/// unboxing.
		/// </summary>
		public double RefPosB
		{
			get { return (double)(decimal)spinEditPosB.EditValue; }
			set { spinEditPosB.EditValue = (decimal)value; }
		}

		/// <summary>
		/// Same pattern as RefA and RefB, with SetRefC receiving the checkbox state after the
		/// write.
		/// </summary>
		public bool RefC
		{
			get { return checkEditCRef.Checked; }
			set
			{
				checkEditCRef.Checked = value;
				SetRefC(checkEditCRef.Checked);
			}
		}

		/// <summary>
		/// The getter unboxes as decimal like RefPosA and RefPosB, and the setter stores a boxed
		/// decimal so that a round trip keeps working.
		/// </summary>
		public double RefPosC
		{
			get { return (double)(decimal)spinEditPosC.EditValue; }
			set { spinEditPosC.EditValue = (decimal)value; }
		}
	}
}
