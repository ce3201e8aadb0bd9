/*
 * Builds the Speeds panel of the machine settings dialog, which shows, limits and exposes the
 * speed, reference, start/stop, measuring and acceleration values of the milling controller. The
 * constructor wires the panel to a shared SMCSettings object and a layout admin, then shows or
 * hides the A/B/C axis editors depending on the software version. Before the panel is first shown,
 * SetMaxSpeed caps each speed editor from the axis resolutions and the stepping driver frequency
 * held in those settings. All other members are thin properties that convert between the editors'
 * decimal values and the double, decimal, byte or sbyte types used by callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Layout;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	public partial class Speeds : XtraUserControl
	{
		private IContainer components;
		/// <summary>
		/// Settings shared with the caller; SetMaxSpeed reads axis resolutions and the stepping
		/// driver frequency from it, so it must be set in the constructor before OnCreateControl
		/// runs.
		/// </summary>
		private SMCSettings          mySettings;
		private LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// Maps the mill step changer combo box index to its level: index 0 is -10, index 9 is -1,
		/// index 10 is 1, index 19 is 10. Zero is not in the list, so the combo items must follow
		/// this same order.
		/// </summary>
		private readonly List<sbyte> _changerLevels = new List<sbyte>() { -10,-9,-8,-7,-6,-5,-4,-3,-2,-1,1,2,3,4,5,6,7,8,9,10 };

		// Initialisierungsroutinen
		
		public AxisRelatedAccelerationSpeed AxisRelatedAccelerationSpeed { get; set; } = new AxisRelatedAccelerationSpeed();

		/// <summary>
		/// InitializeComponent has to come first because every later step uses the designer-created
		/// controls, including layoutControl and the two track bars.
		/// </summary>
		public Speeds(SMCSettings aSettings, SMC5dSettings aSMC5dSettings, SoftwareVersion aSoftwareversion)
		{
			InitializeComponent();

			mySettings = aSettings;
			// The layout admin is keyed by the string "dlgmachineparameters-speedscontrol" inside
			// the layout settings, so that this panel's layout is kept apart from other panels.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(this.layoutControl, null, "dlgmachineparameters-speedscontrol", aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
			
			mySettings.SetToInitStruct();
			mySettings.SetToInitReferenceStruct();
			InitSoftwareVersion(aSoftwareversion);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);
			this.CreateNewLabelCollection(this.trackBarControlMill);
			this.CreateNewLabelCollection(this.trackBarControlReference);
		}

		/// <summary>
		/// Disposes the layout admin and clears the field; a second call would dereference null, so
		/// call it only once, and only after the constructor has finished.
		/// </summary>
		public void DisposeLayoutControl()
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
		}

		#region Software init

		/// <summary>
		/// Only the A axis column can become visible here. Concept_Eco skips the hiding block and
		/// leaves B and C as set in the designer; Standard hides A, B and C, then shows A again.
		/// Every other version keeps all three hidden.
		/// </summary>
		private void InitSoftwareVersion(SoftwareVersion aSoftwareversion)
		{
			if (aSoftwareversion.Version != SoftwareVersion.Vers.Concept_Eco)
			{
				// für alle außer den Billigheimer einmal diese Optionen Settings verbiegen
				spinEditMaximalSpeedA.Visible = false;
				labelMaximalSpeedAMMSec.Visible = false;
				spinEditMaximalSpeedB.Visible = false;
				labelMaximalSpeedBMMSec.Visible = false;
				spinEditMaximalSpeedC.Visible = false;
				labelMaximalSpeedCMMSec.Visible = false;

				spinEditReferenceSpeedA.Visible = false;
				labelReferenceSpeedAMMSec.Visible = false;
				spinEditReferenceSpeedB.Visible = false;
				labelReferenceSpeedBMMSec.Visible = false;
				spinEditReferenceSpeedC.Visible = false;
				labelReferenceSpeedCMMSec.Visible = false;

				spinEditStartStopSpeedA.Visible = false;
				labelStartStopSpeedAMMSec.Visible = false;
				spinEditStartStopSpeedB.Visible = false;
				labelStartStopSpeedBMMSec.Visible = false;
				spinEditStartStopSpeedC.Visible = false;
				labelStartStopSpeedCMMSec.Visible = false;
			}

			if (aSoftwareversion.Version == SoftwareVersion.Vers.Concept_Eco ||
				aSoftwareversion.Version == SoftwareVersion.Vers.Standard)
			{
				// dann einmal verbiegungen für die
				spinEditMaximalSpeedA.Visible = true;
				labelMaximalSpeedAMMSec.Visible = true;
				spinEditReferenceSpeedA.Visible = true;
				labelReferenceSpeedAMMSec.Visible = true;
				spinEditStartStopSpeedA.Visible = true;
				labelStartStopSpeedAMMSec.Visible = true;
			}
		}

		#endregion

		#region MaxSpeed

		/// <summary>
		/// Each editor's MaxValue comes from SpeedArea.GetMaxSpeed for its axis, that axis's
		/// resolution and the stepping driver frequency. Changing the resolutions or frequency only
		/// takes effect after this runs again.
		/// </summary>
		public void SetMaxSpeed(double aResolutionX, double aResolutionY, double aResolutionZ, double aResolutionA, double aResolutionB)
		{
			// Ermittle die Werte der einzelnen Achsen
			spinEditSpeedXY.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, aResolutionX,  mySettings.SteppingDriver.Frequence);
			spinEditMaximalSpeedZ.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, aResolutionZ,  mySettings.SteppingDriver.Frequence);
			spinEditMaximalSpeedA.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, aResolutionA,  mySettings.SteppingDriver.Frequence);
			spinEditMaximalSpeedB.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, aResolutionB, mySettings.SteppingDriver.Frequence);
			spinEditMaximalSpeedC.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.C, aResolutionB, mySettings.SteppingDriver.Frequence);

			// nimm SpeedXY immer den minimalen Wert der beiden Achsen
			spinEditReferenceSpeedXY.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, aResolutionX,  mySettings.SteppingDriver.Frequence);
			if (spinEditReferenceSpeedXY.Properties.MaxValue > (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Y, aResolutionY,  mySettings.SteppingDriver.Frequence))
			{
				spinEditReferenceSpeedXY.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Y, aResolutionY,  mySettings.SteppingDriver.Frequence);
			}

			spinEditReferenceSpeedZ.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, aResolutionZ,  mySettings.SteppingDriver.Frequence);
			spinEditReferenceSpeedA.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, aResolutionA,  mySettings.SteppingDriver.Frequence);
			spinEditReferenceSpeedB.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, aResolutionB,  mySettings.SteppingDriver.Frequence);
			spinEditReferenceSpeedC.Properties.MaxValue = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.C, aResolutionB,  mySettings.SteppingDriver.Frequence);
		}

		public void SetMaxSpeed()
		{
			SetMaxSpeed(mySettings.GetXAxisResolution(), mySettings.GetYAxisResolution(), mySettings.GetZAxisResolution(), mySettings.GetAAxisResolution(), mySettings.GetBAxisResolution());
		}

		/// <summary>
		/// Limits are applied before the base call, so the editors are already capped when the
		/// control first appears.
		/// </summary>
		protected override void OnCreateControl()
		{
			SetMaxSpeed();
			base.OnCreateControl();
		}
		#endregion

		#region MeasuringSpeed

		/// <summary>
		/// Each setter casts the double to decimal, which throws OverflowException for NaN,
		/// infinity or values outside decimal range.
		/// </summary>
		public double ZheightForZeroPointMeasureSpeed { get => (double)calcEditZheightForZeroPointMeasureSpeed.Value; set => calcEditZheightForZeroPointMeasureSpeed.Value = (decimal)value; }
		public double MeasurementSpeed { get => (double)calcEditMeasurementSpeed.Value; set => calcEditMeasurementSpeed.Value = (decimal)((Decimal)value); }
		public double MeasuringSpeedScanner { get => (double)calcEditMeasuringSpeedScanner.Value; set => calcEditMeasuringSpeedScanner.Value = (decimal)((Decimal)value); }

		#endregion

		#region Speed

		/// <summary>
		/// The getter unboxes EditValue as Decimal, which only works while the editor holds a boxed
		/// decimal, as the setter stores. Each change of this value refreshes the acceleration
		/// distance info through UpdateAccelerationWayInfo.
		/// </summary>
		public double MaximalSpeedXY { get => (double)(Decimal)this.spinEditSpeedXY.EditValue; set => this.spinEditSpeedXY.EditValue = (Decimal)value; }
		private void spinEditSpeedXY_EditValueChanged(object sender, EventArgs e) => UpdateAccelerationWayInfo();

		public double MaximalSpeedZ { get => (double)(Decimal)this.spinEditMaximalSpeedZ.EditValue; set => this.spinEditMaximalSpeedZ.EditValue = (Decimal)value; }
		private void spinEditMaximalSpeedZ_EditValueChanged(object sender, EventArgs e) => UpdateAccelerationWayInfo();

		public double MaximalSpeedA { get => (double)(Decimal)this.spinEditMaximalSpeedA.EditValue; set => this.spinEditMaximalSpeedA.EditValue = (Decimal)value; }
		public double MaximalSpeedB { get => (double)(Decimal)this.spinEditMaximalSpeedB.EditValue; set => this.spinEditMaximalSpeedB.EditValue = (Decimal)value; }
		public double MaximalSpeedC { get => (double)(Decimal)this.spinEditMaximalSpeedC.EditValue; set => this.spinEditMaximalSpeedC.EditValue = (Decimal)value; }

		public double ReferenceSpeedXY { get => (double)(Decimal)this.spinEditReferenceSpeedXY.EditValue; set => this.spinEditReferenceSpeedXY.EditValue = (Decimal)value; }
		public double ReferenceSpeedZ { get => (double)(Decimal)this.spinEditReferenceSpeedZ.EditValue; set => this.spinEditReferenceSpeedZ.EditValue = (Decimal)value; }
		public double ReferenceSpeedA { get => (double)(Decimal)this.spinEditReferenceSpeedA.EditValue; set => this.spinEditReferenceSpeedA.EditValue = (Decimal)value; }
		public double ReferenceSpeedB { get => (double)(Decimal)this.spinEditReferenceSpeedB.EditValue; set => this.spinEditReferenceSpeedB.EditValue = (Decimal)value; }
		public double ReferenceSpeedC { get => (double)(Decimal)this.spinEditReferenceSpeedC.EditValue; set => this.spinEditReferenceSpeedC.EditValue = (Decimal)value; }

		public decimal StartStopSpeedX { get => this.spinEditStartStopSpeedX.Value; set => this.spinEditStartStopSpeedX.Value = value; }
		public decimal StartStopSpeedY { get => this.spinEditStartStopSpeedY.Value; set => this.spinEditStartStopSpeedY.Value = value; }
		public decimal StartStopSpeedZ { get => this.spinEditStartStopSpeedZ.Value; set => this.spinEditStartStopSpeedZ.Value = value; }
		public decimal StartStopSpeedA { get => this.spinEditStartStopSpeedA.Value; set => this.spinEditStartStopSpeedA.Value = value; }
		public decimal StartStopSpeedB { get => this.spinEditStartStopSpeedB.Value; set => this.spinEditStartStopSpeedB.Value = value; }
		public decimal StartStopSpeedC { get => this.spinEditStartStopSpeedC.Value; set => this.spinEditStartStopSpeedC.Value = value; }

		/// <summary>
		/// Setting the value also enables or disables the axis selection layout item to match, and
		/// reloads the mill track bar from the axis-related acceleration state.
		/// </summary>
		public bool AxisRelatedAcceleration
		{
			get { return this.checkEditAxisRelatedAcceleration.Checked; }
			set
			{
				this.checkEditAxisRelatedAcceleration.Checked = value;
				this.layoutControlItemAxisRelatedAcceleration.Enabled = this.checkEditAxisRelatedAcceleration.Checked;
				this.trackBarControlMill.Value = this.AxisRelatedAccelerationSpeed.GetKwant_rampy();
			}
		}

		/// <summary>
		/// When checked, the radio group index is cast directly to Axis_Index, so radio items must
		/// follow that enum's order. When unchecked, the radio group goes back to index 0. In both
		/// cases the mill track bar is refreshed afterwards.
		/// </summary>
		private void checkEditAxisRelatedAcceleration_CheckedChanged(object sender, EventArgs e)
		{
			this.layoutControlItemAxisRelatedAcceleration.Enabled = this.checkEditAxisRelatedAcceleration.Checked;
			if (this.checkEditAxisRelatedAcceleration.Checked)
			{
				this.AxisRelatedAccelerationSpeed.SelectAxes((AxisRelatedAccelerationSpeed.Axis_Index)this.radioGroupAxisRelatedAcceleration.SelectedIndex);
			}
			else
			{
				this.radioGroupAxisRelatedAcceleration.SelectedIndex = 0;
			}
			this.trackBarControlMill.Value = this.AxisRelatedAccelerationSpeed.GetKwant_rampy();
		}

		private void radioGroupAxisRelatedAcceleration_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.AxisRelatedAccelerationSpeed.SelectAxes((AxisRelatedAccelerationSpeed.Axis_Index)this.radioGroupAxisRelatedAcceleration.SelectedIndex);
			this.trackBarControlMill.Value = this.AxisRelatedAccelerationSpeed.GetKwant_rampy();
		}

		public decimal SpeedAFactor { get => (decimal)(Decimal)this.spinEditCurveSpeed.EditValue; set => this.spinEditCurveSpeed.EditValue = value; }

		/// <summary>
		/// RefKwant_rampy and ReferenceAcceleration read and write the same reference track bar, so
		/// setting one changes the other.
		/// </summary>
		public int RefKwant_rampy { get => this.trackBarControlReference.Value; set => this.trackBarControlReference.Value = value; }
		public bool ConstantWorkingSpeed { get => this.checkEditConstantSpeed.Checked; set => this.checkEditConstantSpeed.Checked = value; }
		public int ReferenceAcceleration { get => this.trackBarControlReference.Value; set => this.trackBarControlReference.Value = value; }
		public bool ReduceJerking { get => this.checkEditReduceJerking.Checked; set => this.checkEditReduceJerking.Checked = value; }

		public sbyte ChangerLevel
		{
			get
			{
				// If nothing is selected, or the index falls outside the 20 levels, the getter
				// returns 2.
				var level = this.comboBoxEditMillStepChanger.SelectedIndex;
				if (level >= 0 && level < this._changerLevels.Count)
				{
					return this._changerLevels[level];
				}
				return (sbyte)2;
			}
			set
			{
				// A value of 0 selects index 2, which is level -8. Any value missing from the list
				// gives IndexOf -1, and that -1 is written as the selected index unchanged.
				if (value == 0)
				{
					this.comboBoxEditMillStepChanger.SelectedIndex = (int)2;
				}
				else
				{
					var ixlevel = this._changerLevels.IndexOf(value);
					this.comboBoxEditMillStepChanger.SelectedIndex = ixlevel;
				}
			}
		}

		/// <summary>
		/// A slope of 0 is stored as 1, so the editor never holds zero through this setter; nonzero
		/// bytes are stored as given.
		/// </summary>
		public byte Slope { get => (byte)(decimal)this.spinEditCurve.EditValue;
			set
			{
				if (value == 0)
				{
					this.spinEditCurve.EditValue = (byte)1;
				}
				else
				{
					this.spinEditCurve.EditValue = value;
				}
			}
		}

		/// <summary>
		/// Same rule as Slope: 0 becomes 1, any other byte is kept.
		/// </summary>
		public byte PauseSlope { get => (byte)(decimal)this.spinEditPauseSlope.EditValue;
			set
			{
				if (value == 0)
				{
					this.spinEditPauseSlope.EditValue = (byte)1;
				}
				else
				{
					this.spinEditPauseSlope.EditValue = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// The designer container is released only on explicit disposal; the layout admin is not
		/// released here and must be freed with DisposeLayoutControl.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
