/*
 * Stores a font's family, size, bold flag and color, defaulting to SystemFonts.DefaultFont and
 * black.
 */
using System;
using System.Drawing;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
    public class FontSettings
    {
        /// <summary>
        /// The color is kept as an ARGB int; Color.FromArgb turns it back into a Color.
        /// </summary>
        private int myColor = Color.Black.ToArgb();
        public string FamilyName { get; set; } = SystemFonts.DefaultFont.Name;
        public float Size { get; set; } = SystemFonts.DefaultFont.Size;
        public bool Bold { get; set; } = SystemFonts.DefaultFont.Bold;
        public int FontColor { get { return myColor; } set { myColor = value; } }
    }
}
