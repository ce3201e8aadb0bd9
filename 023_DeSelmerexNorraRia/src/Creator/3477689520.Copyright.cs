using De.Selmerex.NorraRia.Dialog.Info;

namespace De.Selmerex.NorraRia.Creator
{
	public class Copyright
	{
		#region Constructors and destructors

		public Copyright()
		{
			myIndex = 0;
		}
		#endregion
		#region Attibutes

		private const string C_3477689520Code = "34768895205";

		// Functions 
		private int myIndex;
		#endregion
		#region Methoden
		public void Show(NorraRiaApp aParent, string aKey)
		{
			// Keys here are two characters long and only the second one is compared, so each key
			// carries a one-character prefix.
			if (myIndex < C_3477689520Code.Length && (aKey.Length == 2) && (C_3477689520Code.Substring(myIndex, 1) == aKey.Substring(1, 1)))       // check next char
			{
				// goto next char
				myIndex++;
				// check complete string
				if (myIndex == C_3477689520Code.Length)                 // check complete string found
				{
					new DlgCopyright().ShowDialog(aParent);
					// Restarting at the first char lets the same sequence open the dialog again.
					myIndex = 0;                                          // begin at first char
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
