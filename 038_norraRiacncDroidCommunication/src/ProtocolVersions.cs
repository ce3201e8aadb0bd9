namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Protocol versions a client may speak.
	/// </summary>
	public static class ProtocolVersions
	{
		/// <summary>
		/// The legacy version, spoken by clients that do not know GetProtocolVersion.
		/// </summary>
		public const int Version1 = 1;
	}
}
