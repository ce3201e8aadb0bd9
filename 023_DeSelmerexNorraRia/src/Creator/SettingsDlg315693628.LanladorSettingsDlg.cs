using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Lanlador;

namespace De.Selmerex.NorraRia.Creator
{
	/// <summary>
	/// Opens the settings dialog when the sequence "LANLADOR" is typed, one character per call.
	/// </summary>
	public class LanladorSettingsDlg
	{
		#region Attibutes

		private const string C_LanladorCode = "LANLADOR";

		// Functions 
		private int myIndex;

		private XtraFormLanlaDorSettings myXtraFormLanlaDorSettings;
		#endregion
		#region Methoden
		/// <summary>
		/// Direct entry point; it also resets the match so a partial sequence does not carry over.
		/// </summary>
		public void Show(NorraRiaApp aParent)
		{
			myXtraFormLanlaDorSettings = new XtraFormLanlaDorSettings(aParent);
			myXtraFormLanlaDorSettings.ShowDialog(aParent);
			myIndex = 0;
		}
		public void Show(NorraRiaApp aParent, string aKey)
		{
			if (myIndex < C_LanladorCode.Length && (aKey.Length == 1) && (C_LanladorCode.Substring(myIndex, 1) == aKey))       // check next char
			{
				// goto next char
				myIndex++;
				// check complete string
				if (myIndex == C_LanladorCode.Length)                 // check complete string found
				{
					this.Show(aParent);
				}
			}
			else
			{
				myIndex = 0;
			}
		}
		#endregion
	}
}
