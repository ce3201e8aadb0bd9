/*
 * Converts between millimetres and motor steps. The per-axis methods read the distance per step
 * from the connector's SMCSettings. GetMMX to GetMMC without a step count take the connector's
 * GlobPosition as the current position in steps. The remaining methods work from steps per turn
 * and way per turn, with GetAxisResolution as the shared conversion.
 */
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Basics
{
    public class StepCalc
    {
        /// <summary>
        /// Unlike the Y to C versions, X truncates toward zero instead of rounding: at 0.5 mm per
        /// step, 1.75 mm is 3.5 steps, which gives 3 here but 4 for Y. A zero resolution returns 0
        /// steps instead of dividing.
        /// </summary>
        public static int GetStepsX(Connector aConnector, double aMM)
        {
            if (aConnector.SMCSettings.GetXAxisResolution() == 0)
            {
                return 0;
            }
            return (int)(aMM / aConnector.SMCSettings.GetXAxisResolution());
        }
        /// <summary>
        /// Math.Round with no mode rounds midpoints to even, so 2.5 steps become 2 while 3.5 steps
        /// become 4.
        /// </summary>
        public static int GetStepsY(Connector aConnector, double aMM)
        {
            if (aConnector.SMCSettings.GetYAxisResolution() == 0)
            {
                return 0;
            }
            return (int)System.Math.Round(aMM / aConnector.SMCSettings.GetYAxisResolution(), 0);
        }
        public static int GetStepsZ(Connector aConnector, double aMM)
        {
            if (aConnector.SMCSettings.GetZAxisResolution() == 0)
            {
                return 0;
            }
            return (int)System.Math.Round(aMM / aConnector.SMCSettings.GetZAxisResolution(), 0);
        }
        public static int GetStepsA(Connector aConnector, double aMM)
        {
            if (aConnector.SMCSettings.GetAAxisResolution() == 0)
            {
                return 0;
            }
            return (int)System.Math.Round(aMM / aConnector.SMCSettings.GetAAxisResolution(), 0);
        }
        public static int GetStepsB(Connector aConnector, double aMM)
        {
            if (aConnector.SMCSettings.GetBAxisResolution() == 0)
            {
                return 0;
            }
            return (int)System.Math.Round(aMM / aConnector.SMCSettings.GetBAxisResolution(), 0);
        }
        public static int GetStepsC(Connector aConnector, double aMM)
        {
            if (aConnector.SMCSettings.GetCAxisResolution() == 0)
            {
                return 0;
            }
            return (int)System.Math.Round(aMM / aConnector.SMCSettings.GetCAxisResolution(), 0);
        }

        public static int GetRotateSteps(int aStepsTurn, double aDiameter, double aMM)
        {
            return (int)System.Math.Round(aMM / GetRotateStepMM(aStepsTurn, aDiameter), 0);
        }

        /// <summary>
        /// Returns steps per millimetre, the reciprocal of GetAxisResolution: 200 steps over 5 mm
        /// per turn gives 40. A zero way per turn returns 0.
        /// </summary>
        public static double GetStepMM(int aStepsTurn, double aWayTurn)
        {
            if (aWayTurn == 0)
            {
                return 0;
            }
            return (double)aStepsTurn / aWayTurn;
        }

        /// <summary>
        /// Gives steps per millimetre of circumference: 200 steps on a 10 mm diameter give 200 /
        /// 31.416 ≈ 6.37. A zero diameter returns 0.
        /// </summary>
        public static double GetRotateStepMM(int aStepsTurn, double aDiameter)
        {
            if (aDiameter == 0)
            {
                return 0;
            }
            return (double)aStepsTurn / (aDiameter * System.Math.PI);
        }

        /// <summary>
        /// For example, 200 steps and 5 mm per turn give 0.025 mm per step, so 400 steps are 10 mm.
        /// </summary>
        public static double GetMM(int aStepsTurn, double aWayTurn, int aSteps)
        {
            return GetAxisResolution(aStepsTurn, aWayTurn) * aSteps;
        }

        /// <summary>
        /// Converts the stored GlobPosition.X step count to millimetres; the overload below
        /// converts a given step count instead.
        /// </summary>
        public static double GetMMX(Connector aConnector)
        {
            return aConnector.SMCSettings.GetXAxisResolution() * aConnector.GlobPosition.X;
        }
        public static double GetMMX(Connector aConnector, int aStepsX)
        {
            return aConnector.SMCSettings.GetXAxisResolution() * aStepsX;
        }

        public static double GetMMY(Connector aConnector)
        {
            return aConnector.SMCSettings.GetYAxisResolution() * aConnector.GlobPosition.Y;
        }
        public static double GetMMY(Connector aConnector, int aStepsY)
        {
            return aConnector.SMCSettings.GetYAxisResolution() * aStepsY;
        }

        public static double GetMMZ(Connector aConnector)
        {
            return aConnector.SMCSettings.GetZAxisResolution() * aConnector.GlobPosition.Z;
        }
        public static double GetMMZ(Connector aConnector, int aStepsZ)
        {
            return aConnector.SMCSettings.GetZAxisResolution() * aStepsZ;
        }
        public static double GetMMA(Connector aConnector)
        {
            return aConnector.SMCSettings.GetAAxisResolution() * aConnector.GlobPosition.A;
        }
        public static double GetMMA(Connector aConnector, int aStepsA)
        {
            return aConnector.SMCSettings.GetAAxisResolution() * aStepsA;
        }
        public static double GetMMB(Connector aConnector)
        {
            return aConnector.SMCSettings.GetBAxisResolution() * aConnector.GlobPosition.B;
        }
        public static double GetMMB(Connector aConnector, int aStepsB)
        {
            return aConnector.SMCSettings.GetBAxisResolution() * aStepsB;
        }
        public static double GetMMC(Connector aConnector)
        {
            return aConnector.SMCSettings.GetCAxisResolution() * aConnector.GlobPosition.C;
        }
        public static double GetMMC(Connector aConnector, int aStepsC)
        {
            return aConnector.SMCSettings.GetCAxisResolution() * aStepsC;
        }

        /// <summary>
        /// Get steps from MM.
        /// </summary>
        /// <param name="aStepsTurn"></param>
        /// <param name="aWayTurn"></param>
        /// <param name="aMM"></param>
        /// <returns></returns>
        public static int GetSteps(int aStepsTurn, double aWayTurn, double aMM)
        {
            // Divides by millimetres per step and rounds, so 1 mm at 0.025 mm per step gives 40
            // steps.
            return (int)System.Math.Round(aMM / GetAxisResolution(aStepsTurn, aWayTurn), 0);
        }

        /// <summary>
        /// Converts the axis's full Length to steps using its own StepsTurn and WayTurn; GetLength
        /// does the same for any given length.
        /// </summary>
        public static int GetAxisLength(SMCAxis aSMCAxis)
        {
            return (int)System.Math.Round((aSMCAxis.Length / GetAxisResolution(aSMCAxis.StepsTurn, aSMCAxis.WayTurn)), 0);
        }

        public static int GetLength(SMCAxis aSMCAxis, double aLength)
        {
            return (int)System.Math.Round((aLength / GetAxisResolution(aSMCAxis.StepsTurn, aSMCAxis.WayTurn)), 0);
        }

        /// <summary>
        /// Returns millimetres per step, which is way per turn divided by steps per turn. A zero
        /// step count returns 0 instead of dividing.
        /// </summary>
        public static double GetAxisResolution(int aStepsTurn, double aWayTurn)
        {
            if (aStepsTurn == 0)
            {
                return aStepsTurn;
            }
            return aWayTurn / aStepsTurn;
        }
    }
}
