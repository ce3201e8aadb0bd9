/*
 * Keeps text editor preferences: an auto-save flag that is off by default, the last find and
 * replace strings starting empty, and a zoom level that starts at 1.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class TextEditorSettings
	{
		public TextEditorSettings() { }

		private bool myAutoSave = false;
		public bool AutoSave { get { return myAutoSave; } set { myAutoSave = value; } }


		private String myFindText = "";
		public String FindText { get { return myFindText; } set { myFindText = value; } }

		private String myReplaceText = "";
		public String ReplaceText { get { return myReplaceText; } set { myReplaceText = value; } }


		private double myZoomLevel = 1;
		public double ZoomLevel { get { return myZoomLevel; } set { myZoomLevel = value; } }


	}
}
