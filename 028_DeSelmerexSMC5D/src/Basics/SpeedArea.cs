/*
 * Converts a stepping-driver frequency and a per-axis resolution into a maximum speed for one of
 * six axes. The instance method reads both values from the SMCSettings object passed to its
 * constructor at each call, so it follows later changes to those settings. The static overload
 * takes the values as arguments and applies the same formula to every axis. Both methods return 0
 * for an Axis value outside X to C.
 */
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Basics
{
    public class SpeedArea
    {
        /// <summary>
        /// Members start at 1, so default(Axis), which is 0, matches no case and yields 0.
        /// </summary>
        public enum Axis
        {
            X = 1,
            Y = 2,
            Z = 3,
            A = 4,
            B = 5,
            C = 6
        }
    
        private readonly SMCSettings mySettings;

        public SpeedArea(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <summary>
        /// The result is Frequence × 1000 × that axis's resolution; for example, Frequence 20 and
        /// resolution 0.0025 give 20 × 1000 × 0.0025 = 50.
        /// </summary>
        public double GetMaxSpeed(Axis aAxis)
        {
            switch (aAxis)
            {
                case Axis.X:
                    return mySettings.SteppingDriver.Frequence*1000*mySettings.GetXAxisResolution();
                case Axis.Y:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetYAxisResolution();
                case Axis.Z:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetZAxisResolution();
                case Axis.A:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetAAxisResolution();
                case Axis.B:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetBAxisResolution();
                case Axis.C:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetCAxisResolution();
            }
            return 0;
        }
        public static double GetMaxSpeed(Axis aAxis, double aAxisResolution, ushort aFrequence)
        {
            switch (aAxis)
            {
                case Axis.X:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.Y:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.Z:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.A:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.B:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.C:
                    return aFrequence * 1000 * aAxisResolution;
            }
            return 0;
        }
    }
}
