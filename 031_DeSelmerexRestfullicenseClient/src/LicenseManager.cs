using System;
using System.IO;
using System.Xml.Serialization;
using De.Selmerex.Restfullicense.Client.Internal;


namespace De.Selmerex.Restfullicense.Client
{
	/// <summary>
	/// Provides methods for managing license files, verifying their authenticity and validity,
	/// and extracting license-related information.
	/// </summary>
	public static class LicenseManager
	{
		/// <summary>
		/// Computed once per process because WMI queries are slow; hardware changes are not picked
		/// up until restart.
		/// </summary>
		private static string _cachedHardwareId;
		private static readonly object _cacheLock = new object();

		private static string GetCachedHardwareId()
		{
			// Double-checked locking so that concurrent first callers run the WMI lookup only
			// once.
			if (_cachedHardwareId == null)
			{
				lock (_cacheLock)
				{
					if (_cachedHardwareId == null)
					{
						_cachedHardwareId = HardwareFingerprint.GetHardwareId(HardwareFingerprint.GetHardwareInfo());
					}
				}
			}
			return _cachedHardwareId;
		}

		/// <summary>
		/// Saves the signed license file to the specified path in XML format.
		/// </summary>
		/// <param name="path">The file path where the license will be saved.</param>
		/// <param name="aSignedLicenseFile">The signed license file object containing license data and signature.</param>
		public static void SaveLicense(string path, SignedLicenseFile aSignedLicenseFile)
		{
			var serializer = new XmlSerializer(typeof(SignedLicenseFile));
			// FileMode.Create truncates any existing file at the path.
			using (var writer = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				serializer.Serialize(writer, aSignedLicenseFile);
			}
		}

		/// <summary>
		/// Loads a signed license file from the specified path if it exists.
		/// </summary>
		/// <param name="path">The file path of the license file to load.</param>
		/// <returns>The deserialized <see cref="SignedLicenseFile"/> object, or null if the file does not exist.</returns>
		public static SignedLicenseFile LoadLicense(string path)
		{
			// A missing file gives null, but a malformed file still throws from Deserialize.
			if (!File.Exists(path)) return null;
			var serializer = new XmlSerializer(typeof(SignedLicenseFile));
			using (var reader = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				return serializer.Deserialize(reader) as SignedLicenseFile;
			}
		}

	/// <summary>
	/// Verifies whether the given signed license file is valid according to the provided public key
	/// and matches the current hardware.
	/// </summary>
	/// <param name="signed">The signed license file containing license data and signature.</param>
	/// <param name="publicKeyPem">The public key used to verify the license signature.</param>
	/// <returns><c>True</c> if the license file is valid and matches the current hardware; otherwise, <c>false</c>.</returns>
	public static bool IsValidLicense(SignedLicenseFile signed, string publicKeyPem)
		{
			if (signed == null) return false;

			if (signed?.License == null || string.IsNullOrEmpty(signed.Signature))
				return false;

			// Signature first, then hardware binding; a malformed key or non-Base64 signature
			// throws here rather than returning false.
			if (!RsaSigner.VerifySignature(signed.License.ToLicenseDataString(), signed.Signature, publicKeyPem))
				return false;


			string localHwid = GetCachedHardwareId();
			// License.Hash must equal the SHA-256 hex of the local hardware ID; the comparison
			// ignores case.
			if (!string.Equals(signed.License.Hash, Hash.GenerateHwidHash(localHwid), StringComparison.OrdinalIgnoreCase)) return false;



			return true;
		}

		/// <summary>
		/// Checks the availability of a specified module license within a signed license file and public key.
		/// </summary>
		/// <param name="aModuleName">The name of the module to check availability for.</param>
		/// <param name="signedlicensefile">The signed license file containing license data and signature.</param>
		/// <param name="publickey">The public key used to verify the license signature.</param>
		/// <returns>
		/// The count of available licenses for the specified module if the license is valid and the module is either
		/// of type "UnLimited" or has days left until expiry; otherwise, returns 0.
		/// </returns>
		public static int IsLicenseAvailable(string aModuleName, SignedLicenseFile signedlicensefile, string publickey)
		{
			if (!IsValidLicense(signedlicensefile, publickey)) return 0;

			var moduleInfo = LicenseManager.GetModuleInfo(signedlicensefile, aModuleName);

			if (moduleInfo != null)
			{
				// UnLimited modules ignore expiry and return their count.
				if (moduleInfo.Value.licenseType == "UnLimited")
				{
					return moduleInfo.Value.count ?? 0;
				}
				else 
				{
					// GetModuleInfo clamps past dates to 0, so a license expiring today already
					// counts as unavailable here.
					if (moduleInfo.Value.daysLeft <= 0)
					{
						return 0;
					}
					else 
					{
						return moduleInfo.Value.count ?? 0;
					}
			    }
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Retrieves license type, days left until expiry (if limited), and license count for a specified module.
		/// </summary>
		/// <param name="license">The signed license file containing module licenses.</param>
		/// <param name="moduleName">The name of the module to retrieve information for.</param>
		/// <returns>
		/// A tuple containing: license type ("UnLimited" or "Limited"), 
		/// days left until license expiry (null if unlimited), and the license count for the module.
		/// Returns null if license or module is not found.
		/// </returns>
		public static (string licenseType, int? daysLeft, int? count)? GetModuleInfo(SignedLicenseFile license, string moduleName)
		{
			if (license == null) return null;


			// Matching is exact and case-sensitive; with duplicate names, only the first entry is
			// used.
			var module = license?.License?.Modules?.Find(m => m.Name == moduleName);
			if (module == null) return null;

			// Types other than "UnLimited" and "Limited", in any other casing, yield null.
			if (module.Type == "UnLimited")
			{
				return ("UnLimited", null, module.Count);
			}
			else if (module.Type == "Limited")
			{
				// A Limited module without an expiry date is treated as not found.
				if (module.ExpiryDate == null) return null;

				// Compares calendar dates in UTC; an expiry of the 31st seen on the 29th gives 2.
				int daysLeft = (module.ExpiryDate.Value.Date - DateTime.UtcNow.Date).Days;
				return ("Limited", daysLeft >= 0 ? daysLeft : 0, module.Count);
			}

			return null;
		}

	}

	/// <summary>
	/// Represents a signed license file containing both license information and a digital signature to verify its authenticity.
	/// </summary>
	public class SignedLicenseFile
	{
		/// <summary>
		/// Gets or sets the license information contained in this signed license file.
		/// </summary>
		public LicenseInfo License { get; set; }

		/// <summary>
		/// Gets or sets the digital signature used to verify the authenticity of the license information.
		/// </summary>
		public string Signature { get; set; }
	}
}
