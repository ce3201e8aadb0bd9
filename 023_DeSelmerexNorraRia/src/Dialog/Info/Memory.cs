namespace De.Selmerex.NorraRia.Dialog.Info
{
    /// <summary>
    /// Memory of this computer, as the about box shows it.
    /// </summary>
    public static class Memory
    {
        /// <summary>
        /// Installed physical memory in GB, rounded to one decimal.
        /// </summary>
        public static double GetTotalRAM()
        {
            return System.Math.Round(new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory / 1073741824.0, 1);
        }
    }
}
