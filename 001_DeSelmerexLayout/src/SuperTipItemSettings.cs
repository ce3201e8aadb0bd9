namespace De.Selmerex.Layout {
	/// <summary>
	/// SuperTipItem
	/// </summary>
	public class SuperTipItemSettings {

		/// <summary>
		/// Gets or sets the item text.
		/// </summary>
		/// <value>The item text.</value>
		public string ItemText { get; set; } = "";

		/// <summary>
		/// Gets or sets a value indicating whether this instance is seprator.
		/// </summary>
		/// <value><c>true</c> if this instance is seprator; otherwise, <c>false</c>.</value>
		public bool IsSeprator { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is title.
		/// </summary>
		/// <value><c>true</c> if this instance is title; otherwise, <c>false</c>.</value>
		public bool IsTitle { get; set; }
	}
}
