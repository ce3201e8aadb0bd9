using System;

namespace norraRia.easyMarker.Interop
{
	/// <summary>
	/// Represents a vector with two double-precision floating-point numbers.
	/// </summary>
	/// <remarks>
	/// The eMVector structure is useful for working with vectors.
	/// </remarks>
	public struct eMVector
	{
		/// <summary>
		/// The X coordinate.
		/// </summary>
		public Double X;

		/// <summary>
		/// The Y coordinate.
		/// </summary>
		public Double Y;

		/// <summary>
		/// Returns the squared length of this vector.
		/// </summary>
		public double LengthSquared {
			// Skips the square root, so use it to compare or sort lengths; (3, 4) gives 25, while
			// Length gives 5.
			get { return X * X + Y * Y; }
		}

		/// <summary>
		/// Returns the length of this vector.
		/// </summary>
		public Double Length {
			get { return (double)Math.Sqrt (LengthSquared); }
		}

		/// <summary>
		/// Equal to default(eMVector) and new eMVector(). Because the field is readonly, it stays
		/// (0, 0) even though the struct's fields are public.
		/// </summary>
		public static readonly eMVector Zero = new eMVector (0.0, 0.0);

		/// <summary>
		/// Constructs a vector with X and Y from two values.
		/// </summary>
		/// <param name="x">The x coordinate in 2d-space.</param>
		/// <param name="y">The y coordinate in 2d-space.</param>
		public eMVector (Double x, Double y)
		{
			X = x;
			Y = y;
		}

		/// <summary>
		/// Adds two vectors.
		/// </summary>
		/// <param name="left">The first vector to add.</param>
		/// <param name="right">The second vector to add.</param>
		/// <returns>The sum of the two vectors.</returns>
		public static eMVector Add (eMVector left, eMVector right)
		{
			return left + right;
		}

		/// <summary>
		/// Adds two vectors.
		/// </summary>
		/// <param name="left">The first vector to add.</param>
		/// <param name="right">The second vector to add.</param>
		/// <returns>The sum of the two vectors.</returns>
		public static eMVector operator + (eMVector left, eMVector right)
		{
			return new eMVector (left.X + right.X, left.Y + right.Y);
		}

		/// <summary>
		/// Subtracts two vectors.
		/// </summary>
		/// <param name="left">The first vector to subtract.</param>
		/// <param name="right">The second vector to subtract.</param>
		/// <returns>The difference of the two vectors.</returns>
		public static eMVector Subtract (eMVector left, eMVector right)
		{
			return left - right;
		}

		/// <summary>
		/// Subtracts two vectors.
		/// </summary>
		/// <param name="left">The first vector to subtract.</param>
		/// <param name="right">The second vector to subtract.</param>
		/// <returns>The difference of the two vectors.</returns>
		public static eMVector operator - (eMVector left, eMVector right)
		{
			// left - right is the vector from right to left; (5, 1) - (2, 1) gives (3, 0).
			return new eMVector (left.X - right.X, left.Y - right.Y);
		}

		/// <summary>
		/// Scales the vector by the given value.
		/// </summary>
		/// <param name="left">The vector to scale.</param>
		/// <param name="scalar">The scale factor.</param>
		/// <returns>The scaled vector.</returns>
		public static eMVector Multiply (eMVector left, Double scalar)
		{
			return left * scalar;
		}
		/// <summary>
		/// Scales the vector by the given value.
		/// </summary>
		/// <param name="left">The vector to scale.</param>
		/// <param name="scalar">The scale factor.</param>
		/// <returns>The scaled vector.</returns>
		public static eMVector operator * (eMVector left, Double scalar)
		{
			return new eMVector (left.X * scalar, left.Y * scalar);
		}

		/// <summary>
		/// Scales the vector by the given value.
		/// </summary>
		/// <param name="scalar">The scale factor.</param>
		/// <param name="right">The vector to scale.</param>
		/// <returns>The scaled vector.</returns>
		public static eMVector Multiply (Double scalar, eMVector right)
		{
			return scalar * right;
		}

		/// <summary>
		/// Scales the vector by the given value.
		/// </summary>
		/// <param name="scalar">The scale factor.</param>
		/// <param name="right">The vector to scale.</param>
		/// <returns>The scaled vector.</returns>
		public static eMVector operator * (Double scalar, eMVector right)
		{
			// Same result as the vector-first operator, so operand order does not matter.
			return new eMVector (right.X * scalar, right.Y * scalar);
		}

		/// <summary>
		/// Returns the vector pointing in the opposite direction.
		/// </summary>
		/// <param name="left">The source vector.</param>
		/// <returns>The negated vector.</returns>
		public static eMVector Negate (eMVector left)
		{
			return -left;
		}

		/// <summary>
		/// Returns the vector pointing in the opposite direction.
		/// </summary>
		/// <param name="left">The source vector.</param>
		/// <returns>The negated vector.</returns>
		public static eMVector operator - (eMVector left)
		{
			return new eMVector (-left.X, -left.Y);
		}

		/// <summary>
		/// Scales the vector to unit length, unless its length is zero.
		/// </summary>
		public void Normalize ()
		{
			// Mutates this value in place, so calling it on a copy, such as a property result,
			// leaves the source unchanged. A length at or below Double.Epsilon leaves the vector
			// as is; (3, 4) becomes (0.6, 0.8).
			if (Length > Double.Epsilon) {
				Double factor = 1 / Length;
				X *= factor;
				Y *= factor;
			}
		}

		/// <summary>
		/// Calculates the dot product of two vectors.  If the two vectors are
		/// unit vectors, the dot product returns a floating point value between
		/// -1 and 1 that can be used to determine some properties of the angle
		/// between the two vectors.  For example, it can show whether the vectors
		/// are orthogonal, parallel, or have an acute or obtuse angle between them.
		/// </summary>
		/// <param name="vector">The second vector.</param>
		/// <returns>The dot product of the two vectors.</returns>
		public double Dot (eMVector vector)
		{
			// Zero for perpendicular vectors; (1, 2) dot (3, 4) gives 11.
			return 0.0 + X * vector.X + Y * vector.Y;
		}

		/// <summary>
		/// Calculates the 2D cross product (the z component of the 3D cross product) of two vectors.
		/// </summary>
		/// <param name="vector">The second vector.</param>
		/// <returns>The cross product of the two vectors.</returns>
		public double Cross (eMVector vector)
		{
			// Positive when the argument lies counter-clockwise of this vector in standard axes,
			// zero when parallel; (1, 0) x (0, 1) gives 1.
			return X * vector.Y - Y * vector.X;
		}

		/// <summary>
		/// Formats the coordinates with three decimals.
		/// </summary>
		/// <returns></returns>
		public override string ToString ()
		{
			// N3 uses the current culture, so group and decimal separators vary; 1234.5 prints as
			// 1,234.500 under en-US.
			return String.Format ("({0:N3}, {1:N3})", X, Y);
		}
	}
}
