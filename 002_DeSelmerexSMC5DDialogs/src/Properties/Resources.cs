using System.Drawing;

namespace De.Selmerex.SMC5D.Properties
{
    /// <summary>
    /// The pictures that the settings pages show beside their editors. The drawings themselves are
    /// not in the tree: each is a blank placeholder of the panel's picture size.
    /// </summary>
    public class Resources
    {
        private static Bitmap Blank() => new Bitmap(64, 64);

        internal static Bitmap autotool_changer_down => Blank();
        internal static Bitmap autotool_changer_side => Blank();
        internal static Bitmap hoodopen => Blank();
        internal static Bitmap not_aus => Blank();
        internal static Bitmap reference_point => Blank();
        internal static Bitmap scanner_offset => Blank();
        public static Bitmap secury_settings_off => Blank();
        public static Bitmap secury_settings_on => Blank();
    }
}
