/*
 * Copies the machine settings held in mySMCSettings onto the Pins object for port A that the
 * caller passes in, one field at a time. Flags and numbers with matching types are assigned
 * directly, input and output pin choices are turned into numbers by InputConverter and
 * OutputConverter and narrowed to Byte, and output inversion flags are worked out by a single
 * OutputDirection instance. Data goes one way only: the settings are read and only the passed Pins
 * object and its Mod0 to Mod5 members are written. The regions run top to bottom in one method, so
 * a field written in more than one region keeps the value from the later one.
 */
using System;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
   public partial class Updater
   {
      #region function

      /// <summary>
      /// Fills the caller's Pins object in place and returns nothing, so the caller keeps the
      /// object and sees every change directly. Passing null fails with a NullReferenceException at
      /// the first assignment, before any field is written. The source of every value is the member
      /// mySMCSettings, which has to be set before this is called. No value is checked or clamped
      /// here; whatever the settings hold is copied into the pin object.
      /// </summary>
      public void UpdateToControl(Pins aPinsPortA)
      {
         #region controlpins_update_motorcurrent
         // Motor current settings come from one settings group: the on flag, the inversion flag
         // and the time value.
         aPinsPortA.MotorCurrentOn = mySMCSettings.MotorCurrent.On;
         aPinsPortA.MotorCurrentInvert = mySMCSettings.MotorCurrent.Invert;
         // The explicit Int32 cast narrows the settings value to the pin field's type. If Time is
         // a floating-point value, the fraction is dropped toward zero, so 2.9 becomes 2.
         aPinsPortA.MotorCurrentTime = (Int32)mySMCSettings.MotorCurrent.Time;
         #endregion

			#region controlpins_update_debouncing
			// The debouncing time is copied as it stands, with no conversion or range check
			// between the settings and the pin object.
			aPinsPortA.DebouncingTime = mySMCSettings.DebouncingTime;
			#endregion

			#region controlpins_update_direct_drive
			// Each of the six axes X, Y, Z, A, B and C reads its own axis settings object. The
			// axis letter in the target field and the source object must match line by line.
			// Adding an axis means adding one line here and one in each of the later per-axis
			// regions.
			aPinsPortA.XDriveDirectionInvert = mySMCSettings.AxisX.DriveDirectionInvert;
         aPinsPortA.YDriveDirectionInvert = mySMCSettings.AxisY.DriveDirectionInvert;
         aPinsPortA.ZDriveDirectionInvert = mySMCSettings.AxisZ.DriveDirectionInvert;
         aPinsPortA.ADriveDirectionInvert = mySMCSettings.AxisA.DriveDirectionInvert;
         aPinsPortA.BDriveDirectionInvert = mySMCSettings.AxisB.DriveDirectionInvert;
         aPinsPortA.CDriveDirectionInvert = mySMCSettings.AxisC.DriveDirectionInvert;
         #endregion

         #region controlpins_update_reference_drive
         // Reference-drive direction inversion is kept apart from the normal drive direction
         // inversion above, so the two can be set on their own for each axis.
         aPinsPortA.XReferenceDriveDirectionInvert = mySMCSettings.AxisX.ReferenceDriveDirectionInvert;
         aPinsPortA.YReferenceDriveDirectionInvert = mySMCSettings.AxisY.ReferenceDriveDirectionInvert;
         aPinsPortA.ZReferenceDriveDirectionInvert = mySMCSettings.AxisZ.ReferenceDriveDirectionInvert;
         aPinsPortA.AReferenceDriveDirectionInvert = mySMCSettings.AxisA.ReferenceDriveDirectionInvert;
         aPinsPortA.BReferenceDriveDirectionInvert = mySMCSettings.AxisB.ReferenceDriveDirectionInvert;
         aPinsPortA.CReferenceDriveDirectionInvert = mySMCSettings.AxisC.ReferenceDriveDirectionInvert;
         #endregion

         #region controlpins_update_reference_switch
         // The reference switch inversion flag for each axis is copied the same way, one line per
         // axis in the same X to C order.
         aPinsPortA.XReferenceSwitchInvert = mySMCSettings.AxisX.ReferenceSwitchInvert;
         aPinsPortA.YReferenceSwitchInvert = mySMCSettings.AxisY.ReferenceSwitchInvert;
         aPinsPortA.ZReferenceSwitchInvert = mySMCSettings.AxisZ.ReferenceSwitchInvert;
         aPinsPortA.AReferenceSwitchInvert = mySMCSettings.AxisA.ReferenceSwitchInvert;
         aPinsPortA.BReferenceSwitchInvert = mySMCSettings.AxisB.ReferenceSwitchInvert;
         aPinsPortA.CReferenceSwitchInvert = mySMCSettings.AxisC.ReferenceSwitchInvert;
         #endregion

         #region controlpins_update_x2y2
         // The X2Y2 inversion flag comes from the DoubleX2Y2 settings group, not from the per-axis
         // settings objects.
         aPinsPortA.X2Y2Invert = mySMCSettings.DoubleX2Y2.X2Y2Invert;
         #endregion

         #region controlpins_update_refseq
         // The reference move sequence and the flag for referencing X and Y together are copied
         // together as the reference sequence settings.
         aPinsPortA.ReferenceMoveSequence = mySMCSettings.RefSeq;
         aPinsPortA.ReferenceXYSimultan = mySMCSettings.ReferenceXYSimultan;
         #endregion

         #region controlpins_update_heightsensor
         // GetInputNumber turns the chosen input setting into a number, and the Byte cast narrows
         // it. Unless the build checks overflow, an integer above 255 wraps instead of failing, so
         // 300 would become 44. The pin number and its inversion flag are written as a pair for
         // the measure-tool and scan-area inputs.
         aPinsPortA.MeasureToolPinNumber = (Byte)InputConverter.GetInputNumber(mySMCSettings.HeightSensor.MeasureToolPin);
         aPinsPortA.MeasureToolPinInvert = mySMCSettings.HeightSensor.MeasureToolPinInvert;
         aPinsPortA.ScanAreaPinNumber = (Byte)InputConverter.GetInputNumber(mySMCSettings.HeightSensor.ScanAreaPin);
         aPinsPortA.ScanAreaInvert = mySMCSettings.HeightSensor.ScanAreaPinInvert;
         #endregion

         #region controlpins_update_measure_z_automatically
         // The automatic Z measurement pin takes the same route as the height sensor pins: the
         // converter gives a number, the Byte cast narrows it, and the inversion flag is copied
         // next to it.
         aPinsPortA.MeasureZAutomaticallyPin = (Byte)InputConverter.GetInputNumber(mySMCSettings.MeasureZForZeroPoint.Pin);
         aPinsPortA.MeasureZAutomaticallyPinInvert = mySMCSettings.MeasureZForZeroPoint.PinInvert;
         #endregion

         #region controlpins_update_measure_z_per_block
         // The per-block Z measurement pin uses the same conversion. Its inversion flag goes into
         // the field named MeasureZAutomaticallyPerBlockPinInvert, so the source and target names
         // differ here.
         aPinsPortA.MeasureZPerBlockPin = (Byte)InputConverter.GetInputNumber(mySMCSettings.MeasureZPerBlockPin.Pin);
         aPinsPortA.MeasureZAutomaticallyPerBlockPinInvert = mySMCSettings.MeasureZPerBlockPin.PinInvert;
         #endregion

         #region controlpins_update_atc
         // Only the on flag of the clamping device is set in this region. Its output pin number is
         // set further down, among the other output pin numbers.
         aPinsPortA.ClampingDeviceOn = mySMCSettings.AutoToolChangeSettings.ClampingDeviceOn;
         #endregion

         #region controlpins_update_referencepins
         if (mySMCSettings.AxisX.Double)
         {
            aPinsPortA.PinNumberX2Y2 = mySMCSettings.AxisX.DoubleRefPin;
         }

         if (mySMCSettings.AxisY.Double)
         {
            aPinsPortA.PinNumberX2Y2 = mySMCSettings.AxisY.DoubleRefPin;
         }

         aPinsPortA.PinNumberX2Y2 = mySMCSettings.AxisX.DoubleRefPin;
         // The reference pin numbers of the six axes are copied as plain values without
         // InputConverter, unlike the height sensor and Z measurement pins above, so they already
         // have the type the pin fields expect.
         aPinsPortA.PinNumberX = mySMCSettings.AxisX.ReferencePinNumber;
         aPinsPortA.PinNumberY = mySMCSettings.AxisY.ReferencePinNumber;
         aPinsPortA.PinNumberZ = mySMCSettings.AxisZ.ReferencePinNumber;
         aPinsPortA.PinNumberA = mySMCSettings.AxisA.ReferencePinNumber;
         aPinsPortA.PinNumberB = mySMCSettings.AxisB.ReferencePinNumber;
         aPinsPortA.PinNumberC = mySMCSettings.AxisC.ReferencePinNumber;
         #endregion

         #region controlpins_update_other_outputs
         // GetOutputNumber turns the chosen spindle, pump and clamping device outputs into
         // numbers, and each is narrowed to Byte with the same wrap above 255 as the input pins.
         aPinsPortA.SpindlePinNumber = (Byte)OutputConverter.GetOutputNumber(mySMCSettings.Spindle);
         aPinsPortA.PumpPinNumber = (Byte)OutputConverter.GetOutputNumber(mySMCSettings.Pump);
         aPinsPortA.ClampingDevice = (Byte)OutputConverter.GetOutputNumber(mySMCSettings.AutoToolChangeSettings.ClampingDevice);
         #endregion

         #region pin_outputs
         // One OutputDirection instance answers every inversion query below. The base outputs and
         // Mod0 pass it the whole settings object. Mod1 to Mod5 pass it just the two inversion
         // collections of the module being filled.
         var d = new OutputDirection();

         // The four base outputs and the motor current output are looked up by their Con2 pin in
         // the whole settings object. Because the motor current line runs after the motor current
         // region, its result is the value MotorCurrentInvert keeps when the method returns.
         aPinsPortA.Output1 = d.IsOutputInvertInSettings(Output.Con2Pin1, mySMCSettings);
         aPinsPortA.Output2 = d.IsOutputInvertInSettings(Output.Con2Pin2, mySMCSettings);
         aPinsPortA.Output3 = d.IsOutputInvertInSettings(Output.Con2Pin3, mySMCSettings);
         aPinsPortA.Output4 = d.IsOutputInvertInSettings(Output.Con2Pin4, mySMCSettings);
         aPinsPortA.MotorCurrentInvert = d.IsOutputInvertInSettings(Output.Con2Pin8MotorCurrent, mySMCSettings);

         // Mod0 maps Con3 pins 5 to 14 onto Output5 to Output14 and Con4 pins 15 to 24 onto
         // Output15 to Output24, so the output number always equals the pin number. Mod0 is read
         // from the whole settings object, like the base outputs, and not from a per-module pair
         // of collections.
         aPinsPortA.Mod0.Output5 = d.IsOutputInvertInSettings(Output.Con3Pin5, mySMCSettings);
         aPinsPortA.Mod0.Output6 = d.IsOutputInvertInSettings(Output.Con3Pin6, mySMCSettings);
         aPinsPortA.Mod0.Output7 = d.IsOutputInvertInSettings(Output.Con3Pin7, mySMCSettings);
         aPinsPortA.Mod0.Output8 = d.IsOutputInvertInSettings(Output.Con3Pin8, mySMCSettings);
         aPinsPortA.Mod0.Output9 = d.IsOutputInvertInSettings(Output.Con3Pin9, mySMCSettings);
         aPinsPortA.Mod0.Output10 = d.IsOutputInvertInSettings(Output.Con3Pin10, mySMCSettings);
         aPinsPortA.Mod0.Output11 = d.IsOutputInvertInSettings(Output.Con3Pin11, mySMCSettings);
         aPinsPortA.Mod0.Output12 = d.IsOutputInvertInSettings(Output.Con3Pin12, mySMCSettings);
         aPinsPortA.Mod0.Output13 = d.IsOutputInvertInSettings(Output.Con3Pin13, mySMCSettings);
         aPinsPortA.Mod0.Output14 = d.IsOutputInvertInSettings(Output.Con3Pin14, mySMCSettings);
         // This is the point where the pins switch from connector Con3 to Con4. The same split at
         // pin 15 is repeated in every module block below.
         aPinsPortA.Mod0.Output15 = d.IsOutputInvertInSettings(Output.Con4Pin15, mySMCSettings);
         aPinsPortA.Mod0.Output16 = d.IsOutputInvertInSettings(Output.Con4Pin16, mySMCSettings);
         aPinsPortA.Mod0.Output17 = d.IsOutputInvertInSettings(Output.Con4Pin17, mySMCSettings);
         aPinsPortA.Mod0.Output18 = d.IsOutputInvertInSettings(Output.Con4Pin18, mySMCSettings);
         aPinsPortA.Mod0.Output19 = d.IsOutputInvertInSettings(Output.Con4Pin19, mySMCSettings);
         aPinsPortA.Mod0.Output20 = d.IsOutputInvertInSettings(Output.Con4Pin20, mySMCSettings);
         aPinsPortA.Mod0.Output21 = d.IsOutputInvertInSettings(Output.Con4Pin21, mySMCSettings);
         aPinsPortA.Mod0.Output22 = d.IsOutputInvertInSettings(Output.Con4Pin22, mySMCSettings);
         aPinsPortA.Mod0.Output23 = d.IsOutputInvertInSettings(Output.Con4Pin23, mySMCSettings);
         aPinsPortA.Mod0.Output24 = d.IsOutputInvertInSettings(Output.Con4Pin24, mySMCSettings);

         // From Mod1 on, each output is looked up in the module's own Con3 and Con4 inversion
         // collections. Both collections are passed on every call, and only the Output value
         // changes between the twenty lines of a block. For example, Mod1.Output16 is answered for
         // Con4Pin16 with OutputsOfMod1Con3 and OutputsOfMod1Con4.
         aPinsPortA.Mod1.Output5 = d.IsOutputModInvertInSettings(Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output6 = d.IsOutputModInvertInSettings(Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output7 = d.IsOutputModInvertInSettings(Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output8 = d.IsOutputModInvertInSettings(Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output9 = d.IsOutputModInvertInSettings(Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output10 = d.IsOutputModInvertInSettings(Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output11 = d.IsOutputModInvertInSettings(Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output12 = d.IsOutputModInvertInSettings(Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output13 = d.IsOutputModInvertInSettings(Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output14 = d.IsOutputModInvertInSettings(Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         // The first Con4 pin of Mod1 still passes the Con3 collection as well, because the method
         // always receives both collections of the module.
         aPinsPortA.Mod1.Output15 = d.IsOutputModInvertInSettings(Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output16 = d.IsOutputModInvertInSettings(Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output17 = d.IsOutputModInvertInSettings(Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output18 = d.IsOutputModInvertInSettings(Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output19 = d.IsOutputModInvertInSettings(Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output20 = d.IsOutputModInvertInSettings(Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output21 = d.IsOutputModInvertInSettings(Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output22 = d.IsOutputModInvertInSettings(Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output23 = d.IsOutputModInvertInSettings(Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
         aPinsPortA.Mod1.Output24 = d.IsOutputModInvertInSettings(Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);

         // Mod2 repeats the twenty pins of Mod1 with OutputsOfMod2Con3 and OutputsOfMod2Con4. The
         // module number in the target and in both source collections must agree on every line of
         // the block.
         aPinsPortA.Mod2.Output5 = d.IsOutputModInvertInSettings(Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output6 = d.IsOutputModInvertInSettings(Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output7 = d.IsOutputModInvertInSettings(Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output8 = d.IsOutputModInvertInSettings(Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output9 = d.IsOutputModInvertInSettings(Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output10 = d.IsOutputModInvertInSettings(Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output11 = d.IsOutputModInvertInSettings(Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output12 = d.IsOutputModInvertInSettings(Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output13 = d.IsOutputModInvertInSettings(Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output14 = d.IsOutputModInvertInSettings(Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         // Con4 pins 15 to 24 of Mod2 follow, mapped to Output15 to Output24 just as in the blocks
         // above.
         aPinsPortA.Mod2.Output15 = d.IsOutputModInvertInSettings(Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output16 = d.IsOutputModInvertInSettings(Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output17 = d.IsOutputModInvertInSettings(Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output18 = d.IsOutputModInvertInSettings(Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output19 = d.IsOutputModInvertInSettings(Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output20 = d.IsOutputModInvertInSettings(Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output21 = d.IsOutputModInvertInSettings(Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output22 = d.IsOutputModInvertInSettings(Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output23 = d.IsOutputModInvertInSettings(Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
         aPinsPortA.Mod2.Output24 = d.IsOutputModInvertInSettings(Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);

         // Mod3 uses OutputsOfMod3Con3 and OutputsOfMod3Con4. For example, Mod3.Output17 comes
         // from Con4Pin17 looked up in the Mod3 pair.
         aPinsPortA.Mod3.Output5 = d.IsOutputModInvertInSettings(Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output6 = d.IsOutputModInvertInSettings(Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output7 = d.IsOutputModInvertInSettings(Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output8 = d.IsOutputModInvertInSettings(Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output9 = d.IsOutputModInvertInSettings(Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output10 = d.IsOutputModInvertInSettings(Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output11 = d.IsOutputModInvertInSettings(Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output12 = d.IsOutputModInvertInSettings(Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output13 = d.IsOutputModInvertInSettings(Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output14 = d.IsOutputModInvertInSettings(Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         // The Con4 half of Mod3 starts here with pin 15, in the same order as the other modules.
         aPinsPortA.Mod3.Output15 = d.IsOutputModInvertInSettings(Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output16 = d.IsOutputModInvertInSettings(Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output17 = d.IsOutputModInvertInSettings(Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output18 = d.IsOutputModInvertInSettings(Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output19 = d.IsOutputModInvertInSettings(Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output20 = d.IsOutputModInvertInSettings(Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output21 = d.IsOutputModInvertInSettings(Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output22 = d.IsOutputModInvertInSettings(Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output23 = d.IsOutputModInvertInSettings(Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
         aPinsPortA.Mod3.Output24 = d.IsOutputModInvertInSettings(Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);

         // Mod4 follows the same twenty-pin pattern with its own pair of collections,
         // OutputsOfMod4Con3 and OutputsOfMod4Con4.
         aPinsPortA.Mod4.Output5 = d.IsOutputModInvertInSettings(Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output6 = d.IsOutputModInvertInSettings(Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output7 = d.IsOutputModInvertInSettings(Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output8 = d.IsOutputModInvertInSettings(Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output9 = d.IsOutputModInvertInSettings(Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output10 = d.IsOutputModInvertInSettings(Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output11 = d.IsOutputModInvertInSettings(Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output12 = d.IsOutputModInvertInSettings(Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output13 = d.IsOutputModInvertInSettings(Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output14 = d.IsOutputModInvertInSettings(Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         // The Con4 pins of Mod4 are mapped to Output15 to Output24 here.
         aPinsPortA.Mod4.Output15 = d.IsOutputModInvertInSettings(Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output16 = d.IsOutputModInvertInSettings(Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output17 = d.IsOutputModInvertInSettings(Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output18 = d.IsOutputModInvertInSettings(Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output19 = d.IsOutputModInvertInSettings(Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output20 = d.IsOutputModInvertInSettings(Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output21 = d.IsOutputModInvertInSettings(Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output22 = d.IsOutputModInvertInSettings(Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output23 = d.IsOutputModInvertInSettings(Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
         aPinsPortA.Mod4.Output24 = d.IsOutputModInvertInSettings(Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);

         // Mod5 is the last block of inversion lookups. In all, six module objects each get twenty
         // outputs, and the base connector gets four outputs plus the motor current output.
         aPinsPortA.Mod5.Output5 = d.IsOutputModInvertInSettings(Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output6 = d.IsOutputModInvertInSettings(Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output7 = d.IsOutputModInvertInSettings(Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output8 = d.IsOutputModInvertInSettings(Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output9 = d.IsOutputModInvertInSettings(Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output10 = d.IsOutputModInvertInSettings(Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output11 = d.IsOutputModInvertInSettings(Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output12 = d.IsOutputModInvertInSettings(Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output13 = d.IsOutputModInvertInSettings(Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output14 = d.IsOutputModInvertInSettings(Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         // The Con4 half of Mod5 ends with pin 24, which is the last field this method writes into
         // the Pins object.
         aPinsPortA.Mod5.Output15 = d.IsOutputModInvertInSettings(Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output16 = d.IsOutputModInvertInSettings(Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output17 = d.IsOutputModInvertInSettings(Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output18 = d.IsOutputModInvertInSettings(Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output19 = d.IsOutputModInvertInSettings(Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output20 = d.IsOutputModInvertInSettings(Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output21 = d.IsOutputModInvertInSettings(Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output22 = d.IsOutputModInvertInSettings(Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output23 = d.IsOutputModInvertInSettings(Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         aPinsPortA.Mod5.Output24 = d.IsOutputModInvertInSettings(Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
         #endregion
      }

      #endregion
   }
}
