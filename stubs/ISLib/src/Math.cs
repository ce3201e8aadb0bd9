// Stand-in for ISLib (math part; not served by any registry): only the members this program calls.
using System;

namespace ISLib.Math
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static readonly Vector3 UnitX = new Vector3(1, 0, 0);
        public static readonly Vector3 UnitZ = new Vector3(0, 0, 1);
        public static readonly Vector3 NegativeUnitZ = new Vector3(0, 0, -1);

        public float Length
        {
            get { return (float)System.Math.Sqrt(x * x + y * y + z * z); }
        }

        public void Normalize()
        {
            float len = Length;
            if (len > 0)
            {
                x /= len;
                y /= len;
                z /= len;
            }
        }

        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        public static float Dot(Vector3 a, Vector3 b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float s) { return new Vector3(a.x * s, a.y * s, a.z * s); }
    }

    public struct Quaternion
    {
        public float w, x, y, z;

        public static Quaternion FromAngleAxis(float angle, Vector3 axis)
        {
            float s = (float)System.Math.Sin(angle / 2);
            return new Quaternion { w = (float)System.Math.Cos(angle / 2), x = axis.x * s, y = axis.y * s, z = axis.z * s };
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion
            {
                w = a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z,
                x = a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                y = a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                z = a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w
            };
        }
    }

    /// <summary>
    /// Plane through three points: Normal (unit length) and D with Normal . p + D = 0.
    /// </summary>
    public struct Plane
    {
        public Vector3 Normal;
        public float D;

        public Plane(Vector3 a, Vector3 b, Vector3 c)
        {
            Normal = Vector3.Cross(b - a, c - a);
            Normal.Normalize();
            D = -Vector3.Dot(Normal, a);
        }
    }
}
