using System.Collections.Generic;
using System.IO;

namespace De.Selmerex.Utility.File
{
	/// <summary>
	/// Copies folders and lists files and sub-folders; a missing folder gives an empty list.
	/// </summary>
	public static class DirectoryFiles
	{
		/// <summary>
		/// Copies every file of aSource into aTarget (made when missing), overwriting older copies;
		/// with aSubDirs the sub-folders too. A missing source copies nothing.
		/// </summary>
		public static void DirectoryCopy(string aSource, string aTarget, bool aSubDirs)
		{
			DirectoryInfo source = new DirectoryInfo(aSource);
			if (!source.Exists)
				return;
			Directory.CreateDirectory(aTarget);
			foreach (FileInfo file in source.GetFiles())
				file.CopyTo(Path.Combine(aTarget, file.Name), true);
			if (aSubDirs)
				foreach (DirectoryInfo dir in source.GetDirectories())
					DirectoryCopy(dir.FullName, Path.Combine(aTarget, dir.Name), true);
		}

		public static List<string> GetFiles(string aDirectory, string aPattern)
		{
			return Directory.Exists(aDirectory) ? new List<string>(Directory.GetFiles(aDirectory, aPattern)) : new List<string>();
		}

		public static List<string> GetDirectories(string aDirectory)
		{
			return Directory.Exists(aDirectory) ? new List<string>(Directory.GetDirectories(aDirectory)) : new List<string>();
		}
	}
}
