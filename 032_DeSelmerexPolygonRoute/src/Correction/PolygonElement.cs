/*
 * Wraps one list of serialized points and starts with an empty list; SplitPolygons returns the
 * pieces of a path in this form.
 */
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class PolygonElement
    {
        public List<byte[]> PolygonList
        {
            get
            {
                return myPolygons;
            }
            set
            {
                myPolygons = value;
            }
        }

        List<byte[]> myPolygons = new List<byte[]>();
    }
}
