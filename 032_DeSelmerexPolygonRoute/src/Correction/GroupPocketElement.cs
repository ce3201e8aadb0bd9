/*
 * Holds a list of PocketElement objects as one settable property.
 */
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class GroupPocketElement
    {
        public List<PocketElement> Polygons { get; set; }
    }
}
