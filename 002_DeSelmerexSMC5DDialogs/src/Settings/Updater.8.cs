/*
 * Copies machine settings between the SMC5D settings model and the settings dialog's controls,
 * with one UpdateToControl/UpdateFromControl pair per control type; the auto tool-change security
 * section has only the reading direction here. UpdateToControl fills a control from the settings
 * and has no null guard, so it needs a live control. UpdateFromControl writes the control's values
 * back and returns without changes when the control is null. Height sensor, vacuum, laser and auto
 * tool-change use the field mySMCSettings, while swivel arm and aggregate use the SMC5dSettings
 * argument, so the two only stay in step when the caller passes the object held in mySMCSettings.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	public partial class Updater
	{
		/// <summary>
		/// The target is the instance field mySMCSettings.AutoToolChangeSettings, not the
		/// aSMC5dSettings argument.
		/// </summary>
		public void UpdateFromControl(AutotoolSecurity aAutotoolSecurity, SMC5dSettings aSMC5dSettings)
		{
			// A null control leaves every auto tool-change setting as it was.
			if (aAutotoolSecurity == null) return;

			this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOn = aAutotoolSecurity.SpindleCheckOn;
			this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOff = aAutotoolSecurity.SpindleCheckOff;
			this.mySMCSettings.AutoToolChangeSettings.AllowMeasuringOutside = aAutotoolSecurity.AllowMeasuringOutside;
			// Relay inputs are stored in the form InputConverter.GetInput returns, not as the
			// control's raw value; the spindle-stopped input below goes through the same
			// conversion.
			this.mySMCSettings.AutoToolChangeSettings.RelaySpindelCheck = InputConverter.GetInput(aAutotoolSecurity.RelaySpindle);
			this.mySMCSettings.AutoToolChangeSettings.RelaySpindelCheckInvert = aAutotoolSecurity.RelaySpindleInvert;
			// The explicit int cast drops any fractional part, e.g. a delay of 2.7 is stored as 2.
			this.mySMCSettings.AutoToolChangeSettings.ClampingDeviceCheckDelay = (int)aAutotoolSecurity.RelaySpindelCheckDelay;
			AutoToolSettings.MoveAfter lMoveAfter;
			lMoveAfter = new AutoToolSettings.MoveAfter();
			// The changer X/Y pair fills MoveAfterAutoToolUp, while the tool-measure pair below
			// fills MoveAfterScanUP.
			lMoveAfter.X = aAutotoolSecurity.XFromToChanger;
			lMoveAfter.Y = aAutotoolSecurity.YFromToChanger;
			this.mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp = lMoveAfter;
			// Re-creating lMoveAfter before filling the second pair keeps the changer values apart
			// from the tool-measure values if MoveAfter is a reference type.
			lMoveAfter = new AutoToolSettings.MoveAfter();
			lMoveAfter.X = aAutotoolSecurity.XFromToToolMeasure;
			lMoveAfter.Y = aAutotoolSecurity.YFromToToolMeasure;
			this.mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP = lMoveAfter;
			this.mySMCSettings.AutoToolChangeSettings.MoveXYAfterEnd = aAutotoolSecurity.MoveXYAfterEnd;
			this.mySMCSettings.AutoToolChangeSettings.MoveXAfterEnd = aAutotoolSecurity.MoveXAfterEnd;
			this.mySMCSettings.AutoToolChangeSettings.MoveYAfterEnd = aAutotoolSecurity.MoveYAfterEnd;
			this.mySMCSettings.AutoToolChangeSettings.ZeroMoveAtTheEndOfProcess = aAutotoolSecurity.ZeroMoveAtTheEndOfProcess;
			this.mySMCSettings.AutoToolChangeSettings.CheckToolExcluded = aAutotoolSecurity.CheckToolExcluded;
			this.mySMCSettings.AutoToolChangeSettings.MinZ = aAutotoolSecurity.MinZ;
			// Narrowed to short, so only -32768 to 32767 can be stored, and any fraction is
			// dropped as well.
			this.mySMCSettings.AutoToolChangeSettings.SpindleWaitTime = (short)aAutotoolSecurity.WaitingForSpindelStopp;
			this.mySMCSettings.AutoToolChangeSettings.MoveToFirstTool = aAutotoolSecurity.MoveToFirstTool;
			this.mySMCSettings.AutoToolChangeSettings.CheckSpindleStopped = aAutotoolSecurity.CheckSpindleStoppedOn;
			this.mySMCSettings.AutoToolChangeSettings.SpindleStoppedInput = InputConverter.GetInput(aAutotoolSecurity.SpindleStoppedInput);
			this.mySMCSettings.AutoToolChangeSettings.SpindleStoppedInvert = aAutotoolSecurity.SpindleStoppedInvert;
		}
		
		public void UpdateToControl(HightSensor aHeightSensor)
		{
			// Each value is cast to decimal for the control, and UpdateFromControl casts it back
			// to double, so 12.5 makes the round trip unchanged.
			aHeightSensor.ScanOffsetX = (decimal)this.mySMCSettings.HeightSensor.SensorOffsetX;
			aHeightSensor.ScanOffsetY = (decimal)this.mySMCSettings.HeightSensor.SensorOffsetY;
			aHeightSensor.ScanOffsetZ = (decimal)this.mySMCSettings.HeightSensor.SensorOffsetZ;
			aHeightSensor.Diameter = (decimal)this.mySMCSettings.HeightSensor.Diameter;
            // The maximum offsets appear on the control as X2 and Y2, and UpdateFromControl maps
            // them back in the same pairing.
            aHeightSensor.X2 = (decimal)this.mySMCSettings.HeightSensor.SensorOffsetXmax;
            aHeightSensor.Y2 = (decimal)this.mySMCSettings.HeightSensor.SensorOffsetYmax;
		}

		public void UpdateFromControl(HightSensor aHeightSensor)
		{
			if (aHeightSensor == null) return;
			
			this.mySMCSettings.HeightSensor.SensorOffsetX = (double)aHeightSensor.ScanOffsetX;
			this.mySMCSettings.HeightSensor.SensorOffsetY = (double)aHeightSensor.ScanOffsetY;
			this.mySMCSettings.HeightSensor.SensorOffsetZ = (double)aHeightSensor.ScanOffsetZ;
			this.mySMCSettings.HeightSensor.Diameter = (double)aHeightSensor.Diameter;
			this.mySMCSettings.HeightSensor.SensorOffsetXmax = (double)aHeightSensor.X2;
			this.mySMCSettings.HeightSensor.SensorOffsetYmax = (double)aHeightSensor.Y2;
		}

		/// <summary>
		/// Reads from aSMC5dSettings rather than mySMCSettings, so this pair works on whatever
		/// settings object the caller supplies.
		/// </summary>
		public void UpdateToControl(SwivelArm aSwivelArm, SMC5dSettings aSMC5dSettings)
		{	
			aSwivelArm.SwivelOn = aSMC5dSettings.SwivelArmSettings.On;
			aSwivelArm.OutputSwivelArm = aSMC5dSettings.SwivelArmSettings.OutputSwivelArm;
			// ZSaveheight is shown as the control's ZPosition.
			aSwivelArm.ZPosition = (decimal)aSMC5dSettings.SwivelArmSettings.ZSaveheight;
			aSwivelArm.WaitTimeSwivelArmDownUp = aSMC5dSettings.SwivelArmSettings.WaitTimeSwivelArmDownUp;
			aSwivelArm.SwivelArmInput = aSMC5dSettings.SwivelArmSettings.SwivelArmInput;
			aSwivelArm.SwivelArmInvert = aSMC5dSettings.SwivelArmSettings.SwivelArmInputInvert;
			aSwivelArm.CheckInputSwivelArmOn = aSMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn;
			aSwivelArm.SwivelArmInput2 = aSMC5dSettings.SwivelArmSettings.SwivelArmInput2;
			aSwivelArm.SwivelArmInvert2 = aSMC5dSettings.SwivelArmSettings.SwivelArmInput2Invert;
			aSwivelArm.CheckInput2SwivelArmOn = aSMC5dSettings.SwivelArmSettings.CheckInput2SwivelArmOn;
			// The third input drops the SwivelArm prefix on the control side, and
			// CheckInput3SwivelArmOn maps to Input3On.
			aSwivelArm.Input3 = aSMC5dSettings.SwivelArmSettings.SwivelArmInput3;
			aSwivelArm.Input3Invert = aSMC5dSettings.SwivelArmSettings.SwivelArmInput3Invert;
			aSwivelArm.Input3On = aSMC5dSettings.SwivelArmSettings.CheckInput3SwivelArmOn;
			aSwivelArm.Message = aSMC5dSettings.SwivelArmSettings.Message;
			aSwivelArm.MaterialScan = aSMC5dSettings.SwivelArmSettings.ForMaterialScanUse;	
			aSwivelArm.ZeroPointMeasure = aSMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse;
		}

		public void UpdateFromControl(SwivelArm aSwivelArm, SMC5dSettings aSMC5dSettings)
		{
			// A null control leaves the swivel arm settings in aSMC5dSettings unchanged.
			if (aSwivelArm == null) return;
			
			aSMC5dSettings.SwivelArmSettings.On = aSwivelArm.SwivelOn;
			aSMC5dSettings.SwivelArmSettings.OutputSwivelArm = aSwivelArm.OutputSwivelArm;
			aSMC5dSettings.SwivelArmSettings.ZSaveheight = (double)aSwivelArm.ZPosition;
			aSMC5dSettings.SwivelArmSettings.WaitTimeSwivelArmDownUp = aSwivelArm.WaitTimeSwivelArmDownUp;
			aSMC5dSettings.SwivelArmSettings.SwivelArmInput = aSwivelArm.SwivelArmInput;
			aSMC5dSettings.SwivelArmSettings.SwivelArmInputInvert = aSwivelArm.SwivelArmInvert;
			aSMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn = aSwivelArm.CheckInputSwivelArmOn;
			aSMC5dSettings.SwivelArmSettings.SwivelArmInput2 = aSwivelArm.SwivelArmInput2;
			aSMC5dSettings.SwivelArmSettings.SwivelArmInput2Invert = aSwivelArm.SwivelArmInvert2;
			aSMC5dSettings.SwivelArmSettings.CheckInput2SwivelArmOn = aSwivelArm.CheckInput2SwivelArmOn;
			aSMC5dSettings.SwivelArmSettings.SwivelArmInput3 = aSwivelArm.Input3;
			aSMC5dSettings.SwivelArmSettings.SwivelArmInput3Invert = aSwivelArm.Input3Invert;
			aSMC5dSettings.SwivelArmSettings.CheckInput3SwivelArmOn = aSwivelArm.Input3On;
			aSMC5dSettings.SwivelArmSettings.Message = aSwivelArm.Message;
			aSMC5dSettings.SwivelArmSettings.ForMaterialScanUse = aSwivelArm.MaterialScan;
			aSMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse = aSwivelArm.ZeroPointMeasure;
		}

		public void UpdateToControl(Vacuum aVacuum)
		{
			aVacuum.On = this.mySMCSettings.Vacuum.On;
			aVacuum.InvertOutputs = this.mySMCSettings.Vacuum.Invert;
			// Maps the vacuum type to the control's index 0 to 3. UpdateFromControl uses the same
			// numbering, so Permanently goes out as 2 and comes back as Permanently. An enum value
			// outside the four cases leaves aVacuum.Type as it was.
			switch (this.mySMCSettings.Vacuum.VType)
			{
				case VacuumSettings.VacuumType.Variable: aVacuum.Type = 0; break;
				case VacuumSettings.VacuumType.IfInArea: aVacuum.Type = 1; break;
				case VacuumSettings.VacuumType.Permanently: aVacuum.Type = 2; break;
				case VacuumSettings.VacuumType.PermanentlyIfInArea: aVacuum.Type = 3; break;
			}
			aVacuum.Module = this.mySMCSettings.Vacuum.Mod;
			// Areas are handed over after all scalar fields have been set.
			aVacuum.SetAreas(this.mySMCSettings.Vacuum.VacuumArea);
		}
		
		public void UpdateFromControl(Vacuum aVacuum)
		{
			if (aVacuum == null) return;
			
			this.mySMCSettings.Vacuum.On = aVacuum.On;
			this.mySMCSettings.Vacuum.Invert = aVacuum.InvertOutputs;
			this.mySMCSettings.Vacuum.Mod = aVacuum.Module;
			// An index other than 0 to 3 keeps the previous VType instead of failing, e.g. a Type
			// of -1 leaves the stored type unchanged.
			switch (aVacuum.Type)
			{
				case 0: this.mySMCSettings.Vacuum.VType = VacuumSettings.VacuumType.Variable; break;
				case 1: this.mySMCSettings.Vacuum.VType = VacuumSettings.VacuumType.IfInArea; break;
				case 2: this.mySMCSettings.Vacuum.VType = VacuumSettings.VacuumType.Permanently; break;
				case 3: this.mySMCSettings.Vacuum.VType = VacuumSettings.VacuumType.PermanentlyIfInArea; break;
			}
			// The stored area list is replaced as a whole by what GetAreas returns.
			this.mySMCSettings.Vacuum.VacuumArea = aVacuum.GetAreas();
		}	

		/// <summary>
		/// Writes into aSMC5dSettings.Agregat, not mySMCSettings.
		/// </summary>
		public void UpdateFromControl(Agregat aAgregat, SMC5dSettings aSMC5dSettings)
		{
			if (aAgregat == null) return;
			
			aSMC5dSettings.Agregat.On = aAgregat.AgregatOn;
			aSMC5dSettings.Agregat.AgregatAsSlave = aAgregat.AgregatAsSlave;
			aSMC5dSettings.Agregat.SlaveController = aAgregat.SlaveController;
			aSMC5dSettings.Agregat.Mod = aAgregat.AgregatModule;
			// Pin numbers from the control are turned into output values by
			// OutputConverter.GetOutput, and UpdateToControl turns them back with GetOutputNumber.
			aSMC5dSettings.Agregat.SpindleOutput = OutputConverter.GetOutput(aAgregat.AgregatSpindlePinNumber);
			// The int casts drop any fraction of the run times, e.g. 1.5 is stored as 1.
			aSMC5dSettings.Agregat.SpindleStartRunTime = (int)aAgregat.AgregatSpindleRunStartTime;
			aSMC5dSettings.Agregat.SpindleStopRunTime = (int)aAgregat.AgregatSpindleRunStopTime;
			aSMC5dSettings.Agregat.AgregatOutput = OutputConverter.GetOutput(aAgregat.AgregatOutput);
			aSMC5dSettings.Agregat.AgregatRunTime = (int)aAgregat.AgregatRunTime;
			aSMC5dSettings.Agregat.ZupMoveUp = aAgregat.ZupMoveUp;
			
			// The stored tool list is replaced as a whole by what GetAgregatTools returns.
			aSMC5dSettings.Agregat.AgregatTools = aAgregat.GetAgregatTools();
		}

		public void UpdateToControl(Agregat aAgregat, SMC5dSettings aSMC5dSettings)
		{
			aAgregat.AgregatOn = aSMC5dSettings.Agregat.On;
			aAgregat.AgregatAsSlave = aSMC5dSettings.Agregat.AgregatAsSlave;
			aAgregat.SlaveController = aSMC5dSettings.Agregat.SlaveController;
			aAgregat.AgregatModule = aSMC5dSettings.Agregat.Mod;
			// GetOutputNumber turns the stored outputs back into the pin numbers the control
			// shows.
			aAgregat.AgregatSpindlePinNumber = OutputConverter.GetOutputNumber(aSMC5dSettings.Agregat.SpindleOutput); 
			aAgregat.AgregatSpindleRunStartTime = (decimal)aSMC5dSettings.Agregat.SpindleStartRunTime;
			aAgregat.AgregatSpindleRunStopTime = (decimal)aSMC5dSettings.Agregat.SpindleStopRunTime;
			aAgregat.AgregatOutput = OutputConverter.GetOutputNumber(aSMC5dSettings.Agregat.AgregatOutput);
			aAgregat.AgregatRunTime = (decimal)aSMC5dSettings.Agregat.AgregatRunTime;
			aAgregat.ZupMoveUp = aSMC5dSettings.Agregat.ZupMoveUp;
			
			// Tools are set last, after all scalar fields.
			aAgregat.SetAgregatTools(aSMC5dSettings.Agregat.AgregatTools);
		}

		public void UpdateToControl(LaserRegulator aLaserRegulator)
		{
			// The laser regulator carries only the On flag, which comes from
			// mySMCSettings.LaserOn.
			aLaserRegulator.On = this.mySMCSettings.LaserOn;
		}

		public void UpdateFromControl(LaserRegulator aLaserRegulator)
		{
			if (aLaserRegulator == null) return;
			
			this.mySMCSettings.LaserOn = aLaserRegulator.On;
		}
	}
}
