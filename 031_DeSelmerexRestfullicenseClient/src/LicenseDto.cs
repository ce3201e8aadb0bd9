using System;

namespace De.Selmerex.Restfullicense.Client
{
	/// <summary>
	/// Data transfer object representing a user with license information and a digital signature for verification.
	/// </summary>
	public class UserDto
	{
		/// <summary>
		/// Gets or sets the username of the licensed user.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the company name associated with the license.
		/// </summary>
		public string Company { get; set; }

		/// <summary>
		/// Gets or sets the email address of the user.
		/// </summary>
		public string Email { get; set; }

		/// <summary>
		/// Gets or sets the hash of the user's license or identity.
		/// </summary>
		public string Hash { get; set; }

		/// <summary>
		/// Gets or sets the array of license details associated with the user.
		/// </summary>
		public LicenseDto[] Licenses { get; set; }

		/// <summary>
		/// Gets or sets the digital signature to verify the authenticity of the license data.
		/// </summary>
		public string Signature { get; set; } = string.Empty;
	}

	/// <summary>
	/// Represents a license entry including its name, type, and optional expiry date.
	/// </summary>
	public class LicenseDto
	{
		/// <summary>
		/// Gets or sets the name of the license or feature.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the type of license.
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// Gets or sets the optional expiry date of the license.
		/// If null, the license does not expire.
		/// </summary>
		public DateTime? ExpiryDate { get; set; }
	}
}
