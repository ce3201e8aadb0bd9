/*
 * Copies machine configuration between the shared settings object mySMCSettings and the dialog's
 * control models: each UpdateFromControl overload reads a control into the settings, and each
 * UpdateToControl overload writes settings into a control. The port-A pin overload copies motor
 * current, debounce, per-axis direction and reference options and pin numbers. It then pushes
 * every output's invert flag, for the base outputs and the module banks Mod0 to Mod5, through one
 * OutputDirection helper, and finally rebuilds the settings' init structures. The hood-security
 * pair moves a single delay value in both directions. The speeds overload fills a Speeds control
 * with axis speeds, ramp increments and acceleration options.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Updater
    {
        /// <summary>
        /// Reads the port-A pin configuration from the control into mySMCSettings. A null control
        /// returns at once, so the settings stay untouched and neither SetToInitStruct nor
        /// SetToInitReferenceStruct runs.
        /// </summary>
        public void UpdateFromControl(PinsSlave aPinsPortA)
        {
            if (aPinsPortA == null)
            {
                return;
            }

            // Motor current switching: the on flag, the invert flag and the time. The time and the
            // debounce value are narrowed by explicit casts to the uint and ushort types the
            // settings store.
            mySMCSettings.MotorCurrent.On = aPinsPortA.MotorCurrentOn;
            mySMCSettings.MotorCurrent.Invert = aPinsPortA.MotorCurrentInvert;
            mySMCSettings.MotorCurrent.Time = (uint)aPinsPortA.MotorCurrentTime;
            mySMCSettings.DebouncingTime = (ushort)aPinsPortA.DebouncingTime;
            // Drive direction
            mySMCSettings.AxisX.DriveDirectionInvert = aPinsPortA.XDriveDirectionInvert;
            mySMCSettings.AxisY.DriveDirectionInvert = aPinsPortA.YDriveDirectionInvert;
            mySMCSettings.AxisZ.DriveDirectionInvert = aPinsPortA.ZDriveDirectionInvert;
            mySMCSettings.AxisA.DriveDirectionInvert = aPinsPortA.ADriveDirectionInvert;
            mySMCSettings.AxisB.DriveDirectionInvert = aPinsPortA.BDriveDirectionInvert;
            // Reference drive direction
            mySMCSettings.AxisX.ReferenceDriveDirectionInvert = aPinsPortA.XReferenceDriveDirectionInvert;
            mySMCSettings.AxisY.ReferenceDriveDirectionInvert = aPinsPortA.YReferenceDriveDirectionInvert;
            mySMCSettings.AxisZ.ReferenceDriveDirectionInvert = aPinsPortA.ZReferenceDriveDirectionInvert;
            mySMCSettings.AxisA.ReferenceDriveDirectionInvert = aPinsPortA.AReferenceDriveDirectionInvert;
            mySMCSettings.AxisB.ReferenceDriveDirectionInvert = aPinsPortA.BReferenceDriveDirectionInvert;
            // Reference switch
            mySMCSettings.AxisX.ReferenceSwitchInvert = aPinsPortA.XReferenceSwitchInvert;
            mySMCSettings.AxisY.ReferenceSwitchInvert = aPinsPortA.YReferenceSwitchInvert;
            mySMCSettings.AxisZ.ReferenceSwitchInvert = aPinsPortA.ZReferenceSwitchInvert;
            mySMCSettings.AxisA.ReferenceSwitchInvert = aPinsPortA.AReferenceSwitchInvert;
            mySMCSettings.AxisB.ReferenceSwitchInvert = aPinsPortA.BReferenceSwitchInvert;
            // DoubleRefPin Invert
            mySMCSettings.DoubleX2Y2.X2Y2Invert = aPinsPortA.X2Y2Invert;
            // Reference move sequence
            mySMCSettings.RefSeq = aPinsPortA.ReferenceMoveSequence;
            mySMCSettings.ReferenceXYSimultan = aPinsPortA.ReferenceXYSimultan;

            // Each axis gets the number of the pin its reference switch is wired to, taken from
            // the matching PinNumber property.
            mySMCSettings.AxisX.ReferencePinNumber = aPinsPortA.PinNumberX;
            mySMCSettings.AxisY.ReferencePinNumber = aPinsPortA.PinNumberY;
            mySMCSettings.AxisZ.ReferencePinNumber = aPinsPortA.PinNumberZ;
            mySMCSettings.AxisA.ReferencePinNumber = aPinsPortA.PinNumberA;
            mySMCSettings.AxisB.ReferencePinNumber = aPinsPortA.PinNumberB;
            // The same PinNumberX2Y2 value goes into DoubleRefPin on both X and Y, so the two axes
            // always share one double-reference pin after this call.
            mySMCSettings.AxisX.DoubleRefPin = aPinsPortA.PinNumberX2Y2;
            mySMCSettings.AxisY.DoubleRefPin = aPinsPortA.PinNumberX2Y2;

            // One helper instance serves every call below. Each call writes one output's invert
            // flag into mySMCSettings, which is passed in explicitly.
            var outDirection = new OutputDirection();

            // Base board outputs on connector 2, pins 1 to 4, take their flags from Output1 to
            // Output4 in order.
            outDirection.SetOutputsInvertToSettings(Output.Con2Pin1, aPinsPortA.Output1, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con2Pin2, aPinsPortA.Output2, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con2Pin3, aPinsPortA.Output3, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con2Pin4, aPinsPortA.Output4, mySMCSettings);
            // The motor-current output takes the same MotorCurrentInvert flag already copied into
            // MotorCurrent.Invert above, so both places hold the same value.
            outDirection.SetOutputsInvertToSettings(Output.Con2Pin8MotorCurrent, aPinsPortA.MotorCurrentInvert, mySMCSettings);

            // Module 0 goes through the same SetOutputsInvertToSettings method as the base
            // outputs. Its 20 outputs are connector 3 pins 5 to 14 and connector 4 pins 15 to 24,
            // and each pin number equals the OutputN index it reads.
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod0.Output5, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod0.Output6, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod0.Output7, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod0.Output8, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod0.Output9, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod0.Output10, mySMCSettings);


            // Remaining connector 3 pins of module 0, pins 11 to 14, still matched pin number to
            // OutputN index.
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod0.Output11, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod0.Output12, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod0.Output13, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod0.Output14, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod0.Output15, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod0.Output16, mySMCSettings);

            // Connector 4 pins 17 to 24 of module 0. With the calls above, all 20 module-0 outputs
            // are now written.
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod0.Output17, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod0.Output18, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod0.Output19, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod0.Output20, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod0.Output21, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod0.Output22, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod0.Output23, mySMCSettings);
            outDirection.SetOutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod0.Output24, mySMCSettings);



            // Module 1 reuses the same Output enum values as module 0. The enum value picks the
            // pin and the method name picks the module bank, so Output.Con3Pin5 with Mod1.Output5
            // sets module 1's pin-5 flag and leaves module 0's flag alone.
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod1.Output5, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod1.Output6, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod1.Output7, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod1.Output8, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod1.Output9, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod1.Output10, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod1.Output11, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod1.Output12, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod1.Output13, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod1.Output14, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod1.Output15, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod1.Output16, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod1.Output17, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod1.Output18, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod1.Output19, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod1.Output20, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod1.Output21, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod1.Output22, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod1.Output23, mySMCSettings);
            outDirection.SetMod1OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod1.Output24, mySMCSettings);



            // Module 2 follows the same pattern through SetMod2OutputsInvertToSettings: the same
            // 20 pins, read from Mod2.Output5 to Mod2.Output24.
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod2.Output5, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod2.Output6, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod2.Output7, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod2.Output8, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod2.Output9, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod2.Output10, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod2.Output11, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod2.Output12, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod2.Output13, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod2.Output14, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod2.Output15, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod2.Output16, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod2.Output17, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod2.Output18, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod2.Output19, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod2.Output20, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod2.Output21, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod2.Output22, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod2.Output23, mySMCSettings);
            outDirection.SetMod2OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod2.Output24, mySMCSettings);



            // Module 3 follows the same pattern through SetMod3OutputsInvertToSettings, reading
            // Mod3.Output5 to Mod3.Output24.
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod3.Output5, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod3.Output6, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod3.Output7, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod3.Output8, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod3.Output9, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod3.Output10, mySMCSettings);


            // Connector 3 pins 11 to 14 of module 3, continuing the same pin-to-index pairing.
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod3.Output11, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod3.Output12, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod3.Output13, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod3.Output14, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod3.Output15, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod3.Output16, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod3.Output17, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod3.Output18, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod3.Output19, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod3.Output20, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod3.Output21, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod3.Output22, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod3.Output23, mySMCSettings);
            outDirection.SetMod3OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod3.Output24, mySMCSettings);



            // Module 4 follows the same pattern through SetMod4OutputsInvertToSettings, reading
            // Mod4.Output5 to Mod4.Output24.
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod4.Output5, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod4.Output6, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod4.Output7, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod4.Output8, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod4.Output9, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod4.Output10, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod4.Output11, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod4.Output12, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod4.Output13, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod4.Output14, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod4.Output15, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod4.Output16, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod4.Output17, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod4.Output18, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod4.Output19, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod4.Output20, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod4.Output21, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod4.Output22, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod4.Output23, mySMCSettings);
            outDirection.SetMod4OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod4.Output24, mySMCSettings);



            // Module 5 is the last bank and follows the same pattern through
            // SetMod5OutputsInvertToSettings, reading Mod5.Output5 to Mod5.Output24.
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Mod5.Output5, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Mod5.Output6, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Mod5.Output7, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Mod5.Output8, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Mod5.Output9, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Mod5.Output10, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Mod5.Output11, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Mod5.Output12, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Mod5.Output13, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Mod5.Output14, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Mod5.Output15, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Mod5.Output16, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Mod5.Output17, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Mod5.Output18, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Mod5.Output19, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Mod5.Output20, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Mod5.Output21, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Mod5.Output22, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Mod5.Output23, mySMCSettings);
            outDirection.SetMod5OutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Mod5.Output24, mySMCSettings);

            // These two calls come after every assignment above, so anything they build from
            // mySMCSettings sees the values just read from the control. Moving them earlier would
            // leave those structures built from the old values.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();
        }

        /// <summary>
        /// Writes the hood input delay from the settings into the security control, narrowed to
        /// byte by an explicit cast. There is no null check here, unlike the matching read
        /// overload, so a null control throws NullReferenceException.
        /// </summary>
        public void UpdateToControl(PinsSecurity aPinsSecurity)
        {
            aPinsSecurity.HoodRequestCount = (byte)mySMCSettings.HoodControl.InputDelay;
        }

        /// <summary>
        /// Reverse of the overload above. It reads HoodRequestCount back into
        /// HoodControl.InputDelay, and a null control leaves the settings unchanged. A value that
        /// fits in a byte survives the round trip unchanged.
        /// </summary>
        public void UpdateFromControl(PinsSecurity aPinsSecurity)
        {
            if (aPinsSecurity != null)
            {
                mySMCSettings.HoodControl.InputDelay = (int)aPinsSecurity.HoodRequestCount;
            }
        }

        /// <summary>
        /// Fills a Speeds control from the settings. The control is not checked for null, so
        /// passing null throws NullReferenceException on the first assignment.
        /// </summary>
        public void UpdateToControl(Speeds aSpeeds)
        {
            // Maximum and reference speeds for XY are taken from AxisX alone; AxisY's MaximumSpeed
            // and ReferenceSpeed are not read here. Z, A, B and C each use their own axis.
            aSpeeds.MaximalSpeedXY = mySMCSettings.AxisX.MaximumSpeed;
            aSpeeds.MaximalSpeedZ = mySMCSettings.AxisZ.MaximumSpeed;
            aSpeeds.MaximalSpeedA = mySMCSettings.AxisA.MaximumSpeed;
            aSpeeds.MaximalSpeedB = mySMCSettings.AxisB.MaximumSpeed;
            aSpeeds.MaximalSpeedC = mySMCSettings.AxisC.MaximumSpeed;
            aSpeeds.ReferenceSpeedXY = mySMCSettings.AxisX.ReferenceSpeed;
            aSpeeds.ReferenceSpeedZ = mySMCSettings.AxisZ.ReferenceSpeed;
            aSpeeds.ReferenceSpeedA = mySMCSettings.AxisA.ReferenceSpeed;
            aSpeeds.ReferenceSpeedB = mySMCSettings.AxisB.ReferenceSpeed;
            aSpeeds.ReferenceSpeedC = mySMCSettings.AxisC.ReferenceSpeed;
            // A single reference acceleration value applies to all axes. Ramp increments, by
            // contrast, are set per axis further down.
            aSpeeds.ReferenceAcceleration = mySMCSettings.ReferenceAcceleration;
            // Start-stop speeds, unlike the maximum and reference speeds, are set for each axis
            // separately, Y included. Each value is converted to decimal by an explicit cast to
            // fit the control's property.
            aSpeeds.StartStopSpeedX = (decimal)mySMCSettings.AxisX.StartStopSpeed;
            aSpeeds.StartStopSpeedY = (decimal)mySMCSettings.AxisY.StartStopSpeed;
            aSpeeds.StartStopSpeedZ = (decimal)mySMCSettings.AxisZ.StartStopSpeed;
            aSpeeds.StartStopSpeedA = (decimal)mySMCSettings.AxisA.StartStopSpeed;
            aSpeeds.StartStopSpeedB = (decimal)mySMCSettings.AxisB.StartStopSpeed;
            aSpeeds.StartStopSpeedC = (decimal)mySMCSettings.AxisC.StartStopSpeed;
            // Global motion values copied as they are: the constant working speed, the slope and
            // the slope used for pauses.
            aSpeeds.ConstantWorkingSpeed = mySMCSettings.ConstantWorkingSpeed;
            aSpeeds.Slope = mySMCSettings.Slope;
            aSpeeds.PauseSlope = mySMCSettings.PauseSlope;
            // Three measuring speeds come from different parts of the settings: the Z scan speed
            // for zero-point measurement from MeasureZForZeroPoint, and the tool and scanner
            // measuring speeds from top-level fields.
            aSpeeds.ZheightForZeroPointMeasureSpeed = mySMCSettings.MeasureZForZeroPoint.AutomaticallyZScanSpeed;
            aSpeeds.MeasurementSpeed = mySMCSettings.MeasureToolSpeed;
            aSpeeds.MeasuringSpeedScanner = mySMCSettings.MeasureScanSpeed;
            // Every ramp increment, the global one and one for each axis X to C, is divided by
            // C_SpeedFactor before display. The control therefore shows the stored increment
            // scaled down by that constant, and each axis value is scaled the same way.
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampy = mySMCSettings.SpeedIncrement / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyX = mySMCSettings.SpeedIncrementX / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyY = mySMCSettings.SpeedIncrementY / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyZ = mySMCSettings.SpeedIncrementZ / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyA = mySMCSettings.SpeedIncrementA / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyB = mySMCSettings.SpeedIncrementB / C_SpeedFactor;
            aSpeeds.AxisRelatedAccelerationSpeed.Kwant_rampyC = mySMCSettings.SpeedIncrementC / C_SpeedFactor;
            // The switch deciding whether the per-axis ramp values apply is copied alongside them,
            // along with the A-axis speed factor.
            aSpeeds.AxisRelatedAcceleration = mySMCSettings.AxisRelatedAccelerationOnOff;
            aSpeeds.SpeedAFactor = mySMCSettings.ASpeedFactor;
            // The reference ramp increment uses the same division by C_SpeedFactor as the other
            // ramp increments, so it appears on the same scale.
            aSpeeds.RefKwant_rampy = mySMCSettings.RefSpeedIncrement / C_SpeedFactor;
            // Jerk reduction and the speed changer level are the last fields written; the control
            // is not otherwise reset, so any Speeds property not assigned here keeps its previous
            // value.
            aSpeeds.ReduceJerking = mySMCSettings.ReduceJerking;
            aSpeeds.ChangerLevel = mySMCSettings.SpeedChangerLevel;
        }
    }
}
