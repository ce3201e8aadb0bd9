/*
 * Ring node: Owner links to the root ring, IsEnd stops further offsetting, and Polygons holds the
 * points; PocketElements wraps a list of them.
 */
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class PocketElement
    {
        public PocketElement Owner { get; set; }
                
        public bool IsEnd { get; set; }

        public List<byte[]> Polygons { get; set; }
    }

    public class PocketElements
    {
        public List<PocketElement> List { get; set; } = new List<PocketElement>();
    }
}
