/*
 * Decides whether one manual jog step on a single axis, or on an X/Y pair, may be taken. For the
 * requested direction it asks ControlByte.IsOne about that axis's mask in
 * INIT.Manual_Moving_Axis_Monitoring. When the mask is reported set, it compares the position one
 * step ahead in ReadData with the limits from SMC5DSettings.INIT. The last requested direction is
 * stored, so the parameterless overload can repeat the check without being told the direction
 * again. A direction with no case here is always allowed.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Emulator.Settings;
using System;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    internal class Monitoring
    {
        private EmulatorAdmin myEmulatorAdmin;
        /// <summary>
        /// Last direction passed to the one-argument overload, which the parameterless overload
        /// reads. Until that overload has run, this holds the enum's default value and is checked
        /// like any other value.
        /// </summary>
        private ManualMoveAxis myManualMoveAxis;


        #region MONITORING

        /// <summary>
        /// Only stores the admin. Positions and settings are read again on every check, so changes
        /// to them count from the next call on.
        /// </summary>
        public Monitoring(global::De.Selmerex.SMC5D.Emulator.Basics.EmulatorAdmin aEmulatorAdmin)
        {
            myEmulatorAdmin = aEmulatorAdmin;
        }

        /// <summary>
        /// Positions are read again on each call, so the answer can change between calls even when
        /// the direction stays the same.
        /// </summary>
        public bool AllowManuallyMoveStep()
        {
            return AllowManuallyMoveStep(myManualMoveAxis);
        }

        public bool AllowManuallyMoveStep(ManualMoveAxis aManualMoveAxis)
        {
            // Stored before the switch, so the direction is remembered even when a check below
            // returns false.
            myManualMoveAxis = aManualMoveAxis;

            // Each case tests the position one step ahead: +1 for Plus and -1 for Minus. Example
            // with max_X = 1000: at X = 1000, XPlus gives 1001 > 1000 and returns false. At X = 0,
            // XMinus gives -1 < 0 and returns false. At X = 500, both directions pass.
            switch (aManualMoveAxis)
            {
                case ManualMoveAxis.XPlus:
                    // Mask 1 selects X; when it is not reported set, X moves with no limit check.
                    // The other axes use 2 (Y), 4 (Z), 8 (A), 16 (B) and 32 (C).
                    if (ControlByte.IsOne((1), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        // The single | evaluates both comparisons, where Y, B and C use ||; with
                        // these side-effect-free operands the result is the same. After the step,
                        // X must lie within 0 to max_X inclusive.
                        if (myEmulatorAdmin.ReadData.X + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_X
                            | myEmulatorAdmin.ReadData.X + 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.XMinus:
                    if (ControlByte.IsOne((1), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        // Both bounds are still tested after the -1, so a position already above
                        // max_X also refuses steps downward: with max_X = 1000, X = 1200 gives
                        // 1199 > 1000.
                        if (myEmulatorAdmin.ReadData.X - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_X
                            | myEmulatorAdmin.ReadData.X - 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.YPlus:
                    if (ControlByte.IsOne((2), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.Y + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_Y
                            || myEmulatorAdmin.ReadData.Y + 1 < 0)
                            return false;
                    }
                        
                    break;
                case ManualMoveAxis.YMinus:
                    if (ControlByte.IsOne((2), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.Y - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_Y
                            || myEmulatorAdmin.ReadData.Y - 1 < 0)
                            return false;
                    }
                   
                    break;
                case ManualMoveAxis.ZPlus:
                    if (ControlByte.IsOne((4), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        // Z upward is checked only against max_Z; this direction has no lower
                        // test.
                        if (myEmulatorAdmin.ReadData.Z + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_Z)
                            return false;
                    }
                    break;
                case ManualMoveAxis.ZMinus:
                    if (ControlByte.IsOne((4), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        // Z downward is bounded by Security_Z_Height instead of 0. With
                        // Security_Z_Height = 50, Z = 50 gives 49 < 50 and the step is refused.
                        // The height is converted with Convert.ToInt64 before the comparison.
                        if (myEmulatorAdmin.ReadData.Z - 1 <
                            Convert.ToInt64(myEmulatorAdmin.SMC5DSettings.INIT.Security_Z_Height))
                            return false;
                    }
                    break;
                case ManualMoveAxis.APlus:
                    if (ControlByte.IsOne((8), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        // A uses Security_Z_Height as its lower bound, since A + 1 -
                        // Security_Z_Height < 0 is the same test as A + 1 < Security_Z_Height.
                        // Example with max_A = 360 and Security_Z_Height = 10: A = 360 is refused
                        // (361 > 360), and A = 8 is refused (9 - 10 < 0).
                        if (myEmulatorAdmin.ReadData.A + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_A |
                            myEmulatorAdmin.ReadData.A + 1 -
                            Convert.ToInt64(myEmulatorAdmin.SMC5DSettings.INIT.Security_Z_Height) < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.AMinus:
                    if (ControlByte.IsOne((8), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.A - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_A |
                            myEmulatorAdmin.ReadData.A - 1 -
                            Convert.ToInt64(myEmulatorAdmin.SMC5DSettings.INIT.Security_Z_Height) < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.BPlus:
                    if (ControlByte.IsOne((16), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        // B and C keep the same 0 to max range as X and Y.
                        if (myEmulatorAdmin.ReadData.B + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_B
                            || myEmulatorAdmin.ReadData.B + 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.BMinus:
                    if (ControlByte.IsOne((16), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.B - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_B
                            || myEmulatorAdmin.ReadData.B - 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.CPlus:
                    if (ControlByte.IsOne((32), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.C + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_C
                            || myEmulatorAdmin.ReadData.C + 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.CMinus:
                    if (ControlByte.IsOne((32), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.C - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_C
                            || myEmulatorAdmin.ReadData.C - 1 < 0)
                            return false;
                    }
                    break;

                // Diagonal moves test X and Y separately, each only when its own mask is set, and
                // a failure on either axis refuses the whole step. Example: XPlusYPlus at Y =
                // max_Y returns false from the Y test even when X still has room.
                case ManualMoveAxis.XPlusYPlus:
                    if (ControlByte.IsOne((1), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.X + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_X
                            | myEmulatorAdmin.ReadData.X + 1 < 0)
                            return false;
                    }
                    if (ControlByte.IsOne((2), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.Y + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_Y
                            || myEmulatorAdmin.ReadData.Y + 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.XPlusYMinus:
                    if (ControlByte.IsOne((1), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.X + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_X
                            | myEmulatorAdmin.ReadData.X + 1 < 0)
                            return false;
                    }
                    if (ControlByte.IsOne((2), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.Y - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_Y
                            || myEmulatorAdmin.ReadData.Y - 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.XMinusYMinus:
                    if (ControlByte.IsOne((1), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.X - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_X
                            | myEmulatorAdmin.ReadData.X - 1 < 0)
                            return false;
                    }
                    if (ControlByte.IsOne((2), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.Y - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_Y
                            || myEmulatorAdmin.ReadData.Y - 1 < 0)
                            return false;
                    }
                    break;
                case ManualMoveAxis.XMinusYPlus:
                    if (ControlByte.IsOne((1), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.X - 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_X
                            | myEmulatorAdmin.ReadData.X - 1 < 0)
                            return false;
                    }
                    if (ControlByte.IsOne((2), myEmulatorAdmin.SMC5DSettings.INIT.Manual_Moving_Axis_Monitoring))
                    {
                        if (myEmulatorAdmin.ReadData.Y + 1 > myEmulatorAdmin.SMC5DSettings.INIT.max_Y
                            || myEmulatorAdmin.ReadData.Y + 1 < 0)
                            return false;
                    }
                    break;

            }


            // Reached when monitoring is off for the axes involved, when the position one step
            // ahead is within the limits, or when the direction has no case above.
            return true;
        }



        #endregion



    }
}
