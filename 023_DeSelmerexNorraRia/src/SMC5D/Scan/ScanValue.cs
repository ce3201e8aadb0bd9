/*
 * Pairs an integer reading with the name of the axis it belongs to; the axis name starts as an
 * empty string rather than null.
 */
namespace De.Selmerex.NorraRia.SMC5D.Scan
{
    public class ScanValue
    {
        #region Atrributes
        private string myAxis = "";
        #endregion

        #region Constructors
        public ScanValue()
        {
        }
        #endregion

        #region Properties
        public int Value { get; set; }

        public string Axis
        {
            get { return myAxis; }
            set { myAxis = value; }
        }
        #endregion
    }
}
