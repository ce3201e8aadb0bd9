namespace De.Selmerex.Layout {
	/// <summary>
	/// FormLocationSize
	/// </summary>
	public class FormLocationSize {

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; } = "";

		/// <summary>
		/// Gets or sets the location x.
		/// </summary>
		/// <value>The location x.</value>
		public int LocationX { get; set; }

		/// <summary>
		/// Gets or sets the location y.
		/// </summary>
		/// <value>The location y.</value>
		public int LocationY { get; set; }

		/// <summary>
		/// Gets or sets the size x.
		/// </summary>
		/// <value>The size x.</value>
		public int SizeX { get; set; }

		/// <summary>
		/// Gets or sets the size y.
		/// </summary>
		/// <value>The size y.</value>
		public int SizeY { get; set; }

		/// <summary>
		/// Gets or sets the state of the window.
		/// </summary>
		/// <value>The state of the window.</value>
		public int WindowState { get; set; }
	}
}
