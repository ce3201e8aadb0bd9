/*
 * Loads the program's bitmap resources by name, on demand. Every image property calls Get, which
 * asks one shared ResourceManager for the object under that name and casts it to a Bitmap. The
 * manager is built on first use for the embedded set of this assembly, so nothing is read before
 * an image is first requested.
 */
namespace De.Selmerex.Properties
{
    /// <summary>
    /// The images of the program's resource set De.Selmerex.Properties.Resources (Resources.resx);
    /// an image the set does not hold is null.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Stays null until ResourceManager is first read.
        /// </summary>
        private static System.Resources.ResourceManager myResourceManager;

        /// <summary>
        /// The ??= creates the manager on first read and returns that same instance on every later
        /// read. The base name must match the name under which the .resx is embedded in this
        /// assembly, or no image can be found.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager =>
            myResourceManager ??= new System.Resources.ResourceManager("De.Selmerex.Properties.Resources", typeof(Resources).Assembly);

        private static System.Drawing.Bitmap Get(string aName)
        {
            // Each call asks the manager again, and nothing is cached here. The 'as' cast turns an
            // entry that exists but is not a Bitmap into null instead of throwing.
            return ResourceManager.GetObject(aName) as System.Drawing.Bitmap;
        }

        /// <summary>
        /// Each string must match its resource key exactly, as spelled, including clanping_off_32
        /// and clanping_on_32. A key that differs makes its property return null.
        /// </summary>
        internal static System.Drawing.Bitmap abort => Get("abort");
        internal static System.Drawing.Bitmap clanping_off_32 => Get("clanping_off_32");
        internal static System.Drawing.Bitmap clanping_on_32 => Get("clanping_on_32");
        internal static System.Drawing.Bitmap cool_off => Get("cool_off");
        internal static System.Drawing.Bitmap cool_on => Get("cool_on");
        internal static System.Drawing.Bitmap draw_size_x_minus => Get("draw_size_x_minus");
        internal static System.Drawing.Bitmap draw_size_x_plus => Get("draw_size_x_plus");
        internal static System.Drawing.Bitmap draw_size_y_minus => Get("draw_size_y_minus");
        internal static System.Drawing.Bitmap draw_size_y_plus => Get("draw_size_y_plus");
        internal static System.Drawing.Bitmap draw_size_z_minus => Get("draw_size_z_minus");
        internal static System.Drawing.Bitmap draw_size_z_plus => Get("draw_size_z_plus");
        internal static System.Drawing.Bitmap ico_error_64 => Get("ico_error_64");
        internal static System.Drawing.Bitmap ico_info_64 => Get("ico_info_64");
        internal static System.Drawing.Bitmap laser_off => Get("laser_off");
        internal static System.Drawing.Bitmap laser_on => Get("laser_on");
        internal static System.Drawing.Bitmap measure_zero_x => Get("measure_zero_x");
        internal static System.Drawing.Bitmap measure_zero_y => Get("measure_zero_y");
        internal static System.Drawing.Bitmap measure_zero_z => Get("measure_zero_z");
        internal static System.Drawing.Bitmap mill => Get("mill");
        internal static System.Drawing.Bitmap pause => Get("pause");
        internal static System.Drawing.Bitmap spin_off => Get("spin_off");
        internal static System.Drawing.Bitmap spin_on => Get("spin_on");
    }
}
