/*
 * Serializable list of recently used file paths, kept most recent first and capped at MaxFiles,
 * along with a directory string.
 */
using System;
using System.Collections;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class BrowserSettings
	{
		//===================================================================
		#region Construct, Dispose
		public BrowserSettings()
		{
		}
		#endregion

		//===================================================================
		#region public Members
		private System.String myDirectory = "";
		public System.String Directory
		{
			get {return myDirectory;}
			set {myDirectory = value;}
		}

		private ArrayList myFiles = new ArrayList();
		public ArrayList Files
		{
			get {return myFiles;}
			set {myFiles = value;}
		}

		private int myMaxFiles = 30;
		public int MaxFiles
		{
			get {return myMaxFiles;}
			set {myMaxFiles = value;}
		}
		/// <summary>
		/// Moves aFile to the front, removing any earlier entry so it appears only once, then trims
		/// the list to MaxFiles. Example: with 30 entries and a new file, the list briefly holds 31
		/// and the last, least recent one is dropped.
		/// </summary>
		public void Set(String aFile)
		{
			int lIndex = IndexOf(aFile);
			if (lIndex != -1)	myFiles.RemoveAt(lIndex);
			myFiles.Insert(0, aFile);
			if (myFiles.Count > myMaxFiles)
			{
				myFiles.RemoveRange(myMaxFiles, myFiles.Count - myMaxFiles);
			}
		}
		#endregion

		//===================================================================
		#region private Members
		private int IndexOf(String aFile)
		{
			// String.Equals compares ordinally and case-sensitively, so paths differing only in
			// case count as different files.
			for(int i=0; i < myFiles.Count; i++)
			{
				if(((String)myFiles[i]).Equals(aFile)) return i;
			}
			return -1;
		}
		#endregion
	}
}
