using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Entries
{
	/// <summary>
	/// Base class for all entry dialogs
	/// </summary>
	public class AEntry : Form
	{
		/// <summary>
		/// Entry dialogs use this to cut the form to a rounded rectangle. The returned region
		/// handle is passed to Region.FromHrgn.
		/// </summary>
		[DllImport("Gdi32.dll")]public static extern IntPtr CreateRoundRectRgn(
			int nLeftRect,     // x-coordinate of upper-left corner
			int nTopRect,      // y-coordinate of upper-left corner
			int nRightRect,    // x-coordinate of lower-right corner
			int nBottomRect,   // y-coordinate of lower-right corner
			int nWidthEllipse, // width of ellipse
			int nHeightEllipse // height of ellipse
			);

        /// <summary>
        /// Width and height in pixels of the corner ellipse passed to CreateRoundRectRgn.
        /// </summary>
        public int BitmapRoundSize { 
            get; set; } = 30;

		public AEntry()
		{
		}

		/// <summary>
		/// The form cut to a rounded rectangle; where there is no Gdi32 (not Windows) the form stays
		/// rectangular (null).
		/// </summary>
		protected System.Drawing.Region GetRoundRegion()
		{
			return Environment.OSVersion.Platform == PlatformID.Win32NT
				? System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, this.BitmapRoundSize, this.BitmapRoundSize))
				: null;
		}
	}
}
