/*
 * ISVector is a mutable 2-D double vector. Each arithmetic operator returns a new value, and each
 * has a named static method that calls it. Only Normalize and direct writes to X or Y change an
 * existing instance. Because it is a struct, Normalize called on a copy, such as a value read from
 * a property, changes only that copy.
 */
namespace eldaVel.Common2.Math
{
    using System;

    // Defining a value type 2-d vector object.
    public struct ISVector
    {
        // Field declarations.
        public double X;
        public double Y;

        // Static zero vector.
        public static readonly ISVector Zero = new ISVector (0.0D, 0.0D);

        /// <summary>
        /// Use this rather than Length when only comparing sizes, because it skips the square root.
        /// </summary>
        public double LengthSquared
        {
            get
            {
                return (X * X) + (Y * Y);
            }
        }

        public double Length
        {
            get
            {
                return (double)Math.Sqrt(LengthSquared);
            }
        }

        // Constructor.
        public ISVector(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Add, Subtract, Multiply and Negate only forward to the matching operator, so any change
        /// to the arithmetic belongs in the operators.
        /// </summary>
        public static ISVector Add(ISVector left, ISVector right)
        {
            return left + right;
        }

        public static ISVector operator +(ISVector left, ISVector right)
        {
            return new ISVector(left.X + right.X, left.Y + right.Y);
        }

        public static ISVector Subtract(ISVector left, ISVector right)
        {
            return left - right;
        }

        public static ISVector operator -(ISVector left, ISVector right)
        {
            return new ISVector(left.X - right.X, left.Y - right.Y);
        }

        public static ISVector Multiply(ISVector left, double scalar)
        {
            return left * scalar;
        }

        public static ISVector operator *(ISVector left, double scalar)
        {
            return new ISVector(left.X * scalar, left.Y * scalar);
        }

        public static ISVector Multiply(double scalar, ISVector right)
        {
            return scalar * right;
        }

        /// <summary>
        /// Scalar-first overload, so that 2.0 * v and v * 2.0 give the same result.
        /// </summary>
        public static ISVector operator *(double scalar, ISVector right)
        {
            return new ISVector(right.X * scalar, right.Y * scalar);
        }

        public static ISVector Negate(ISVector left)
        {
            return -left;
        }

        public static ISVector operator -(ISVector left)
        {
            return new ISVector(-left.X, -left.Y);
        }

        /// <summary>
        /// Scales this instance in place to unit length, so (3, 4) becomes (0.6, 0.8). A vector
        /// whose length is not above double.Epsilon, such as Zero, is left unchanged rather than
        /// divided by zero.
        /// </summary>
        public void Normalize()
        {
            if (Length > double.Epsilon)
            {
                // Takes the reciprocal once and multiplies both components by it.
                double length = 1.0D / Length;
                X *= length;
                Y *= length;
            }
        }

        public double Dot(ISVector vector)
        {
            double result = 0.0D;
            result += X * vector.X;
            result += Y * vector.Y;
            return result;
        }

        /// <summary>
        /// Gives the z component of the 3-D cross product. For (1, 0) crossed with (0, 1) it is 1,
        /// and with the order swapped it is -1, so the sign tells which side of this vector the
        /// argument lies. It is 0 when the two vectors are parallel.
        /// </summary>
        public double Cross(ISVector vector)
        {
            return (X * vector.Y) - (Y * vector.X);
        }

        /// <summary>
        /// N3 formatting uses the current culture, with three decimals and group separators, so the
        /// output text varies by locale.
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0:N3}, {1:N3})", X, Y);
        }
    }
}
