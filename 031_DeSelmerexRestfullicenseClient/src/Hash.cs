using System;
using System.Text;
using System.Security.Cryptography;

namespace De.Selmerex.Restfullicense.Client
{
	/// <summary>
	/// Provides methods for generating hash values from hardware identifiers.
	/// </summary>
	public class Hash
	{
		/// <summary>
		/// Generates a SHA256 hash of the hardware ID with all hyphens and spaces removed and converted to uppercase.
		/// </summary>
		/// <param name="hardwareId">The hardware ID string, typically containing hyphens.</param>
		/// <returns>A 64-character uppercase hexadecimal SHA256 hash string.</returns>
		/// <exception cref="ArgumentException">Thrown when the hardware ID is null, empty or whitespace.</exception>
		public static string GenerateHwidHash(string hardwareId)
		{
			// Rejects null, empty or whitespace input with ArgumentException rather than hashing
			// an empty string.
			if (string.IsNullOrWhiteSpace(hardwareId))
				throw new ArgumentException("HardwareId is empty");

			// Stripping hyphens and spaces and uppercasing makes "1a2b-3c4d" and "1A2B3C4D" hash
			// identically.
			string cleaned = hardwareId.Replace("-", string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
			using (var sha256 = SHA256.Create())
			{
				byte[] hashBytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(cleaned));
				var sb = new StringBuilder(hashBytes.Length * 2);
				foreach (byte b in hashBytes)
				{
					// "X2" gives two uppercase hex digits per byte, so the 32 hash bytes become 64
					// characters.
					sb.Append(b.ToString("X2"));
				}
				return sb.ToString();
			}
		}
	}
}
