/*
 * Opens DlgPicTester on the document's connector once the characters of C_TesterCode are typed in
 * order, one per call.
 */
using System.Windows.Forms;
using De.Selmerex.SMC5D.Dialogs;

namespace De.Selmerex.NorraRia.Creator
{
	public class SMCTester
	{
		#region Attibutes

		private const string C_TesterCode = "PICTESTER";

		// Functions 
		private int myIndex;
		private DlgPicTester myTester;
		#endregion
		#region Methoden
		public void Show(NorraRiaApp aParent)
		{
			// An open tester is closed first, so at most one exists; the tester is modeless, and
			// matching restarts from zero.
			if (myTester != null)
			{
				myTester.Close();
				myTester = null;
			}
			myTester = new DlgPicTester();
			myTester.Init(aParent.Document.Connector);
			myTester.Show(aParent);
			myIndex = 0;
		}
		public void Show(NorraRiaApp aParent, string aKey)
		{
			if (myIndex < C_TesterCode.Length && (aKey.Length == 1) && (C_TesterCode.Substring(myIndex, 1) == aKey))       // check next char
			{
				// goto next char
				myIndex++;
				// check complete string
				if (myIndex == C_TesterCode.Length)                 // check complete string found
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
