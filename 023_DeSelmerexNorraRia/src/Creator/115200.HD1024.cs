/*
 * Matches keystrokes one at a time against C_HDRESCode. Once all its characters arrive in order,
 * it puts the main window in normal state at 1920 by 1080 pixels at the screen origin.
 */
using De.Selmerex.NorraRia.Dialog.Info;
using System.Windows.Forms;
using System.Drawing;

namespace De.Selmerex.NorraRia.Creator
{
	public class HD1024
	{
		#region Attibutes

		private const string C_HDRESCode = "HDRES";

		// Functions 
		private int myIndex;

		#endregion
		#region Methoden
		public void Show(NorraRiaApp aParent, string aKey)
		{
			if (myIndex < C_HDRESCode.Length && (aKey.Length == 1) && (C_HDRESCode.Substring(myIndex, 1) == aKey))       // check next char
			{
				// goto next char
				myIndex++;
				// check complete string
				if (myIndex == C_HDRESCode.Length)                 // check complete string found
				{
					aParent.WindowState = FormWindowState.Normal;
					aParent.Size = new Size(1920, 1080);
					aParent.Location = new Point(0, 0);
				}
			}
			else
			{
				// A wrong key restarts matching from zero and is not retried as a first character.
				myIndex = 0;
			}
		}
		#endregion
	}

}
