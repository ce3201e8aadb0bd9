/*
 * Holds the outcome of one probing scan: which axes it measured, which probe device and corner
 * reference it used, and the measured X, Y and Z values as decimals.
 */
namespace De.Selmerex.NorraRia.SMC5D.Scan
{
    public class ScanResult
    {
        #region Inner Types
        public enum Device
        {
            None = 0,
            Block = 1,
            Touch3D = 2
        }

        public enum Axes
        {
            None = 0,
            XYZ = 1,
            XY = 2,
            X = 3,
            Y = 4,
            Z = 5,
            XZ = 6,
            YZ = 7
        }

        public enum Corner
        {
            None = 0,
            Centre = 1,
            LeftDown = 2,
            LeftUp = 3,
            RightDown = 4,
            RightUp = 5
        }

        public enum CornerType
        {
            None = 0,
            Outside = 1,
            Inside = 2
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Axes, device and corner are fixed here, and only a subclass can change them later; the
        /// corner type and the coordinates are set afterwards on the finished object.
        /// </summary>
        public ScanResult(Axes aAxes, Device aDevice, Corner aCorner)
        {
            ResultOf = aAxes;
            DeviceUsed = aDevice;
            CornerUsed = aCorner;
        }
        #endregion

        #region Properties
        public Axes ResultOf { get; protected set; }
        public Device DeviceUsed { get; protected set; }

        public Corner CornerUsed { get; protected set; }

        public CornerType CornerTypeUsed { get; set; }

        public decimal X { get; set; }

        public decimal Y { get; set; }

        public decimal Z { get; set; }
        #endregion
    }
}
