/*
 * Supplies CNC data as two polygon lists plus comment strings.
 */
using System.Collections.Generic;

namespace De.Selmerex.Utility.CNC
{
    public interface I_CncData
    {
        PolygonList GetVectors();
        PolygonList GetDrills();
        List<string> GetComments();
    }
}
