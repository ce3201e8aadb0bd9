/*
 * Stores height-sensor flags and two heights, and converts between measured Z, material height and
 * Z zero through their difference. It can also open a modal test window.
 */
using De.Selmerex.NorraRia.Dialog.Lanlador;
using De.Selmerex.Utility.CNC;
using System;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable]
    public class HeightSensorSettings
    {
        bool myCalibrated;
        bool myLanlaDorConvertXZ;
        bool myLanlaDorTestWindow;
        public bool Calibrated { get => myCalibrated; set => myCalibrated = value; }
        public bool LanlaDorConvertXZ { get => myLanlaDorConvertXZ; set => myLanlaDorConvertXZ = value; }
        public bool LanlaDorTestWindow { get => myLanlaDorTestWindow; set => myLanlaDorTestWindow = value; }

        /// <summary>
        /// Opens a modal test window only when LanlaDorTestWindow is set. Otherwise nothing
        /// happens. The window gets the current zero position, the Lanlador settings and the new
        /// tool length.
        /// </summary>
        public void CreateLanlaDorConvertXZ(NorraRiaApp aParent, PolygonList aPolygonList, double aNewToolLength)
        {
            if (LanlaDorTestWindow)
            {
                // aParent, its Document and the CncEditor chain are dereferenced without checks,
                // so all must be non-null whenever the flag is set.
                DlgLanlaDorTestWindow aLanladorWindow = new DlgLanlaDorTestWindow(aPolygonList, aParent.Document.CncEditor.Edit.Positions.GetZero(), aParent.Document.Settings.Lanlador);
                // Set before ShowDialog, which blocks until the window closes.
                aLanladorWindow.SetLastNewZ(aNewToolLength);
                aLanladorWindow.ShowDialog();
            }
        }

        public double HeightZ { get; set; }
        public double TableHeightZ { get; set; }

        private double GetHeightMess()
        {
            // Example: HeightZ 50 and TableHeightZ 10 give 40.
            return HeightZ - TableHeightZ;
        }

        public double GetMaterialHeight(double aZ, double aToolLength)
        {
            // With that 40, aZ 5 and tool length 30 give 5 + 40 - 30 = 15.
            return aZ + GetHeightMess() - aToolLength;
        }

        public double GetZZero(double aMaterialThickness, double aToolLength)
        {
            // The inverse of GetMaterialHeight: thickness 15 and tool length 30 give 15 - 40 + 30
            // = 5, rounded to single precision.
            return (float)(aMaterialThickness - GetHeightMess() + aToolLength);
        }
    }
}
