using System;
using System.Collections.Generic;
using System.Linq;

namespace De.Selmerex.Restfullicense.Client
{
	/// <summary>
	/// Represents the license information for a user, including modules.
	/// </summary>
	public class LicenseInfo
	{
		/// <summary>
		/// Gets or sets the name of the user associated with the license.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the company name linked to the license.
		/// </summary>
		public string Company { get; set; }

		/// <summary>
		/// Gets or sets the email address associated with the license.
		/// </summary>
		public string Email { get; set; }

		/// <summary>
		/// Gets or sets a hash encoding specific license information.
		/// </summary>
		public string Hash { get; set; }
		/// <summary>
		/// Gets or sets the list of module licenses included in this license.
		/// </summary>
		public List<ModuleLicense> Modules { get; set; } = new List<ModuleLicense>();

		/// <summary>
		/// Returns a string representation of the license suitable for signing or verification.
		/// </summary>
		public string ToLicenseDataString()
		{
			// The exact format here is what gets signed; any change in separators, order or date
			// format invalidates every existing signature.
			var moduleStrings = new List<string>();

			// A null module list is treated as empty, giving a string ending in "|".
			foreach (var mod in Modules ?? new List<ModuleLicense>())
			{
				// Each module becomes Name:Type:Date:Count, e.g. "Report:Limited:2030-01-31:5"; a
				// null date leaves an empty field, e.g. "Base:UnLimited::1".
				moduleStrings.Add(
					$"{mod.Name}:{mod.Type}:{mod.ExpiryDate?.ToString("yyyy-MM-dd")}:{mod.Count}"
				);
			}

			// Modules are joined in list order, so reordering them also breaks the signature.
			var modulesString = string.Join(",", moduleStrings);
			return $"{Hash}|{UserName}|{Company}|{Email}|{modulesString}";
		}
	}
}
