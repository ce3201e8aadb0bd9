/*
 * Shows the DlgAboveElraLio dialog modally for the application window stored at construction.
 */
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Creator.Help
{
	/// <summary>
	/// Description of Above.
	/// </summary>
	public class Above
	{
		#region Attibutes
		
		// Functions 
		private NorraRiaApp myParent;
		
		#endregion
		#region Constructors and destructors
		
		public Above(NorraRiaApp aParent)
		{
			myParent = aParent;
		}
		#endregion
		#region Methoden
		
		public void Show()
		{
			De.Selmerex.NorraRia.Dialog.Info.DlgAboveElraLio myDlg = new De.Selmerex.NorraRia.Dialog.Info.DlgAboveElraLio(myParent);
			// Blocks until the dialog closes, and each Show call builds a new dialog instance.
			myDlg.ShowDialog();
		}
		#endregion
	}

}
