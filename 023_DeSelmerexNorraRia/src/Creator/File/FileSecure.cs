/*
 * Static helpers that treat a settings file as usable only when SettingFile.Load can read it
 * without throwing. SaveConfig copies such a file into a backup directory, Exist reports whether
 * it is present and loadable, and FileCompare compares two files byte by byte. Exceptions in
 * SaveConfig and Exist are swallowed, so callers see only a skipped copy or false.
 */
namespace De.Selmerex.NorraRia.Creator.File
{
	using System.IO;

	public class FileSecure
	{
		#region public method

		public static void SaveConfig(string aFile, string aDestinationDirectory)
		{
			// The directory is created before the load test, so it can exist even when the copy is
			// later skipped. The target path is plain concatenation, so aDestinationDirectory must
			// end with a separator: "backup\" plus "cfg\a.xml" gives "backup\a.xml".
			if (System.IO.File.Exists(aFile))
			{
				if (!System.IO.Directory.Exists(aDestinationDirectory))
				{
					System.IO.Directory.CreateDirectory(aDestinationDirectory);
				}

				try
				{
					SettingFile Setting = new SettingFile();
					Setting.Load(aFile);
					System.IO.File.Copy(aFile, aDestinationDirectory + System.IO.Path.GetFileName(aFile), true);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Same as the overload above, but the copy is written under aFileName instead of the
		/// source's own name; an existing file is overwritten.
		/// </summary>
		public static void SaveConfig(string aFile, string aDestinationDirectory, string aFileName)
		{
			if (System.IO.File.Exists(aFile))
			{
				if (!System.IO.Directory.Exists(aDestinationDirectory))
				{
					System.IO.Directory.CreateDirectory(aDestinationDirectory);
				}

				try
				{
					SettingFile Setting = new SettingFile();
					Setting.Load(aFile);
					System.IO.File.Copy(aFile, aDestinationDirectory + aFileName, true);
				}
				catch
				{
				}
			}
		}

		public static bool FileCompare(string file1, string file2)
		{
			// Identical path strings count as equal without opening either file.
			if (file1 == file2)
			{
				return true;
			}

			int file1byte, file2byte;
			// FileMode.Open throws if either file is missing.
			FileStream fs1 = new FileStream(file1, FileMode.Open);
			FileStream fs2 = new FileStream(file2, FileMode.Open);

			try
			{
				if (fs1.Length != fs2.Length)
				{
					fs1.Close();
					fs2.Close();
					return false;
				}

				// Exit loop on EOF or non matching byte
				do
				{
					file1byte = fs1.ReadByte();
					file2byte = fs2.ReadByte();
				}
				while ((file1byte == file2byte) && (file1byte != -1));
			}
			finally
			{
				fs1.Close();
				fs2.Close();
			}

			// Return the success of the comparison. "file1byte" is 
			// equal to "file2byte" at this point only if the files are 
			// the same.
			return ((file1byte - file2byte) == 0);
		}

		/// <summary>
		/// Prüft, ob die Datei existiert
		/// </summary>
		/// <param name="aFile"></param>
		/// <returns></returns>
		public static bool Exist(string aFile)
		{
			// The returned settings object is not checked; only a thrown exception makes this
			// false.
			if (System.IO.File.Exists(aFile))
			{
				try
				{
					SettingFile Setting = new SettingFile();
					Setting.Load(aFile);

					return true;
				}
				catch
				{
				}
			}

			return false;
		}

		#endregion public method
	}
}
