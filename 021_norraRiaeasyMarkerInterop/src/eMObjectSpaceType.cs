namespace norraRia.easyMarker.Interop
{
	/// <summary>
	/// Pixels is the first member, so unset values default to Pixels.
	/// </summary>
	public enum eMObjectSpaceType
	{
		/// <summary>
		/// input/output values in image pixels
		/// </summary>
		Pixels,
		/// <summary>
		/// input/output values in image milimeters
		/// </summary>
		Milimeters,
		/// <summary>
		/// input/output values in machine workplace milimeters
		/// </summary>
		Workplace
	};
}
