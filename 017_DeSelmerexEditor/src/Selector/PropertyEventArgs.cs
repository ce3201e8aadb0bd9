using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.Selector
{
    /// <summary>
    /// Wenn ein Eigenschaft geändert wurde, wird ein Event gefeuert
    /// </summary>
    public class PropertyEventArgs
    {
        private De.Selmerex.Utility.CNC.Txx myTxx;
        /// <summary>
        /// Starts at the default PointD; only the SetSelectedEvent overload taking a location sets
        /// it.
        /// </summary>
        private PointD myLocation = new PointD();
        private SelectorMode mySelectedMode;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aTxx"></param>
        public PropertyEventArgs(De.Selmerex.Utility.CNC.Txx aTxx, SelectorMode aSelectedMode)
        {
            myTxx = aTxx;
            mySelectedMode = aSelectedMode;
        }

        /// <summary>
        /// Eigenschaft für custom message
        /// </summary>
        public Txx Txx
        {
            get { return myTxx; }
        }

        /// <summary>
        /// Eigenschaft für Location (Standard ist 0,0)
        /// </summary>
        public PointD Location
        {
            get { return myLocation; }
            set { myLocation = value; }
        }

        /// <summary>
        /// Eigenschaft, um die Tools ein zu grenzen
        /// </summary>
        public SelectorMode SelectedMode
        {
            get { return mySelectedMode; }
        }
    }
}
