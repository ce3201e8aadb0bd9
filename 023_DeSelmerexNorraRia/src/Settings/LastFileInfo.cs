/*
 * Describes one recently used file for XML settings: its path and type, descriptive text fields, a
 * date split into parts, a Guid string, an attached flag and a work time. Strings default to empty
 * and the date parts to -1.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;


namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class LastFileInfo
	{

		public LastFileInfo() { }
		public LastFileInfo(String aFullPath, String aFileType)
		{
			FullPath = aFullPath;
			FileType = aFileType;
		}

		public String FullPath { get; set; } = "";

		public String FileType { get; set; } = "";

		public String Title { get; set; } = "";

		public String Theme { get; set; } = "";

		public String Description { get; set; } = "";

		public String Author { get; set; } = "";

		public int Year { get; set; } = -1;

		public int Month { get; set; } = -1;

		public int Day { get; set; } = -1;

		public String Guid { get; set; } = "";

		/// <summary>
		/// FileName is derived from FullPath on each read. Because it is read-only, XmlSerializer
		/// does not write it, and an empty path gives an empty name.
		/// </summary>
		public String FileName
		{
			get { return Path.GetFileName(FullPath); }
		}

		public Boolean Attached { get; set; } = false;

		public long WorkTime { get; set; } = 0;
	}
}
