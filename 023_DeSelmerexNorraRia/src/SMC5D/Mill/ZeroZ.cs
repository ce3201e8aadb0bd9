/*
 * Keeps the Z zero for a job. It starts at the given value, and UpdateZ replaces it only when
 * height sensor settings exist and are calibrated.
 */
using Position = De.Selmerex.Utility.CNC.Position;

namespace De.Selmerex.NorraRia.SMC5D.Mill
{
    public class ZeroZ
    {
 	    private double myZeroZ;
        private De.Selmerex.NorraRia.Settings.HeightSensorSettings myHeightSensorSettings = null;

	    public ZeroZ(double aStartZeroZ, De.Selmerex.NorraRia.Settings.HeightSensorSettings aHeightSensorSettings)
        {
            myZeroZ = aStartZeroZ;
            myHeightSensorSettings = aHeightSensorSettings;
        }

	    /// <summary>
	    /// Otherwise the stored value is returned unchanged, so a missing or uncalibrated sensor
	    /// keeps the starting Z zero.
	    /// </summary>
	    public double UpdateZ(double aNewToolLengthZ, Position aZero)
        {
            if (myHeightSensorSettings != null)
            {
                if (myHeightSensorSettings.Calibrated)
                {
                    myZeroZ = myHeightSensorSettings.GetZZero(aZero.MaterialHeight, aNewToolLengthZ);
                }
            }
            return myZeroZ;
        }

	    public double GetZeroZ()
        {
            return myZeroZ;
        }
    }
}
