namespace De.Selmerex.DXF
{
	/// <summary>
	/// A tool entry.
	/// </summary>
	public struct tool
	{
		/// <summary>
		/// The t
		/// </summary>
		public int t;

		/// <summary>
		/// The c
		/// </summary>
		public int c;

		/// <summary>
		/// Initializes a new instance of the <see cref="tool"/> struct.
		/// </summary>
		/// <param name="t">The t.</param>
		/// <param name="c">The c.</param>
		public tool(int t, int c)
		{
			// Both values are stored as given, with no range check.
			this.t = t;
			this.c = c;
		}
	}

	/// <summary>
	/// A point with an additional g value.
	/// </summary>
	public struct point
	{
		/// <summary>
		/// The x
		/// </summary>
		public float x;

		/// <summary>
		/// The y
		/// </summary>
		public float y;

		/// <summary>
		/// The z
		/// </summary>
		public float z;

		/// <summary>
		/// The g
		/// </summary>
		public float g;

		/// <summary>
		/// Initializes a new instance of the <see cref="point"/> struct.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		/// <param name="z">The z.</param>
		/// <param name="g">The g.</param>
		public point(float x, float y, float z, float g)
		{
			// All four values are stored as given; nothing is scaled or checked.
			this.x = x;
			this.y = y;
			this.z = z;
			this.g = g;
		}
	}
}
