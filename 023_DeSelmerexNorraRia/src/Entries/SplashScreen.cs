/*
 * Holds the splash screen's SVG size, 800 by 600 unless a file says otherwise, and reads or writes
 * it as XML. Load returns null when the file is missing or deserializing throws. Save writes
 * indented XML and drops any exception.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace De.Selmerex.NorraRia.Entries
{
	/// <summary>
	/// Serializable class which contains all important values fort the SplashScreen
	/// </summary>
	public class SplashScreen
	{
        public int SvgWidth { get; set; } = 800;

        public int SvgHeight { get; set; } = 600;

        public static SplashScreen Load(string aFullPath)
		{
			SplashScreen ret = null;
			if (File.Exists(aFullPath))
			{
				System.Xml.XmlTextReader tReader = null;
				try
				{
					XmlSerializer tXmlSer = new XmlSerializer(typeof(SplashScreen));
					tReader = new System.Xml.XmlTextReader(aFullPath);
					// With no resolver, the reader does not fetch external DTDs or entities that
					// the file refers to.
					tReader.XmlResolver = null;
					ret = tXmlSer.Deserialize(tReader) as SplashScreen;
				}
				catch (Exception)
				{
				}
				finally
				{
					if (tReader != null)
					{
						tReader.Close();
					}
				}
			}
			return ret;
		}

        public void Save(string aFullPath)
		{
			System.Xml.XmlTextWriter tWriter = null;
			try
			{
				XmlSerializer tXmlSer = new XmlSerializer(typeof(SplashScreen));
				tWriter = new System.Xml.XmlTextWriter(aFullPath, null);
				tWriter.Formatting = System.Xml.Formatting.Indented;
				// Indents with spaces instead of the writer's default character.
				tWriter.IndentChar = ' ';
				tXmlSer.Serialize(tWriter, this);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (tWriter != null)
				{
					tWriter.Close();
				}
			}
		}	
	}
}
