/*
 * Tracks a move along a single axis and reports when it has gone far enough. Start takes the move
 * command, fetches the matching DistanceSettings from EmulatorSettings and records the axis
 * position at that moment. IsInputDistancePosition is then polled and compares the current
 * ReadData position with that start. Start has to run first, because both the settings and the
 * start position come from it. Only the twelve single-axis directions have cases, and any other
 * direction value makes IsInputDistancePosition return false.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Emulator.Settings;
using System;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    internal class MoveToDistance
    {
        /// <summary>
        /// Command passed to Start. Its dane_osi field selects the axis and direction for both the
        /// start position and the distance test.
        /// </summary>
        JAZDA_NA_I_OD_LACZNIKA myJAZDA_NA_I_OD_LACZNIKA;
        DistanceSettings myDistanceSettings;
        EmulatorAdmin myEmulatorAdmin;
        /// <summary>
        /// Axis position captured by Start. For directions without a case it keeps its previous
        /// value, which is 0 before any Start.
        /// </summary>
        int myStartPosition;

        public MoveToDistance(EmulatorAdmin aEmulatorAdmin)
        {
            myEmulatorAdmin = aEmulatorAdmin;
        }

        public void Start(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            myJAZDA_NA_I_OD_LACZNIKA = aJAZDA_NA_I_OD_LACZNIKA;
            // Fetched from the same command that fixes the axis, so the settings and the start
            // position belong to one move.
            myDistanceSettings = myEmulatorAdmin.EmulatorSettings.GetDistanceSettings(aJAZDA_NA_I_OD_LACZNIKA);
            // Must come after the assignment above, because SaveStartPosition reads the axis from
            // myJAZDA_NA_I_OD_LACZNIKA.
            SaveStartPosition();
        }

        /// <summary>
        /// Plus and Minus of one axis read the same position, because only the axis matters here;
        /// IsInputDistancePosition uses the direction later. The result is always true, and Start
        /// does not read it.
        /// </summary>
        private bool SaveStartPosition()
        {
            // dane_osi is narrowed to a byte before it is treated as a ManualMoveAxis value.
            switch ((ManualMoveAxis)(byte)myJAZDA_NA_I_OD_LACZNIKA.dane_osi)
            {
                case ManualMoveAxis.XPlus:
                    myStartPosition = myEmulatorAdmin.ReadData.X;
                    break;
                case ManualMoveAxis.XMinus:
                    myStartPosition = myEmulatorAdmin.ReadData.X;
                    break;
                case ManualMoveAxis.YPlus:
                    myStartPosition = myEmulatorAdmin.ReadData.Y;
                    break;
                case ManualMoveAxis.YMinus:
                    myStartPosition = myEmulatorAdmin.ReadData.Y;
                    break;
                case ManualMoveAxis.ZPlus:
                    myStartPosition = myEmulatorAdmin.ReadData.Z;
                    break;
                case ManualMoveAxis.ZMinus:
                    myStartPosition = myEmulatorAdmin.ReadData.Z;
                    break;
                case ManualMoveAxis.APlus:
                    myStartPosition = myEmulatorAdmin.ReadData.A;
                    break;
                case ManualMoveAxis.AMinus:
                    myStartPosition = myEmulatorAdmin.ReadData.A;
                    break;
                case ManualMoveAxis.BPlus:
                    myStartPosition = myEmulatorAdmin.ReadData.B;
                    break;
                case ManualMoveAxis.BMinus:
                    myStartPosition = myEmulatorAdmin.ReadData.B;
                    break;
                case ManualMoveAxis.CPlus:
                    myStartPosition = myEmulatorAdmin.ReadData.C;
                    break;
                case ManualMoveAxis.CMinus:
                    myStartPosition = myEmulatorAdmin.ReadData.C;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Each case runs up to three tests in order and returns true on the first that holds.
        /// First, with PercentOn false, the move ends once the position passes the fixed Position,
        /// strictly beyond it in the move's direction. Second, whatever PercentOn is, the distance
        /// travelled as a percentage of the room left at the start is compared with Percent. Third,
        /// the move ends when the axis end is reached: max for Plus, 0 for Minus.
        /// </summary>
        public bool IsInputDistancePosition()
        {
            switch ((ManualMoveAxis)(byte)myJAZDA_NA_I_OD_LACZNIKA.dane_osi)
            {
                case ManualMoveAxis.XPlus:
                    // The single & evaluates both sides and gives the same result as &&. Example:
                    // with Position = 300, X = 301 returns true here and X = 300 does not.
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.X > myDistanceSettings.Position)
                        return true;

                    // For XPlus the room is max_X minus the start. Example: start 200, max_X 1000
                    // and X now at 600 give 100 * 400 / 800 = 50, so Percent = 50 returns true.
                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.X)))
                         / Math.Abs(myEmulatorAdmin.SMC5DSettings.INIT.max_X - myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.X >= myEmulatorAdmin.SMC5DSettings.INIT.max_X)
                        return true;
                    break;
                case ManualMoveAxis.XMinus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.X < myDistanceSettings.Position)
                        return true;

                    // For Minus directions the room is the distance from the start down to 0.
                    // Example: start 400 and X now at 300 give 100 * 100 / 400 = 25.
                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.X)))
                         / Math.Abs(myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.X <= 0)
                            return true;
                    break;
                case ManualMoveAxis.YPlus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.Y > myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.Y)))
                         / Math.Abs(myEmulatorAdmin.SMC5DSettings.INIT.max_Y - myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.Y >= myEmulatorAdmin.SMC5DSettings.INIT.max_Y)
                        return true;
                    break;
                case ManualMoveAxis.YMinus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.Y < myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.Y)))
                         / Math.Abs(myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.Y <= 0)
                            return true;
                    break;

                case ManualMoveAxis.ZPlus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.Z > myDistanceSettings.Position)
                        return true;

                    // Z measures its room against Security_Z_Height, cast to int, in both
                    // directions, while the end tests use max_Z for ZPlus and 0 for ZMinus.
                    // Example: start 20, Security_Z_Height 100 and Z now at 60 give 100 * 40 / 80
                    // = 50.
                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.Z)))
                         / Math.Abs((int)myEmulatorAdmin.SMC5DSettings.INIT.Security_Z_Height - myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.Z >= myEmulatorAdmin.SMC5DSettings.INIT.max_Z)
                        return true;
                    break;
                case ManualMoveAxis.ZMinus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.Z < myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.Z)))
                         / Math.Abs((int)myEmulatorAdmin.SMC5DSettings.INIT.Security_Z_Height - myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.Z <= 0)
                        return true;
                    break;

                case ManualMoveAxis.APlus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.A > myDistanceSettings.Position)
                        return true;

                    // A, B and C follow the X pattern: the room runs up to max for Plus and down
                    // to 0 for Minus.
                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.A)))
                         / Math.Abs(myEmulatorAdmin.SMC5DSettings.INIT.max_A - myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.A >= myEmulatorAdmin.SMC5DSettings.INIT.max_A)
                        return true;
                    break;
                case ManualMoveAxis.AMinus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.A < myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.A)))
                         / Math.Abs(myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.A <= 0)
                        return true;
                    break;

                case ManualMoveAxis.BPlus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.B > myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.B)))
                         / Math.Abs(myEmulatorAdmin.SMC5DSettings.INIT.max_B - myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.B >= myEmulatorAdmin.SMC5DSettings.INIT.max_B)
                        return true;
                    break;
                case ManualMoveAxis.BMinus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.B < myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.B)))
                         / Math.Abs(myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.B <= 0)
                        return true;
                    break;

                case ManualMoveAxis.CPlus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.C > myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.C)))
                         / Math.Abs(myEmulatorAdmin.SMC5DSettings.INIT.max_C - myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.C >= myEmulatorAdmin.SMC5DSettings.INIT.max_C)
                        return true;
                    break;
                case ManualMoveAxis.CMinus:
                    if (myDistanceSettings.PercentOn == false & myEmulatorAdmin.ReadData.C < myDistanceSettings.Position)
                        return true;

                    if ((100 * Math.Abs(myStartPosition - (myEmulatorAdmin.ReadData.C)))
                         / Math.Abs(myStartPosition) >= myDistanceSettings.Percent)
                        return true;
                    else
                        if (myEmulatorAdmin.ReadData.C <= 0)
                        return true;
                    break;
            }

            // Also the result for directions without a case, such as diagonal moves.
            return false;
        }
    }
}
