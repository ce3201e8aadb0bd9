/*
 * Holds one run of consecutive pen-down entries as raw byte arrays, together with the summed
 * distance between its successive points and the other runs found lying inside it. PolygonSort
 * builds these to reorder a polygon list.
 */
namespace De.Selmerex.Editor.Edit
{
    using System.Collections.Generic;

    using De.Selmerex.Utility.CNC;
    using De.Selmerex.Utility.Formulary;

    public class PolygonAsByteArray
    {
        private List<byte[]> myBytes = new List<byte[]>();
        private double myLength;
        /// <summary>
        /// Runs that SortSmart moved here because one of their points lay inside this run's closed
        /// outline.
        /// </summary>
        private List<PolygonAsByteArray> myPolygonAsByteArrays = new List<PolygonAsByteArray>();

        public List<byte[]> Bytes
        {
            get
            {
                return myBytes;
            }

            set
            {
                myBytes = value;
            }
        }

        public double Length
        {
            get
            {
                return myLength;
            }

            set
            {
                myLength = value;
            }
        }

        public List<PolygonAsByteArray> InPolygonAsByteArrays
        {
            get
            {
                return myPolygonAsByteArrays;
            }

            set
            {
                myPolygonAsByteArrays = value;
            }
        }
    }
}
