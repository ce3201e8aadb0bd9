using Microsoft.Win32;

namespace De.Selmerex.SMC5D.Settings
{
    /// <summary>
    /// Keeps the instance settings (single instance, serial number per device) in the current
    /// user's registry under Software + key, so every running instance reads the same values.
    /// </summary>
    public static class InstancesManager
    {
        public static bool IsSingleInstance(string aKey)
        {
            using (RegistryKey aReg = Registry.CurrentUser.OpenSubKey("Software" + aKey))
            {
                return aReg == null || !"False".Equals(aReg.GetValue("Single"));
            }
        }

        /// <returns>The serial number set for the device (instance number 0 to 3), else "".</returns>
        public static string GetSN(string aKey, byte aDevice)
        {
            using (RegistryKey aReg = Registry.CurrentUser.OpenSubKey("Software" + aKey))
            {
                return (aReg?.GetValue("SN" + aDevice) as string) ?? "";
            }
        }

        public static void SetReg(string aKey, InstancesSettings aSettings)
        {
            using (RegistryKey aReg = Registry.CurrentUser.CreateSubKey("Software" + aKey))
            {
                aReg.SetValue("Single", aSettings.Single.ToString());
                aReg.SetValue("SN0", aSettings.SN0);
                aReg.SetValue("SN1", aSettings.SN1);
                aReg.SetValue("SN2", aSettings.SN2);
                aReg.SetValue("SN3", aSettings.SN3);
            }
        }
    }
}
