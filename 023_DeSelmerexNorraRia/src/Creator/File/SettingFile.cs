using System;
using De.Selmerex.NorraRia.Settings;
using System.Xml.Serialization;
using System.Xml;

namespace De.Selmerex.NorraRia.Creator.File
{
	public class SettingFile
	{
		#region public method

		/// <summary>
		/// Returns null when the file does not exist; deserialization errors propagate to the
		/// caller.
		/// </summary>
		public GeneralSettings Load(string aFullPath)
		{
			GeneralSettings ASettings = null;

			if (System.IO.File.Exists(aFullPath))
			{
				XmlTextReader textReader = null;

				try
				{
					// Create an XmlSerializer for the ApplicationSettings type.
					XmlSerializer deserializer = new XmlSerializer(typeof(GeneralSettings)); //Typ der gleach zurückgegeben wird   
					textReader = new XmlTextReader(aFullPath);
					// A null resolver stops external entities and DTDs from being fetched while
					// reading.
					textReader.XmlResolver = null;
					ASettings = deserializer.Deserialize(textReader) as GeneralSettings;
				}
				finally
				{
					if (textReader != null)
					{
						textReader.Close();
					}

					// A full collection runs after every load attempt, whether it succeeded or
					// failed.
					System.GC.Collect(System.GC.MaxGeneration);
				}
			}

			return ASettings;
		}

		public void Save(string aFullPath, GeneralSettings aSettings)
		{
			// Definition der Versionsnummer und der Version
			aSettings.SoftVersionNumber = 8;
			// The version fields are overwritten on every save, so a saved file always carries
			// this build's version.
			aSettings.SoftVersion = "v8.0.214 Build 261106";
			// Aktivieren der automatischen Dialogwarnung, falls 3D-Scanner aktiviert ist und Haube geöffnet wird
			aSettings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);

			XmlTextWriter textWriter = null;

			try
			{
				// Create an XmlSerializer for the ApplicationSettings type.
				XmlSerializer serializer = new XmlSerializer(typeof(De.Selmerex.NorraRia.Settings.GeneralSettings));	//Typ der v.a. Variablen übergeben wird
				// A null encoding makes the writer use UTF-8.
				textWriter = new XmlTextWriter(aFullPath, null);

				// Cleanly indent the output
				textWriter.Formatting = Formatting.Indented;
				textWriter.IndentChar = ' ';	//Zur Einrückung

				serializer.Serialize(textWriter, aSettings);
			}
			finally
			{
				if (textWriter != null)
				{
					textWriter.Close();
				}
			}
		}

		#endregion public method
	}
}
