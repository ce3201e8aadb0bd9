/*
 * Copies a port-A pin configuration from a Pins object into the settings object held in
 * mySMCSettings, overwriting the matching fields in place. Plain flags and numbers are assigned
 * directly. Pin numbers for sensors and switched outputs go through InputConverter or
 * OutputConverter first. Per-output invert flags are passed, with the settings object, to one
 * local OutputDirection instance: the base connector pins and module 0 through one method, and
 * modules 1 to 5 each through their own. Two init calls then run on the settings after every field
 * has been written.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  public partial class Updater
  {
    /// <summary>
    /// Reads only from aPinsPortA and writes only into mySMCSettings, so the caller must have set
    /// both up before calling. Nothing is returned, and the Pins object is not modified by the code
    /// here.
    /// </summary>
    public void UpdateFromControl(Pins aPinsPortA)
    {
      // A null argument leaves the settings exactly as they were. The two init calls at the end
      // are skipped too, because the method returns before reaching them.
      if (aPinsPortA == null)
        return;
      // The motor-current group is filled field by field from three flat Pins properties. The
      // invert flag read on the next line is read again further down for the Con2Pin8MotorCurrent
      // output, so one source value ends up in two places in the settings.
      this.mySMCSettings.MotorCurrent.On = aPinsPortA.MotorCurrentOn;
      this.mySMCSettings.MotorCurrent.Invert = aPinsPortA.MotorCurrentInvert;
      // Explicit casts convert the Pins values to the setting types, uint here and ushort for the
      // debouncing time. No range check is done in this method, so an out-of-range value is not
      // rejected here.
      this.mySMCSettings.MotorCurrent.Time = (uint) aPinsPortA.MotorCurrentTime;
      this.mySMCSettings.DebouncingTime = (ushort) aPinsPortA.DebouncingTime;
      // Each of the six axes (X, Y, Z, A, B, C) gets its own flag from a matching Pins property.
      // The same six-axis pattern repeats below for the reference drive direction, the reference
      // switch and the reference pin number, so an axis added to one group needs adding to each
      // group.
      this.mySMCSettings.AxisX.DriveDirectionInvert = aPinsPortA.XDriveDirectionInvert;
      this.mySMCSettings.AxisY.DriveDirectionInvert = aPinsPortA.YDriveDirectionInvert;
      this.mySMCSettings.AxisZ.DriveDirectionInvert = aPinsPortA.ZDriveDirectionInvert;
      this.mySMCSettings.AxisA.DriveDirectionInvert = aPinsPortA.ADriveDirectionInvert;
      this.mySMCSettings.AxisB.DriveDirectionInvert = aPinsPortA.BDriveDirectionInvert;
      this.mySMCSettings.AxisC.DriveDirectionInvert = aPinsPortA.CDriveDirectionInvert;
      // Reference drive direction is stored apart from the normal drive direction set just above.
      // An axis can therefore move one way in normal operation and the other way while
      // referencing.
      this.mySMCSettings.AxisX.ReferenceDriveDirectionInvert = aPinsPortA.XReferenceDriveDirectionInvert;
      this.mySMCSettings.AxisY.ReferenceDriveDirectionInvert = aPinsPortA.YReferenceDriveDirectionInvert;
      this.mySMCSettings.AxisZ.ReferenceDriveDirectionInvert = aPinsPortA.ZReferenceDriveDirectionInvert;
      this.mySMCSettings.AxisA.ReferenceDriveDirectionInvert = aPinsPortA.AReferenceDriveDirectionInvert;
      this.mySMCSettings.AxisB.ReferenceDriveDirectionInvert = aPinsPortA.BReferenceDriveDirectionInvert;
      this.mySMCSettings.AxisC.ReferenceDriveDirectionInvert = aPinsPortA.CReferenceDriveDirectionInvert;
      // Reference switch inversion is kept per axis, separate from both direction flags above it.
      this.mySMCSettings.AxisX.ReferenceSwitchInvert = aPinsPortA.XReferenceSwitchInvert;
      this.mySMCSettings.AxisY.ReferenceSwitchInvert = aPinsPortA.YReferenceSwitchInvert;
      this.mySMCSettings.AxisZ.ReferenceSwitchInvert = aPinsPortA.ZReferenceSwitchInvert;
      this.mySMCSettings.AxisA.ReferenceSwitchInvert = aPinsPortA.AReferenceSwitchInvert;
      this.mySMCSettings.AxisB.ReferenceSwitchInvert = aPinsPortA.BReferenceSwitchInvert;
      this.mySMCSettings.AxisC.ReferenceSwitchInvert = aPinsPortA.CReferenceSwitchInvert;
      // The X2Y2 invert flag lives on the DoubleX2Y2 settings group, not on an axis. The X2Y2 pin
      // number itself is written onto both the X and Y axes further down.
      this.mySMCSettings.DoubleX2Y2.X2Y2Invert = aPinsPortA.X2Y2Invert;
      // The reference move sequence is copied as is, with no conversion. The simultaneous X/Y
      // referencing flag on the next line is a separate setting that sits beside it.
      this.mySMCSettings.RefSeq = aPinsPortA.ReferenceMoveSequence;
      this.mySMCSettings.ReferenceXYSimultan = aPinsPortA.ReferenceXYSimultan;
      // Input pin numbers are cast to int and mapped through InputConverter.GetInput before
      // storing. The settings hold the converter's result, not the raw number, while each invert
      // flag is copied straight across.
      this.mySMCSettings.HeightSensor.MeasureToolPin = InputConverter.GetInput((int) aPinsPortA.MeasureToolPinNumber);
      this.mySMCSettings.HeightSensor.MeasureToolPinInvert = aPinsPortA.MeasureToolPinInvert;
      this.mySMCSettings.HeightSensor.ScanAreaPin = InputConverter.GetInput((int) aPinsPortA.ScanAreaPinNumber);
      this.mySMCSettings.HeightSensor.ScanAreaPinInvert = aPinsPortA.ScanAreaInvert;
      // The same number-to-input mapping is applied to the pin for measuring Z at the zero point.
      // The next pair of lines repeats it for the per-block Z measurement pin.
      this.mySMCSettings.MeasureZForZeroPoint.Pin = InputConverter.GetInput((int) aPinsPortA.MeasureZAutomaticallyPin);
      this.mySMCSettings.MeasureZForZeroPoint.PinInvert = aPinsPortA.MeasureZAutomaticallyPinInvert;
      // The per-block pin takes its invert flag from MeasureZAutomaticallyPerBlockPinInvert. That
      // is a different Pins property from the zero-point flag used on the line above.
      this.mySMCSettings.MeasureZPerBlockPin.Pin = InputConverter.GetInput((int) aPinsPortA.MeasureZPerBlockPin);
      this.mySMCSettings.MeasureZPerBlockPin.PinInvert = aPinsPortA.MeasureZAutomaticallyPerBlockPinInvert;
      // Only the on/off flag of the clamping device is set here. Its output pin is mapped later
      // together with the spindle and pump outputs.
      this.mySMCSettings.AutoToolChangeSettings.ClampingDeviceOn = aPinsPortA.ClampingDeviceOn;
      // Axis reference pin numbers are stored raw, without going through InputConverter. This
      // differs from the height-sensor and Z-measure pins above, so code that reads
      // ReferencePinNumber must handle the number itself.
      this.mySMCSettings.AxisX.ReferencePinNumber = aPinsPortA.PinNumberX;
      this.mySMCSettings.AxisY.ReferencePinNumber = aPinsPortA.PinNumberY;
      this.mySMCSettings.AxisZ.ReferencePinNumber = aPinsPortA.PinNumberZ;
      this.mySMCSettings.AxisA.ReferencePinNumber = aPinsPortA.PinNumberA;
      this.mySMCSettings.AxisB.ReferencePinNumber = aPinsPortA.PinNumberB;
      this.mySMCSettings.AxisC.ReferencePinNumber = aPinsPortA.PinNumberC;
      // X and Y both receive PinNumberX2Y2 as their double reference pin. A change to that single
      // Pins value therefore affects both axes at once.
      this.mySMCSettings.AxisX.DoubleRefPin = aPinsPortA.PinNumberX2Y2;
      this.mySMCSettings.AxisY.DoubleRefPin = aPinsPortA.PinNumberX2Y2;
      // Spindle, pump and clamping device each get an output pin number that is cast to int and
      // mapped through OutputConverter.GetOutput. Each Output setting is assigned whole on its
      // line.
      this.mySMCSettings.Spindle = OutputConverter.GetOutput((int) aPinsPortA.SpindlePinNumber);
      this.mySMCSettings.Pump = OutputConverter.GetOutput((int) aPinsPortA.PumpPinNumber);
      this.mySMCSettings.AutoToolChangeSettings.ClampingDevice = OutputConverter.GetOutput((int) aPinsPortA.ClampingDevice);
      // A fresh OutputDirection is created on every call and used for all invert-flag transfers
      // below, each of which is handed the settings object to write into. No instance is kept
      // between calls to this method.
      OutputDirection outputDirection = new OutputDirection();
      // Base connector outputs come first: Con2 pins 1 to 4 take Output1 to Output4, plus the
      // motor-current pin on the fifth call. That makes five calls through
      // SetOutputsInvertToSettings.
      outputDirection.SetOutputsInvertToSettings(Output.Con2Pin1, aPinsPortA.Output1, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con2Pin2, aPinsPortA.Output2, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con2Pin3, aPinsPortA.Output3, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con2Pin4, aPinsPortA.Output4, this.mySMCSettings);
      // The motor-current output is fed aPinsPortA.MotorCurrentInvert, the same property already
      // copied into MotorCurrent.Invert. Both places are filled from one Pins value in the same
      // call.
      outputDirection.SetOutputsInvertToSettings(Output.Con2Pin8MotorCurrent, aPinsPortA.MotorCurrentInvert, this.mySMCSettings);
      // Module 0 uses the same SetOutputsInvertToSettings method as the base connector outputs. It
      // covers 20 pins: Con3 pins 5 to 14 and Con4 pins 15 to 24, each paired with the OutputN of
      // the same number. The Output enum values are shared with every other module, so the module
      // is told apart only by the method called.
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod0.Output5, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod0.Output6, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod0.Output7, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod0.Output8, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod0.Output9, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod0.Output10, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod0.Output11, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod0.Output12, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod0.Output13, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod0.Output14, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod0.Output15, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod0.Output16, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod0.Output17, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod0.Output18, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod0.Output19, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod0.Output20, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod0.Output21, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod0.Output22, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod0.Output23, this.mySMCSettings);
      outputDirection.SetOutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod0.Output24, this.mySMCSettings);
      // Module 1 repeats the 20-pin Con3/Con4 layout of module 0 but calls
      // SetMod1OutputsInvertToSettings. Passing the same Output value through a different method
      // is what keeps each module's invert flags separate in the settings.
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod1.Output5, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod1.Output6, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod1.Output7, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod1.Output8, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod1.Output9, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod1.Output10, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod1.Output11, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod1.Output12, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod1.Output13, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod1.Output14, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod1.Output15, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod1.Output16, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod1.Output17, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod1.Output18, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod1.Output19, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod1.Output20, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod1.Output21, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod1.Output22, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod1.Output23, this.mySMCSettings);
      outputDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod1.Output24, this.mySMCSettings);
      // Module 2 follows the same 20-pin layout, routed through SetMod2OutputsInvertToSettings
      // with aPinsPortA.Mod2 as the source.
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod2.Output5, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod2.Output6, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod2.Output7, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod2.Output8, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod2.Output9, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod2.Output10, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod2.Output11, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod2.Output12, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod2.Output13, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod2.Output14, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod2.Output15, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod2.Output16, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod2.Output17, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod2.Output18, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod2.Output19, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod2.Output20, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod2.Output21, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod2.Output22, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod2.Output23, this.mySMCSettings);
      outputDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod2.Output24, this.mySMCSettings);
      // Module 3 uses the same 20 Con3/Con4 pins, routed through SetMod3OutputsInvertToSettings
      // with aPinsPortA.Mod3 as the source.
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod3.Output5, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod3.Output6, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod3.Output7, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod3.Output8, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod3.Output9, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod3.Output10, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod3.Output11, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod3.Output12, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod3.Output13, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod3.Output14, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod3.Output15, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod3.Output16, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod3.Output17, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod3.Output18, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod3.Output19, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod3.Output20, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod3.Output21, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod3.Output22, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod3.Output23, this.mySMCSettings);
      outputDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod3.Output24, this.mySMCSettings);
      // Module 4 uses the same 20 Con3/Con4 pins, routed through SetMod4OutputsInvertToSettings
      // with aPinsPortA.Mod4 as the source.
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod4.Output5, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod4.Output6, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod4.Output7, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod4.Output8, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod4.Output9, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod4.Output10, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod4.Output11, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod4.Output12, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod4.Output13, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod4.Output14, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod4.Output15, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod4.Output16, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod4.Output17, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod4.Output18, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod4.Output19, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod4.Output20, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod4.Output21, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod4.Output22, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod4.Output23, this.mySMCSettings);
      outputDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod4.Output24, this.mySMCSettings);
      // Module 5 is the last block. Its 20 pins go through SetMod5OutputsInvertToSettings with
      // aPinsPortA.Mod5 as the source, for a total of 5 + 6 × 20 = 125 invert transfers in this
      // method.
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod5.Output5, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod5.Output6, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod5.Output7, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod5.Output8, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod5.Output9, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod5.Output10, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod5.Output11, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod5.Output12, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod5.Output13, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod5.Output14, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod5.Output15, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod5.Output16, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod5.Output17, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod5.Output18, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod5.Output19, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod5.Output20, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod5.Output21, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod5.Output22, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod5.Output23, this.mySMCSettings);
      outputDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod5.Output24, this.mySMCSettings);
      // Both init calls run last, after every field above has been assigned. If they read those
      // fields, they see the values from this update; moving them earlier would let them work on
      // partly updated settings.
      this.mySMCSettings.SetToInitStruct();
      // The reference init call follows the general init call, and both come after the reference
      // pins, flags and sequence set above.
      this.mySMCSettings.SetToInitReferenceStruct();
    }
  }
}
