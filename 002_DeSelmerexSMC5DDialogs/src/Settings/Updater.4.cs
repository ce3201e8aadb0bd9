/*
 * Copies the controller configuration held in the Updater's mySMCSettings field onto a PinsSlave
 * object, so that the pin object reflects the current settings. The method reads the settings and
 * writes properties of its argument in place. It returns nothing and keeps no state of its own.
 * Plain values are copied directly: motor current, debouncing time, per-axis direction and switch
 * flags, and reference pin numbers. Each output's inversion flag is instead computed by an
 * OutputDirection helper. The base outputs and module Mod0 are looked up against the whole
 * settings object, while modules Mod1 to Mod5 are looked up against that module's own connector 3
 * and connector 4 collections.
 */
using System;
using De.Selmerex.SMC5D.Core;


namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Updater
    {

		/// <summary>
		/// Overwrites the named properties of aPinsPortA with values from mySMCSettings, strictly
		/// in the order written, so wherever a property is assigned twice the later value is what
		/// remains. A null aPinsPortA, or a null mySMCSettings, fails with a NullReferenceException
		/// at the first assignment, before anything is written. Properties of the pin object that
		/// are not named here keep the values they had, so the call refreshes an existing object
		/// rather than rebuilding it.
		/// </summary>
		public void UpdateToControl(PinsSlave aPinsPortA)
		{
			// Motor current group: On and Invert are copied as they stand. MotorCurrentInvert is
			// assigned a second time further down from the output inversion lookup, and that later
			// result is the value the object ends up holding.
			aPinsPortA.MotorCurrentOn = mySMCSettings.MotorCurrent.On;
			aPinsPortA.MotorCurrentInvert = mySMCSettings.MotorCurrent.Invert;
			// Time goes through an explicit int conversion. If Time holds a floating value, the
			// conversion drops the fraction toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
			aPinsPortA.MotorCurrentTime = (int)mySMCSettings.MotorCurrent.Time;
			aPinsPortA.DebouncingTime = mySMCSettings.DebouncingTime;
			// Drive direction flags, one per axis X, Y, Z, A and B. Each axis object in the
			// settings feeds the property carrying its letter, so adding an axis means adding a
			// line here and in the two groups that follow.
			aPinsPortA.XDriveDirectionInvert = mySMCSettings.AxisX.DriveDirectionInvert;
			aPinsPortA.YDriveDirectionInvert = mySMCSettings.AxisY.DriveDirectionInvert;
			aPinsPortA.ZDriveDirectionInvert = mySMCSettings.AxisZ.DriveDirectionInvert;
			aPinsPortA.ADriveDirectionInvert = mySMCSettings.AxisA.DriveDirectionInvert;
			aPinsPortA.BDriveDirectionInvert = mySMCSettings.AxisB.DriveDirectionInvert;
			// Reference drive direction flags are separate settings from the drive direction flags
			// above, so either one can be inverted without the other. They are copied one to one
			// for the same five axes.
			aPinsPortA.XReferenceDriveDirectionInvert = mySMCSettings.AxisX.ReferenceDriveDirectionInvert;
			aPinsPortA.YReferenceDriveDirectionInvert = mySMCSettings.AxisY.ReferenceDriveDirectionInvert;
			aPinsPortA.ZReferenceDriveDirectionInvert = mySMCSettings.AxisZ.ReferenceDriveDirectionInvert;
			aPinsPortA.AReferenceDriveDirectionInvert = mySMCSettings.AxisA.ReferenceDriveDirectionInvert;
			aPinsPortA.BReferenceDriveDirectionInvert = mySMCSettings.AxisB.ReferenceDriveDirectionInvert;
			// Reference switch inversion flags for the five axes, copied one to one with no
			// conversion.
			aPinsPortA.XReferenceSwitchInvert = mySMCSettings.AxisX.ReferenceSwitchInvert;
			aPinsPortA.YReferenceSwitchInvert = mySMCSettings.AxisY.ReferenceSwitchInvert;
			aPinsPortA.ZReferenceSwitchInvert = mySMCSettings.AxisZ.ReferenceSwitchInvert;
			aPinsPortA.AReferenceSwitchInvert = mySMCSettings.AxisA.ReferenceSwitchInvert;
			aPinsPortA.BReferenceSwitchInvert = mySMCSettings.AxisB.ReferenceSwitchInvert;
			// The inversion flag for the X2Y2 pair comes from the DoubleX2Y2 group, not from
			// either axis object.
			aPinsPortA.X2Y2Invert = mySMCSettings.DoubleX2Y2.X2Y2Invert;
			// RefSeq is stored under the name ReferenceMoveSequence. Both this value and
			// ReferenceXYSimultan are copied without any checking here.
			aPinsPortA.ReferenceMoveSequence = mySMCSettings.RefSeq;
			aPinsPortA.ReferenceXYSimultan = mySMCSettings.ReferenceXYSimultan;
			// These three tests decide PinNumberX2Y2 together, and whichever runs last wins. Case
			// X double and Y not: the first and third both write X's DoubleRefPin, so the result
			// is X's pin. Case Y double, whatever X is: the second writes Y's pin and the third is
			// skipped, so the result is Y's pin. Case neither double: only the third runs, so the
			// result is X's pin. The final value therefore depends on AxisY.Double alone: Y's pin
			// when it is true, otherwise X's.
			if (mySMCSettings.AxisX.Double) { aPinsPortA.PinNumberX2Y2 = mySMCSettings.AxisX.DoubleRefPin; }
			if (mySMCSettings.AxisY.Double) { aPinsPortA.PinNumberX2Y2 = mySMCSettings.AxisY.DoubleRefPin; }
			// This test runs whenever Y is not doubled, including when X is not doubled either.
			// Because either this assignment or the one before it always runs, PinNumberX2Y2 is
			// always written and never left at its previous value.
			if (!mySMCSettings.AxisY.Double) { aPinsPortA.PinNumberX2Y2 = mySMCSettings.AxisX.DoubleRefPin; }
			// Reference pin numbers for the five axes are separate properties from PinNumberX2Y2,
			// so the choice made just above does not touch them.
			aPinsPortA.PinNumberX = mySMCSettings.AxisX.ReferencePinNumber;
			aPinsPortA.PinNumberY = mySMCSettings.AxisY.ReferencePinNumber;
			aPinsPortA.PinNumberZ = mySMCSettings.AxisZ.ReferencePinNumber;
			aPinsPortA.PinNumberA = mySMCSettings.AxisA.ReferencePinNumber;
			aPinsPortA.PinNumberB = mySMCSettings.AxisB.ReferencePinNumber;


			// One OutputDirection instance serves every inversion lookup below. It is created anew
			// on each call of this method.
			OutputDirection myOut = new OutputDirection();


			// Base outputs 1 to 4 on connector 2 are looked up against the whole settings object,
			// which is passed in explicitly. Each call's return value goes straight into the
			// matching Output property.
			aPinsPortA.Output1 = myOut.IsOutputInvertInSettings((Basics.Output.Con2Pin1), mySMCSettings);
			aPinsPortA.Output2 = myOut.IsOutputInvertInSettings((Basics.Output.Con2Pin2), mySMCSettings);
			aPinsPortA.Output3 = myOut.IsOutputInvertInSettings((Basics.Output.Con2Pin3), mySMCSettings);  
			aPinsPortA.Output4 = myOut.IsOutputInvertInSettings((Basics.Output.Con2Pin4), mySMCSettings);
			// The motor current output, connector 2 pin 8, is looked up the same way and assigned
			// to MotorCurrentInvert. This replaces the value copied from MotorCurrent.Invert near
			// the top, so after the call the property holds this lookup result.
			aPinsPortA.MotorCurrentInvert = myOut.IsOutputInvertInSettings((Basics.Output.Con2Pin8MotorCurrent), mySMCSettings);

			// Mod0 outputs 5 to 24 use the same settings-wide lookup as the base outputs, not the
			// per-module collections used for Mod1 to Mod5. Outputs 5 to 14 name connector 3 pins
			// and outputs 15 to 24 name connector 4 pins, and each output number matches its pin
			// number.
			aPinsPortA.Mod0.Output5 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin5, mySMCSettings);
			aPinsPortA.Mod0.Output6 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin6, mySMCSettings);
			aPinsPortA.Mod0.Output7 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin7, mySMCSettings);
			aPinsPortA.Mod0.Output8 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin8, mySMCSettings);
			aPinsPortA.Mod0.Output9 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin9, mySMCSettings);
			aPinsPortA.Mod0.Output10 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin10, mySMCSettings);

			aPinsPortA.Mod0.Output11 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin11, mySMCSettings);
			aPinsPortA.Mod0.Output12 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin12, mySMCSettings);
			aPinsPortA.Mod0.Output13 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin13, mySMCSettings);
			aPinsPortA.Mod0.Output14 = myOut.IsOutputInvertInSettings(Basics.Output.Con3Pin14, mySMCSettings);
			// The connector changes here: Output15 is the first Mod0 output mapped to a connector
			// 4 pin, and every later output in this module stays on connector 4.
			aPinsPortA.Mod0.Output15 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin15, mySMCSettings);
			aPinsPortA.Mod0.Output16 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin16, mySMCSettings);

			aPinsPortA.Mod0.Output17 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin17, mySMCSettings);
			aPinsPortA.Mod0.Output18 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin18, mySMCSettings);
			aPinsPortA.Mod0.Output19 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin19, mySMCSettings);
			aPinsPortA.Mod0.Output20 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin20, mySMCSettings);
			aPinsPortA.Mod0.Output21 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin21, mySMCSettings);
			aPinsPortA.Mod0.Output22 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin22, mySMCSettings);

			// The last two outputs of Mod0, which writes twenty outputs in all, numbered 5 to 24.
			aPinsPortA.Mod0.Output23 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin23, mySMCSettings);
			aPinsPortA.Mod0.Output24 = myOut.IsOutputInvertInSettings(Basics.Output.Con4Pin24, mySMCSettings);




			// From Mod1 onward, IsOutputModInvertInSettings is called with the output pin plus
			// that module's connector 3 and connector 4 collections from OutputsInvert. Both
			// collections go into every call, even though each pin names only one connector.
			// Picking the right collection is left to the lookup, based on the pin value given.
			aPinsPortA.Mod1.Output5 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output6 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output7 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output8 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output9 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output10 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);

			aPinsPortA.Mod1.Output11 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output12 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output13 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output14 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			// Output15 again switches to a connector 4 pin while both Mod1 collections are still
			// passed. Within a module, only the first argument changes from one assignment to the
			// next.
			aPinsPortA.Mod1.Output15 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output16 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);

			aPinsPortA.Mod1.Output17 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output18 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output19 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output20 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output21 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			aPinsPortA.Mod1.Output22 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);

			aPinsPortA.Mod1.Output23 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);
			// End of the Mod1 block. Each block that follows repeats these twenty assignments with
			// the module number replaced in the target and in both collection names.
			aPinsPortA.Mod1.Output24 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod1Con3, mySMCSettings.OutputsInvert.OutputsOfMod1Con4);







			// Mod2 block: the target is Mod2 and the collections are OutputsOfMod2Con3 and
			// OutputsOfMod2Con4. When editing any block, the module number must change in all
			// three places of each assignment. If they disagree, one module's inversion flag is
			// written into another module's output with no error.
			aPinsPortA.Mod2.Output5 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output6 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output7 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output8 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output9 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output10 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);

			aPinsPortA.Mod2.Output11 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output12 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output13 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output14 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			// Connector change point for Mod2, with the same mapping as every other module:
			// Output15 to Output24 pass connector 4 pins.
			aPinsPortA.Mod2.Output15 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output16 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);

			aPinsPortA.Mod2.Output17 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output18 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output19 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output20 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output21 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output22 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);

			aPinsPortA.Mod2.Output23 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);
			aPinsPortA.Mod2.Output24 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod2Con3, mySMCSettings.OutputsInvert.OutputsOfMod2Con4);





			// Mod3 block, built the same way with the OutputsOfMod3 collections.
			aPinsPortA.Mod3.Output5 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output6 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output7 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output8 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output9 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output10 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);

			aPinsPortA.Mod3.Output11 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output12 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output13 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output14 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			// Mod3 crosses from connector 3 to connector 4 pins at Output15, like the blocks
			// before it.
			aPinsPortA.Mod3.Output15 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output16 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);

			aPinsPortA.Mod3.Output17 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output18 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output19 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output20 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output21 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output22 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);

			aPinsPortA.Mod3.Output23 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);
			aPinsPortA.Mod3.Output24 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod3Con3, mySMCSettings.OutputsInvert.OutputsOfMod3Con4);





			// Mod4 block with the OutputsOfMod4 collections. Its pin arguments match the Mod1
			// block value for value.
			aPinsPortA.Mod4.Output5 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output6 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output7 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output8 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output9 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output10 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);

			aPinsPortA.Mod4.Output11 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output12 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output13 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output14 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			// Mod4 connector 4 section, Output15 to Output24.
			aPinsPortA.Mod4.Output15 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output16 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);

			aPinsPortA.Mod4.Output17 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output18 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output19 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output20 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output21 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output22 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);

			aPinsPortA.Mod4.Output23 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);
			aPinsPortA.Mod4.Output24 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod4Con3, mySMCSettings.OutputsInvert.OutputsOfMod4Con4);





			// Mod5 block with the OutputsOfMod5 collections. Mod5 is the last module this method
			// writes.
			aPinsPortA.Mod5.Output5 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin5, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output6 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin6, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output7 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin7, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output8 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin8, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output9 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin9, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output10 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin10, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);

			aPinsPortA.Mod5.Output11 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin11, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output12 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin12, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output13 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin13, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output14 = myOut.IsOutputModInvertInSettings(Basics.Output.Con3Pin14, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			// Mod5 connector 4 section, following the same pin numbering as the other modules.
			aPinsPortA.Mod5.Output15 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin15, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output16 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin16, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);

			aPinsPortA.Mod5.Output17 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin17, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output18 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin18, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output19 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin19, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output20 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin20, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output21 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin21, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			aPinsPortA.Mod5.Output22 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin22, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);

			aPinsPortA.Mod5.Output23 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin23, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
			// This is the final assignment. All values have gone straight into aPinsPortA and
			// nothing is returned, so a caller reads the results through its own reference to the
			// pin object.
			aPinsPortA.Mod5.Output24 = myOut.IsOutputModInvertInSettings(Basics.Output.Con4Pin24, mySMCSettings.OutputsInvert.OutputsOfMod5Con3, mySMCSettings.OutputsInvert.OutputsOfMod5Con4);
		}

    }
}
