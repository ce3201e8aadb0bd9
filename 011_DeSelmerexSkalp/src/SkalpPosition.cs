/*
 * Computes the shift that moves a polygon list's coordinates out of the negative range.
 */
using System;

using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Skalp
{
    public class SkalpPosition
    {
        public SkalpPosition()
        {
        }

        /// <summary>
        /// Uses the smaller of Min.X and Min.Y; if negative, returns its magnitude plus 0.1, else
        /// 0. Min (-3, 2) gives 3.1.
        /// </summary>
        public float GetMin(PolygonList aPolygonList)
        {
            if (aPolygonList.Min.X < aPolygonList.Min.Y)
            {
                if (aPolygonList.Min.X < 0)
                {
                    return Math.Abs(aPolygonList.Min.X) + 0.1f;
                }
            }
            else
            {
                if (aPolygonList.Min.Y < 0)
                {
                    return Math.Abs(aPolygonList.Min.Y) + 0.1f;
                }
            }

            return 0;
        }
    }
}
