/*
 * Builds point lists for the geometry tests: Contour packs corner coordinates into a closed
 * contour of point records, Square is its four-corner case, and Bounds reads the extents of any
 * such list.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace Tests.Core
{
    internal static class Support
    {
        /// <summary>
        /// A closed contour through the corners: the first point with the tool up, the others down,
        /// the last equal to the first.
        /// </summary>
        public static List<byte[]> Contour(byte aT, params float[] aXY)
        {
            List<byte[]> list = new List<byte[]>();
            // On the last pass j wraps to 0, so n corners give n+1 points that end on the first
            // one. aXY needs an even, non-zero length, because an empty array divides by zero
            // here.
            for (int i = 0; i <= aXY.Length; i += 2)
            {
                int j = i % aXY.Length;
                Polygon p = new Polygon(aXY[j], aXY[j + 1], 0, aT);
                if (i == 0)
                    p.SetUp();
                list.Add(p.ToByteArray());
            }
            return list;
        }

        public static List<byte[]> Square(float aSize) => Contour(1, 0, 0, aSize, 0, aSize, aSize, 0, aSize);

        public static float[] Bounds(IEnumerable<byte[]> aList)
        {
            // The result holds min X, min Y, max X and max Y in that order; an empty list returns
            // these seeds unchanged.
            float[] b = { float.MaxValue, float.MaxValue, float.MinValue, float.MinValue };
            foreach (byte[] p in aList)
            {
                float x = Polygon.GetX(p), y = Polygon.GetY(p);
                b[0] = System.Math.Min(b[0], x); b[1] = System.Math.Min(b[1], y);
                b[2] = System.Math.Max(b[2], x); b[3] = System.Math.Max(b[3], y);
            }
            return b;
        }
    }
}
