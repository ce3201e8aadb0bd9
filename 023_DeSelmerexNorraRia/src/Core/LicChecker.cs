/*
 * Reads the signed license file modules.lic from the licenses config directory and checks it
 * against the public key public.pub in the same directory. CheckLicense turns the result into a
 * short markup text for display, IsLicenseAvailable reports whether one module is licensed, and
 * Copy writes a received license into that directory. Each method builds the path again and loads
 * the file anew, so no state is shared between calls.
 */
using De.Selmerex.Restfullicense.Client;
using System;
using System.IO;

namespace De.Selmerex.NorraRia.Core
{
    public class LicChecker
    {
        private const string LicFileName = "modules.lic";

        /// <summary>
        /// Erstellt einen formatierten Text mit Infos zur Lizenz.
        /// </summary>
        public static string CheckLicense(NorraRiaApp aParent)
        {
            var license = LicenseManager.LoadLicense(new C_norraRia().GetConfigDirectory("\\licenses") + "\\" + Path.GetFileName(LicFileName));
            // This heading has no company name; it is replaced below only when a license was
            // loaded and names a nonempty company.
            var licInfo = $"<b>{aParent.Document.GetResourceString("norraRia_381")}</b><br>";

            if (license != null && license.License.Company.Length > 0)
            {
                licInfo = $"<b>{De.Selmerex.Utility.Parser.StringInsert.Get(aParent.Document.GetResourceString("norraRia_380"), license.License.Company)}</b><br>";
            }

            bool isValid = false;

            string certPath = Path.Combine(new C_norraRia().GetConfigDirectory("\\licenses"), "public.pub");

            // Any exception while reading the key or verifying the license leaves isValid false,
            // so the TCPIP line then shows the X mark.
            try
            {
                isValid = LicenseManager.IsValidLicense(license, PublicKeyProvider.GetKey(certPath));
            }
            catch (Exception ex)
            {
            }

            var tcpip = LicenseManager.GetModuleInfo(license, "TCPIP");
            if (isValid && tcpip != null)
            {
                // Only the type and the remaining days are used: UnLimited gets a check mark, zero
                // or negative days get an X, and 12 days, for example, shows "➥ 12 day(s)".
                var (type, days, expires) = tcpip.Value;
                if (type == "UnLimited")
                {
                    licInfo += aParent.Document.GetResourceString("norraRia_382") + " <color=34,139,34><b>✓</b></color><br>";
                }
                else if (days <= 0)
                {
                    licInfo += aParent.Document.GetResourceString("norraRia_382") + " <color=255,0,0><b>X</b></color><br>";
                }
                else
                {
                    licInfo += aParent.Document.GetResourceString("norraRia_382") + " <color=255,165,0><b>➥ " + days.ToString() + " day(s)</b></color><br>";
                }
            }
            else
            {
                licInfo += aParent.Document.GetResourceString("norraRia_382") + " <color=255,0,0><b>X</b></color><br>";
            }

            return licInfo;
        }

        public static bool IsLicenseAvailable(string aModuleName)
        {
            var license = LicenseManager.LoadLicense(new C_norraRia().GetConfigDirectory("\\licenses") + "\\" + Path.GetFileName(LicFileName));
            if (license == null)
            {
                return false;
            }
            string certPath = Path.Combine(new C_norraRia().GetConfigDirectory("\\licenses"), "public.pub");
            int availability = LicenseManager.IsLicenseAvailable(aModuleName, license, PublicKeyProvider.GetKey(certPath));
            // Only the value 1 from the license manager counts as available; every other return
            // value gives false.
            if (availability == 1)
            {
                return true;
            }
            return false;
        }

        public static void Copy(SignedLicenseFile aSignedLicenseFile)
        {
            string userLicensesDir = new C_norraRia().GetConfigDirectory("\\licenses");
            // The directory is created first so that SaveLicense has a folder to write into when
            // none exists yet.
            if (!Directory.Exists(userLicensesDir))
            {
                Directory.CreateDirectory(userLicensesDir);
            }
            LicenseManager.SaveLicense(userLicensesDir + "\\" + Path.GetFileName(LicFileName), aSignedLicenseFile);
        }
    }
}
