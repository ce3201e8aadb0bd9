using System;
using System.Management;
using System.Text;
using System.Security.Cryptography;

namespace De.Selmerex.Restfullicense.Client
{
	/// <summary>
	/// Provides functionality to retrieve hardware-specific identifiers (CPU, mainboard, and disk serial numbers)
	/// using Windows Management Instrumentation (WMI) and to generate a unique hardware fingerprint string.
	/// </summary>
	public static class HardwareFingerprint
	{
		/// <summary>
		/// Retrieves hardware information (CPU, mainboard, disk) via WMI.
		/// </summary>
		public static HardwareInfo GetHardwareInfo()
		{
			// Some boards report an empty serial or a placeholder containing "default", so the
			// product UUID is used instead to keep the fingerprint machine-specific.
			string mb = GetWMIValue("Win32_BaseBoard", "SerialNumber");
			if (string.IsNullOrWhiteSpace(mb) || mb.ToLower().Contains("default"))
				mb = GetWMIValue("Win32_ComputerSystemProduct", "UUID");

			// Any lookup that fails yields "unknown" rather than null, so the fingerprint is
			// always built from three non-null parts.
			return new HardwareInfo
			{
				CPU = GetWMIValue("Win32_Processor", "ProcessorId"),
				Mainboard = mb,
				Disk = GetWMIValue("Win32_PhysicalMedia", "SerialNumber")
			};
		}

		/// <summary>
		/// Calculates a unique hardware ID from CPU, mainboard, and disk IDs.
		/// </summary>
		public static string GetHardwareId(HardwareInfo info)
		{
			// The part order CPU-Mainboard-Disk is fixed; changing it or any part changes every
			// hardware ID already issued.
			string fingerprint = info.ToFingerprintString();

			using (var sha = SHA256.Create())
			{
				// Keeps only the first 16 hex characters (8 bytes) of the uppercase SHA-256 hex
				// string.
				var hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(fingerprint)))
				                     .Replace("-", "")
				                     .Substring(0, 16);
				var sb = new StringBuilder();
				for (int i = 0; i < hash.Length; i++)
				{
					sb.Append(hash[i]);
					// Inserts a hyphen after every 4th character except the last, giving four
					// groups such as "1A2B-3C4D-5E6F-7081".
					if ((i + 1) % 4 == 0 && i + 1 < hash.Length)
						sb.Append("-");
				}
				return sb.ToString();
			}
		}

		// Reads a WMI value from the specified class and property.
		private static string GetWMIValue(string wmiClass, string wmiProperty)
		{
			try
			{
				// Class and property are concatenated into the query unescaped, so callers pass
				// only fixed literal names.
				using (var searcher = new ManagementObjectSearcher("SELECT " + wmiProperty + " FROM " + wmiClass))
				{
					using (var results = searcher.Get())
					{
						foreach (ManagementObject mo in results)
						{
							if (mo[wmiProperty] != null)
							{
								// The first non-null, non-blank value wins; later instances (e.g.
								// further disks or CPUs) are ignored.
								string value = mo[wmiProperty].ToString().Trim();
								if (!string.IsNullOrWhiteSpace(value))
									return value;
							}
						}
					}
				}
			}
			catch
			{
				// Any WMI failure collapses to the same "unknown" as an empty result, so machines
				// without WMI access share that part of the fingerprint.
				return "unknown";
			}
			return "unknown";
		}

		/// <summary>
		/// Represents hardware information including CPU, mainboard, and disk serial numbers.
		/// </summary>
		public class HardwareInfo
		{
			/// <summary>
			/// Gets or sets the CPU serial number.
			/// </summary>
			public string CPU { get; set; }

			/// <summary>
			/// Gets or sets the mainboard serial number.
			/// </summary>
			public string Mainboard { get; set; }

			/// <summary>
			/// Gets or sets the disk serial number.
			/// </summary>
			public string Disk { get; set; }

			/// <summary>
			/// Returns a concatenated string of CPU, mainboard, and disk serial numbers.
			/// </summary>
			public string ToFingerprintString()
			{
				return $"{CPU}-{Mainboard}-{Disk}";
			}
		}
	}
}
