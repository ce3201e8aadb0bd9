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
	}
}
