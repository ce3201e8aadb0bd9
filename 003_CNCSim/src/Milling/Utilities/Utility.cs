using System;
using ISLib.Math;

namespace CNCSim.Milling.Utilities
{
    /// <summary>
    /// Small geometry helpers of the milling model and its views.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Tolerance for float comparisons, in model units.
        /// </summary>
        public const float Epsilon = 1e-4f;

        public static bool FloatEqual(float a, float b)
        {
            return Math.Abs(a - b) < Epsilon;
        }

        /// <summary>
        /// True when the point lies on the plane, within Epsilon.
        /// </summary>
        public static bool PointOnPlane(Plane plane, Vector3 point)
        {
            double dist = (double)plane.Normal.x * point.x + (double)plane.Normal.y * point.y +
                          (double)plane.Normal.z * point.z + plane.D;
            return Math.Abs(dist) < Epsilon;
        }

        public static void SwapInt(ref int a, ref int b)
        {
            int tmp = a;
            a = b;
            b = tmp;
        }

        /// <summary>
        /// Shortest connection between the line p1-p2 and the segment p3-p4: pa = p1 + mua (p2 - p1)
        /// lies on the line, pb = p3 + mub (p4 - p3) on the segment. Returns the distance between pa and
        /// pb, or -1 when the lines are parallel, a line has no length, or pb falls outside the segment.
        /// </summary>
        public static float LineLineIntersect(Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4,
                                              ref Vector3 pa, ref Vector3 pb, ref float mua, ref float mub)
        {
            Vector3 p13 = p1 - p3;
            Vector3 p43 = p4 - p3;
            Vector3 p21 = p2 - p1;
            if (p43.Length < Epsilon || p21.Length < Epsilon)
                return -1.0f;

            double d1343 = Vector3.Dot(p13, p43);
            double d4321 = Vector3.Dot(p43, p21);
            double d1321 = Vector3.Dot(p13, p21);
            double d4343 = Vector3.Dot(p43, p43);
            double d2121 = Vector3.Dot(p21, p21);

            double denom = d2121 * d4343 - d4321 * d4321;
            if (Math.Abs(denom) < Epsilon)
                return -1.0f;

            mua = (float)((d1343 * d4321 - d1321 * d4343) / denom);
            mub = (float)((d1343 + d4321 * mua) / d4343);
            if (mub < 0 || mub > 1)
                return -1.0f;

            pa = p1 + p21 * mua;
            pb = p3 + p43 * mub;
            return (pa - pb).Length;
        }
    }
}
