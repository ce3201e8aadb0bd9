using System;

namespace De.Selmerex.Restfullicense.Client
{
	/// <summary>
	/// Represents a module license with its type, expiry date, and count.
	/// </summary>
	public class ModuleLicense
	{
		/// <summary>
		/// Gets or sets the name of the module.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the type of the license (e.g., "Limited", "UnLimited").
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// Gets or sets the expiry date of the license, if applicable.
		/// </summary>
		public DateTime? ExpiryDate { get; set; }
		/// <summary>
		/// Gets or sets the count of licenses available.
		/// </summary>
		public int Count { get; set; } = 1;
	}
}
