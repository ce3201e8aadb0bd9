/*
 * Copies machine settings between the shared mySMCSettings object and dialog controls for the
 * axes, the rotate axis, the tangential knife, the second Z spindle and backlash. Each
 * UpdateToControl overload writes settings values into a control, and each UpdateFromControl
 * overload writes a control's values back into the settings. The UpdateFromControl overloads
 * return at once on a null control; the UpdateToControl overloads have no such guard. Values
 * change type on the way: double and decimal swap, counts are cast to int, and relay outputs go
 * through OutputConverter in both directions. Reading the axis control also refreshes derived
 * settings and lowers any hand-wheel speed limit that the new axis resolution cannot reach.
 */
using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Updater
    {
        #region "Control Axis"
        /// <summary>
        /// Reads every per-axis value from the axis control into the settings, then rebuilds the
        /// init structures and clamps the hand-wheel speeds. The clamping must come last because it
        /// uses the StepsTurn, WayTurn and driver frequency values held in the settings at that
        /// point.
        /// </summary>
        public void UpdateFromControl(AxisSlave aAxis)
        {
            // With no control, the method returns before any setting is touched, so nothing is
            // cleared or reset.
            if (aAxis == null) return;

            mySMCSettings.AxisX.Length = aAxis.AxisLengthX;
            mySMCSettings.AxisY.Length = aAxis.AxisLengthY;
            mySMCSettings.AxisZ.Length = aAxis.AxisLengthZ;
            mySMCSettings.AxisA.Length = aAxis.AxisLengthA;
            mySMCSettings.AxisB.Length = aAxis.AxisLengthB;

            // The explicit cast to int drops any fractional part, so 200.9 would be stored as 200.
            mySMCSettings.AxisX.StepsTurn = (int)aAxis.StepsTurnX;
            mySMCSettings.AxisY.StepsTurn = (int)aAxis.StepsTurnY;
            mySMCSettings.AxisZ.StepsTurn = (int)aAxis.StepsTurnZ;
            mySMCSettings.AxisA.StepsTurn = (int)aAxis.StepsTurnA;
            mySMCSettings.AxisB.StepsTurn = (int)aAxis.StepsTurnB;

            mySMCSettings.AxisX.WayTurn = aAxis.WayTurnX;
            mySMCSettings.AxisY.WayTurn = aAxis.WayTurnY;
            mySMCSettings.AxisZ.WayTurn = aAxis.WayTurnZ;
            mySMCSettings.AxisA.WayTurn = aAxis.WayTurnA;
            mySMCSettings.AxisB.WayTurn = aAxis.WayTurnB;

            // Double drive is kept only when NoneXY2 is set and at least one of DoubleX2 or
            // DoubleY2 is set. For example, NoneXY2 true, DoubleX2 true and DoubleY2 false gives X
            // double and Y single. If NoneXY2 is false, both flags are cleared whatever DoubleX2
            // and DoubleY2 say.
            if(aAxis.NoneXY2 && (aAxis.DoubleX2 || aAxis.DoubleY2))
            {
                mySMCSettings.AxisX.Double = aAxis.DoubleX2;
                mySMCSettings.AxisY.Double = aAxis.DoubleY2;
            }
            else
            {
                mySMCSettings.AxisX.Double = false;
                mySMCSettings.AxisY.Double = false;
            }

            mySMCSettings.AxisX.On = aAxis.X;
            mySMCSettings.AxisY.On = aAxis.Y;
            mySMCSettings.AxisZ.On = aAxis.Z;

            // These assignments run after the X, Y and Z ones above, so the XUsed, YUsed and ZUsed
            // values are the ones that stay in the settings.
            mySMCSettings.AxisX.On = aAxis.XUsed;
            mySMCSettings.AxisY.On = aAxis.YUsed;
            mySMCSettings.AxisZ.On = aAxis.ZUsed;
            mySMCSettings.AxisA.On = aAxis.AUsed;
            mySMCSettings.AxisB.On = aAxis.BUsed;

            // Each reference corner maps to one min/max pair: LU is X min with Y min, LO is X min
            // with Y max, RO is X max with Y max, and RU is X max with Y min.
            mySMCSettings.ReferencePosition.ReferenceLU = aAxis.XMinYMin;
            mySMCSettings.ReferencePosition.ReferenceLO = aAxis.XMinYMax;
            mySMCSettings.ReferencePosition.ReferenceRO = aAxis.XMaxYMax;
            mySMCSettings.ReferencePosition.ReferenceRU = aAxis.XMaxYMin;

            mySMCSettings.AxisX.Monitoring.On = aAxis.MonitoringX;
            mySMCSettings.AxisY.Monitoring.On = aAxis.MonitoringY;
            mySMCSettings.AxisZ.Monitoring.On = aAxis.MonitoringZ;
            mySMCSettings.AxisA.Monitoring.On = aAxis.MonitoringA;
            mySMCSettings.AxisB.Monitoring.On = aAxis.MonitoringB;

            // Only the Z axis has a minimum monitoring position copied here.
            mySMCSettings.AxisZ.Monitoring.MinPos = aAxis.MonitoringZMin;

            // Fast move to the reference point is copied only for X, Y and Z, while the move away
            // from the reference switch below covers all five axes.
            mySMCSettings.AxisX.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceX;
            mySMCSettings.AxisY.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceY;
            mySMCSettings.AxisZ.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceZ;

            mySMCSettings.AxisX.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceX;
            mySMCSettings.AxisY.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceY;
            mySMCSettings.AxisZ.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceZ;
            mySMCSettings.AxisA.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceA;
            mySMCSettings.AxisB.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceB;


            mySMCSettings.DoubleX2Y2.Adjust = aAxis.Adjust;
            // The control's adjust axis value is cast straight to the AdjustAxes enum, so its
            // numbering must match that enum.
            mySMCSettings.DoubleX2Y2.AdjustAx = (DoubleX2Y2Settings.AdjustAxes)aAxis.AdjustAxis;


            mySMCSettings.CompensationSettings.On = aAxis.Compensation;

            // Both init rebuilds run after all axis values above have been written, so they see
            // the values just read from the control.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();

            // The X axis limit is worked out from X's resolution and the driver frequency and is
            // used for the shared XY hand-wheel speed; Y's resolution is not consulted. The speed
            // is only ever lowered, never raised. For example, a limit of 50 with MaxSpeedXY at 80
            // stores 50, while a limit of 90 leaves 80 unchanged.
            if(SpeedArea.GetMaxSpeed(SpeedArea.Axis.X,
                StepCalc.GetAxisResolution(mySMCSettings.AxisX.StepsTurn,
                mySMCSettings.AxisX.WayTurn), mySMCSettings.SteppingDriver.Frequence)
                < (double)mySMCSettings.HandWheelSettings.MaxSpeedXY)
            {
                // The limit is computed a second time with the same arguments and cast from double
                // to decimal to match the hand-wheel setting type.
                mySMCSettings.HandWheelSettings.MaxSpeedXY = (decimal) SpeedArea.GetMaxSpeed(SpeedArea.Axis.X,
                    StepCalc.GetAxisResolution(mySMCSettings.AxisX.StepsTurn,
                    mySMCSettings.AxisX.WayTurn), mySMCSettings.SteppingDriver.Frequence);
            }

            // Z, A and B use the same clamp as XY, each against its own axis resolution.
            if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z,
                StepCalc.GetAxisResolution(mySMCSettings.AxisZ.StepsTurn,
                mySMCSettings.AxisZ.WayTurn), mySMCSettings.SteppingDriver.Frequence)
                < (double)mySMCSettings.HandWheelSettings.MaxSpeedZ)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedZ = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z,
                    StepCalc.GetAxisResolution(mySMCSettings.AxisZ.StepsTurn,
                    mySMCSettings.AxisZ.WayTurn), mySMCSettings.SteppingDriver.Frequence);
            }

            if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.A,
                StepCalc.GetAxisResolution(mySMCSettings.AxisA.StepsTurn,
                mySMCSettings.AxisA.WayTurn), mySMCSettings.SteppingDriver.Frequence)
                < (double)mySMCSettings.HandWheelSettings.MaxSpeedA)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedA = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.A,
                    StepCalc.GetAxisResolution(mySMCSettings.AxisA.StepsTurn,
                    mySMCSettings.AxisA.WayTurn), mySMCSettings.SteppingDriver.Frequence);
            }

            if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.B,
                StepCalc.GetAxisResolution(mySMCSettings.AxisB.StepsTurn,
                mySMCSettings.AxisB.WayTurn), mySMCSettings.SteppingDriver.Frequence)
                < (double)mySMCSettings.HandWheelSettings.MaxSpeedB)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedB = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.B,
                    StepCalc.GetAxisResolution(mySMCSettings.AxisB.StepsTurn,
                    mySMCSettings.AxisB.WayTurn), mySMCSettings.SteppingDriver.Frequence);
            }
        }
        #endregion

        #region "Control Axis Rotate FÖR-1"
        /// <summary>
        /// Writes the A axis rotate values into the control. A null control throws
        /// NullReferenceException here because there is no guard.
        /// </summary>
        public void UpdateToControl(RotateAxis aRotateAxis)
        {
            aRotateAxis.RotateStepsTurn = mySMCSettings.AxisA.Rotate.StepsTurn;
            aRotateAxis.RotateAxisDiameter = mySMCSettings.AxisA.Rotate.Diameter;
            aRotateAxis.XRotateAxis = mySMCSettings.AxisA.Rotate.XRotateAxis;
            aRotateAxis.RotateOn = mySMCSettings.AxisA.Rotate.On;
        }

        /// <summary>
        /// A's rotate settings always take the control values, and X or Y receive a copy only when
        /// the matching flag is set.
        /// </summary>
        public void UpdateFromControl(RotateAxis aRotateAxis)
        {
            if (aRotateAxis == null) return;

            mySMCSettings.AxisA.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
            mySMCSettings.AxisA.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
            mySMCSettings.AxisA.Rotate.On = aRotateAxis.RotateOn;
            mySMCSettings.AxisA.Rotate.XRotateAxis = aRotateAxis.XRotateAxis;

            // When X is the rotate axis, X gets a copy of the values and Y's rotate is switched
            // off, so only one of them stays on.
            if(aRotateAxis.XRotateAxis)
            {
                mySMCSettings.AxisX.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
                mySMCSettings.AxisX.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
                mySMCSettings.AxisX.Rotate.On = aRotateAxis.RotateOn;
                mySMCSettings.AxisX.Rotate.XRotateAxis = true;
                mySMCSettings.AxisY.Rotate.On = false;
            }

            // This check runs after the X one, so if both flags are set Y wins: it copies the
            // values and clears X's On. If neither flag is set, X and Y are left as they were.
            if(aRotateAxis.YRotateAxis)
            {
                mySMCSettings.AxisY.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
                mySMCSettings.AxisY.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
                mySMCSettings.AxisY.Rotate.On = aRotateAxis.RotateOn;
                mySMCSettings.AxisY.Rotate.XRotateAxis = false;
                mySMCSettings.AxisX.Rotate.On = false;
            }
        }
        #endregion

        #region "Control TangentialAxis FÖR-3"
        /// <summary>
        /// Pushes the tangential knife settings into the control in three groups: axis A, the
        /// global relay settings, and axis B.
        /// </summary>
        public void UpdateToControl(TangentialAxis aTangentialAxis)
        {
            aTangentialAxis.TGKnifeOn = mySMCSettings.AxisA.Tangential.On;

            aTangentialAxis.TGKnifeCorrectionAngle = mySMCSettings.AxisA.Tangential.RotateAngle;
            aTangentialAxis.TGKnifeStepsTurn = mySMCSettings.AxisA.Tangential.StepsTurn;
            aTangentialAxis.TGSpeedAngleTo = mySMCSettings.AxisA.Tangential.RotateAngleTo;

            aTangentialAxis.DoubleEdged = mySMCSettings.AxisA.Tangential.DoubleEdged;
            aTangentialAxis.SpeedFromTable = mySMCSettings.AxisA.Tangential.UseSpeed;

            aTangentialAxis.SpeedZ = mySMCSettings.AxisA.Tangential.SpeedZ;
            aTangentialAxis.SpeedOfZ = mySMCSettings.AxisA.Tangential.SpeedOfZ;

            aTangentialAxis.ResetAAfterReference = mySMCSettings.AxisA.Tangential.ResetAAfterReference;

            //Global

            aTangentialAxis.TangentialRelayOn = mySMCSettings.TangentialGlobal.TangentialRelay.On;
            // The stored relay output is turned into the control's output number, and
            // UpdateFromControl reverses this with OutputConverter.GetOutput.
            aTangentialAxis.TangentialRelay = OutputConverter.GetOutputNumber(mySMCSettings.TangentialGlobal.TangentialRelay.Output);
            aTangentialAxis.TangentialRelayWaitPerion = mySMCSettings.TangentialGlobal.TangentialRelay.Wait;

            aTangentialAxis.TangentialBRelayOn = mySMCSettings.TangentialGlobal.TangentialBRelay.On;
            aTangentialAxis.TangentialBRelay = OutputConverter.GetOutputNumber(mySMCSettings.TangentialGlobal.TangentialBRelay.Output);
            aTangentialAxis.TangentialBRelayWaitPerion = mySMCSettings.TangentialGlobal.TangentialBRelay.Wait;

            // The per-tool relay assignment passes through a method pair, and its counterpart
            // GetTangentialRelayForTool reads it back in UpdateFromControl.
            aTangentialAxis.SetTangentialRelayForTool(mySMCSettings.TangentialGlobal.TangentialRelayForTool);

            aTangentialAxis.Module = mySMCSettings.TangentialGlobal.Module;
            
            //AxisB

            aTangentialAxis.TGKnifeOnB = mySMCSettings.AxisB.Tangential.On;

            aTangentialAxis.TGKnifeCorrectionAngleB = mySMCSettings.AxisB.Tangential.RotateAngle;
            aTangentialAxis.TGKnifeStepsTurnB = mySMCSettings.AxisB.Tangential.StepsTurn;
            aTangentialAxis.TGSpeedAngleToB = mySMCSettings.AxisB.Tangential.RotateAngleTo;

            aTangentialAxis.DoubleEdgedB = mySMCSettings.AxisB.Tangential.DoubleEdged;
            aTangentialAxis.SpeedFromTableB = mySMCSettings.AxisB.Tangential.UseSpeed;

            aTangentialAxis.SpeedZB = mySMCSettings.AxisB.Tangential.SpeedZ;
            aTangentialAxis.SpeedOfZB = mySMCSettings.AxisB.Tangential.SpeedOfZ;

            // Axis B's reset flag is kept in B's own Tangential.ResetAAfterReference field. The
            // field name mentions A, but the value belongs to B.
            aTangentialAxis.ResetBAfterReference = mySMCSettings.AxisB.Tangential.ResetAAfterReference;
        }

        /// <summary>
        /// Mirrors UpdateToControl(TangentialAxis) field for field, adding casts where the settings
        /// use narrower types.
        /// </summary>
        public void UpdateFromControl(TangentialAxis aTangentialAxis)
        {
            if (aTangentialAxis == null) return;

            mySMCSettings.AxisA.Tangential.On = aTangentialAxis.TGKnifeOn;

            mySMCSettings.AxisA.Tangential.RotateAngle = aTangentialAxis.TGKnifeCorrectionAngle;
            // The control's step count is cast to int, and the relay wait periods below are cast
            // to short.
            mySMCSettings.AxisA.Tangential.StepsTurn = (int)aTangentialAxis.TGKnifeStepsTurn;
            mySMCSettings.AxisA.Tangential.RotateAngleTo = aTangentialAxis.TGSpeedAngleTo;

            mySMCSettings.AxisA.Tangential.DoubleEdged = aTangentialAxis.DoubleEdged;
            mySMCSettings.AxisA.Tangential.UseSpeed = aTangentialAxis.SpeedFromTable;

            mySMCSettings.AxisA.Tangential.SpeedZ = aTangentialAxis.SpeedZ;
            mySMCSettings.AxisA.Tangential.SpeedOfZ = aTangentialAxis.SpeedOfZ;

            mySMCSettings.AxisA.Tangential.ResetAAfterReference = aTangentialAxis.ResetAAfterReference;

            //Global

            mySMCSettings.TangentialGlobal.TangentialRelay.On = aTangentialAxis.TangentialRelayOn;            
            // The control's output number is converted back into the stored output form, so it has
            // to be a number that OutputConverter understands.
            mySMCSettings.TangentialGlobal.TangentialRelay.Output = OutputConverter.GetOutput(aTangentialAxis.TangentialRelay);
            mySMCSettings.TangentialGlobal.TangentialRelay.Wait = (short)aTangentialAxis.TangentialRelayWaitPerion;

            mySMCSettings.TangentialGlobal.TangentialBRelay.On = aTangentialAxis.TangentialBRelayOn;
            mySMCSettings.TangentialGlobal.TangentialBRelay.Output = OutputConverter.GetOutput(aTangentialAxis.TangentialBRelay);
            mySMCSettings.TangentialGlobal.TangentialBRelay.Wait = (short)aTangentialAxis.TangentialBRelayWaitPerion;

            mySMCSettings.TangentialGlobal.TangentialRelayForTool = aTangentialAxis.GetTangentialRelayForTool();

            mySMCSettings.TangentialGlobal.Module = aTangentialAxis.Module;

            //AxisB

            mySMCSettings.AxisB.Tangential.On = aTangentialAxis.TGKnifeOnB;
            mySMCSettings.AxisB.Tangential.RotateAngle = aTangentialAxis.TGKnifeCorrectionAngleB;
            mySMCSettings.AxisB.Tangential.StepsTurn = (int)aTangentialAxis.TGKnifeStepsTurnB;
            mySMCSettings.AxisB.Tangential.RotateAngleTo = aTangentialAxis.TGSpeedAngleToB;
            mySMCSettings.AxisB.Tangential.DoubleEdged = aTangentialAxis.DoubleEdgedB;
            mySMCSettings.AxisB.Tangential.UseSpeed = aTangentialAxis.SpeedFromTableB;
            mySMCSettings.AxisB.Tangential.SpeedZ = aTangentialAxis.SpeedZB;
            mySMCSettings.AxisB.Tangential.SpeedOfZ = aTangentialAxis.SpeedOfZB;
            mySMCSettings.AxisB.Tangential.ResetAAfterReference = aTangentialAxis.ResetBAfterReference;
        }
        #endregion

        #region "Control Z2 FÖR-6"
        /// <summary>
        /// Settings hold the Z2 offsets as double while the control uses decimal. A double that is
        /// NaN, infinite or outside the decimal range makes the cast throw OverflowException.
        /// </summary>
        public void UpdateToControl(Z2 aZ2)
        {
            aZ2.On = mySMCSettings.Z2.On;
            aZ2.OffsetX = (decimal)mySMCSettings.Z2.OffsetX;
            aZ2.OffsetY = (decimal)mySMCSettings.Z2.OffsetY;
            aZ2.Z2Mode = mySMCSettings.Z2.Mode;
            // The spindle relay output is sent as a number and comes back through
            // OutputConverter.GetOutput in UpdateFromControl.
            aZ2.RelayForSpindleZ2 = OutputConverter.GetOutputNumber(mySMCSettings.Z2.RelaySpindleZ2);
            aZ2.RelayOnForSpindleZ2 =mySMCSettings.Z2.RelayOnForSpindleZ2;
        }

        /// <summary>
        /// Converting the offsets from decimal back to double can lose digits beyond double
        /// precision, so a round trip need not give back exactly the same decimal.
        /// </summary>
        public void UpdateFromControl(Z2 aZ2)
        {
            if (aZ2 == null) return;

            mySMCSettings.Z2.On = aZ2.On;
            mySMCSettings.Z2.OffsetX = (double)aZ2.OffsetX;
            mySMCSettings.Z2.OffsetY = (double)aZ2.OffsetY;
            mySMCSettings.Z2.Mode = aZ2.Z2Mode;
            mySMCSettings.Z2.RelaySpindleZ2 = OutputConverter.GetOutput(aZ2.RelayForSpindleZ2);
            mySMCSettings.Z2.RelayOnForSpindleZ2 = aZ2.RelayOnForSpindleZ2;
        }
        #endregion

        #region "Control Backlash FÖR-7"
        /// <summary>
        /// Sends six backlash values, X to C, together with the on flag and the millimetre unit
        /// flag. Each double is cast to decimal, so a non-finite value throws OverflowException.
        /// </summary>
        public void UpdateToControl(Backlash aBacklash)
        {
            aBacklash.On = mySMCSettings.Backlash.On;
            aBacklash.UnitMM =mySMCSettings.Backlash.MM;
            aBacklash.X = (decimal)mySMCSettings.Backlash.X;
            aBacklash.Y = (decimal)mySMCSettings.Backlash.Y;
            aBacklash.Z = (decimal)mySMCSettings.Backlash.Z;
            aBacklash.A = (decimal)mySMCSettings.Backlash.A;
            aBacklash.B = (decimal)mySMCSettings.Backlash.B;
            aBacklash.C = (decimal)mySMCSettings.Backlash.C;
        }

        /// <summary>
        /// Reads the six backlash values and the flags back into the settings, casting decimal to
        /// double. The C axis is included here, although the other methods in this class handle
        /// only X to B.
        /// </summary>
        public void UpdateFromControl(Backlash aBacklash)
        {
            if (aBacklash == null) return;

            mySMCSettings.Backlash.On = aBacklash.On;
            mySMCSettings.Backlash.MM = aBacklash.UnitMM;
            mySMCSettings.Backlash.X = (double)aBacklash.X;
            mySMCSettings.Backlash.Y = (double)aBacklash.Y;
            mySMCSettings.Backlash.Z = (double)aBacklash.Z;
            mySMCSettings.Backlash.A = (double)aBacklash.A;
            mySMCSettings.Backlash.B = (double)aBacklash.B;
            mySMCSettings.Backlash.C = (double)aBacklash.C;

        }
        #endregion
    }
}
