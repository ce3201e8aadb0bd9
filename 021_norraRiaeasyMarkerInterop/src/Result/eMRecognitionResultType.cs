namespace norraRia.easyMarker.Interop.Result
{
	public enum eMRecognitionResultType
	{
		/// <summary>
		/// Unknown is value 0, the default for any unset result type.
		/// </summary>
		Unknown,
		/// <summary>
		/// Recognition was successful
		/// </summary>
		Success,
		/// <summary>
		/// Error occurred while processing task
		/// </summary>
		Error,
		/// <summary>
		/// Recognition was canceled by the user
		/// </summary>
		Canceled
	}
}
