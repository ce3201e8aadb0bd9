using System;

namespace De.Selmerex.GlView.Geometry
{
    /// <summary>
    /// A direction in space.
    /// </summary>
    public class Vector
    {
        public float x;
        public float y;
        public float z;

        public Vector(float aX, float aY, float aZ)
        {
            x = aX;
            y = aY;
            z = aZ;
        }

        public float Length()
        {
            return (float)Math.Sqrt(x * x + y * y + z * z);
        }

        /// <summary>
        /// Scales to length 1; a zero vector stays as it is.
        /// </summary>
        public void Normalize()
        {
            float aLength = Length();
            if (aLength > 0)
            {
                x /= aLength;
                y /= aLength;
                z /= aLength;
            }
        }

        /// <summary>
        /// The unsigned angle between a and b in radians, 0 to pi; 0 where one of them has no
        /// length.
        /// </summary>
        public static double AngleBetweenTwoVectors(float[] a, float[] b)
        {
            double aDot = a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
            double aLengths = Math.Sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]) * Math.Sqrt(b[0] * b[0] + b[1] * b[1] + b[2] * b[2]);
            if (aLengths == 0)
            {
                return 0;
            }
            return Math.Acos(Math.Max(-1, Math.Min(1, aDot / aLengths)));
        }
    }
}
