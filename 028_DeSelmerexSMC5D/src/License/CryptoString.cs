/*
 * Converts LicenseData to a semicolon-separated line of five fields and parses such a line back.
 */
using System;

namespace De.Selmerex.SMC5D.License
{
    public class CryptoString
    {
        public CryptoString()
        {
        }

        public static string GetAsString(LicenseData aLicenseData)
        {
            // Every field ends with ';', so a field that itself contains ';' shifts all later
            // fields when parsed.
            return	aLicenseData.ProductID + ";" +
                    aLicenseData.Name + ";" +
                    aLicenseData.LicenseMode + ";" +
                    aLicenseData.SerialNumber.ToString() + ";" +
                    aLicenseData.FreeString.ToString() + ";";
        }

        public static LicenseData GetAsStruct(string aLicenseData)
        {
            // Example: "P;N;E;7;f;" splits into six parts, and the empty sixth part is ignored.
            // Fewer than five parts throws IndexOutOfRangeException.
            string[] arrLicenseData = aLicenseData.Split(';');

            LicenseData aLicenseStruct = new LicenseData
            {
                ProductID = arrLicenseData[0],
                Name = arrLicenseData[1],
                LicenseMode = arrLicenseData[2],
                SerialNumber = arrLicenseData[3],
                FreeString = arrLicenseData[4]
            };

            return aLicenseStruct;
        }
    }

}
