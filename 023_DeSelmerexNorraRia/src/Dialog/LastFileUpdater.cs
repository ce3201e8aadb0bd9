/*
 * Keeps a most-recently-used file list of at most eight entries in the document settings and
 * mirrors it into eight menu items. Update first moves the current document's path to the front of
 * the list, then walks the list and shows or hides each menu item. UpdateLastFileList uses
 * SearchExist to decide between reusing an existing entry and adding a new one. An empty path
 * leaves the list unchanged.
 */
namespace De.Selmerex.NorraRia.Dialog
{
	public class LastFileUpdater
	{
		private NorraRiaApp myParent = null;

		public LastFileUpdater(NorraRiaApp aParent)
		{
			myParent = aParent;
		}

		public void Update()
		{
			// Update the LastFile List
			System.Collections.Generic.List<De.Selmerex.NorraRia.Settings.LastFileInfo> lLastFileList;
			lLastFileList = myParent.Document.Settings.LastFile;

			// Eight matches the number of ItemLastFile menu items set below.
			UpdateLastFileList(8, myParent.Document.FullPath, myParent.Document.FileType);

			// Update the GUI
			if (lLastFileList.Count >= 1)
			{
				myParent.ItemLastFile1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				// The leading ampersand makes the digit the item's keyboard mnemonic.
				myParent.ItemLastFile1.Caption = "&1.  " + lLastFileList[0].FullPath;
			}
			else
				myParent.ItemLastFile1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			if (lLastFileList.Count >= 2)
			{
				myParent.ItemLastFile2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				myParent.ItemLastFile2.Caption = "&2.  " + lLastFileList[1].FullPath;
			}
			else
				myParent.ItemLastFile2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			if (lLastFileList.Count >= 3)
			{
				myParent.ItemLastFile3.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				myParent.ItemLastFile3.Caption = "&3.  " + lLastFileList[2].FullPath;
			}
			else
				myParent.ItemLastFile3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			if (lLastFileList.Count >= 4)
			{
				myParent.ItemLastFile4.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				myParent.ItemLastFile4.Caption = "&4.  " + lLastFileList[3].FullPath;
			}
			else
				myParent.ItemLastFile4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			if (lLastFileList.Count >= 5)
			{
				myParent.ItemLastFile5.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				myParent.ItemLastFile5.Caption = "&5.  " + lLastFileList[4].FullPath;
			}
			else
				myParent.ItemLastFile5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			if (lLastFileList.Count >= 6)
			{
				myParent.ItemLastFile6.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				myParent.ItemLastFile6.Caption = "&6.  " + lLastFileList[5].FullPath;
			}
			else
				myParent.ItemLastFile6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			if (lLastFileList.Count >= 7)
			{
				myParent.ItemLastFile7.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				myParent.ItemLastFile7.Caption = "&7.  " + lLastFileList[6].FullPath;
			}
			else
				myParent.ItemLastFile7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			// Uses equality rather than >= because the list is expected to hold at most eight
			// entries. A longer list would leave this item hidden.
			if (lLastFileList.Count == 8)
			{
				myParent.ItemLastFile8.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				myParent.ItemLastFile8.Caption = "&8.  " + lLastFileList[7].FullPath;
			}
			else
				myParent.ItemLastFile8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}

		private void UpdateLastFileList(int aMaxLastFiles, string aFullPath, string aType)
		{
			// An unsaved document has no path, so nothing is recorded for it.
			if (aFullPath.Length > 0)
			{
				De.Selmerex.NorraRia.Settings.LastFileInfo lLastFileInfo = new De.Selmerex.NorraRia.Settings.LastFileInfo(aFullPath, aType);

				int lIndex = SearchExist(lLastFileInfo);

				// if not exist
				if (lIndex == -1)
				{
					// New path on a full list: for example, with 8 entries RemoveAt(7) drops the
					// oldest entry and the insert below brings the count back to 8.
					if (myParent.Document.Settings.LastFile.Count >= aMaxLastFiles)
						myParent.Document.Settings.LastFile.RemoveAt(aMaxLastFiles - 1);
				}
				else
				{
					// Known path: the stored entry is reused, keeping its other fields, and moved
					// to the front. For example, an entry at index 3 goes to 0, and entries 0 to 2
					// shift to 1 to 3.
					lLastFileInfo = myParent.Document.Settings.LastFile[lIndex];
					myParent.Document.Settings.LastFile.RemoveAt(lIndex);
				}

				// Title, author and description are refreshed from the current document on every
				// update.
				lLastFileInfo.Description = myParent.Document.Info.Description;
				lLastFileInfo.Title = myParent.Document.Info.Title;
				lLastFileInfo.Author = myParent.Document.Info.Author;
				lLastFileInfo.Guid = (new System.Guid()).ToString();

				// insert on first position
				myParent.Document.Settings.LastFile.Insert(0, lLastFileInfo);
			}
		}

		/// <summary>
		/// Linear scan that returns the index of the first entry whose path matches, or -1 if none
		/// does. string.Equals here is ordinal and case-sensitive, so paths that differ only in
		/// letter case count as different files.
		/// </summary>
		private int SearchExist(De.Selmerex.NorraRia.Settings.LastFileInfo aFileInfo)
		{
			for (int i = 0; i < myParent.Document.Settings.LastFile.Count; i++)
				if (myParent.Document.Settings.LastFile[i].FullPath.Equals(aFileInfo.FullPath))
					return i;

			return -1;
		}
	}
}
