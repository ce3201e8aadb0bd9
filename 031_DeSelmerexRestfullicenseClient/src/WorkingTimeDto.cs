namespace De.Selmerex.Restfullicense.Client
{
	/// <summary>
	/// DTO for updating a user's total working time on a machine.
	/// </summary>
	public class WorkingTimeDto
	{
		/// <summary>
		/// Gets or sets the total working time in seconds.
		/// </summary>
		public int TotalWorkingTimeSec { get; set; }
	}
}
