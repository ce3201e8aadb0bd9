/*
 * Bundle handed to a module's InitModule: the machine, a settings directory, a culture name and
 * XML settings elements. Each value is set once in the constructor and is read-only from outside.
 * The list reference is stored as given.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel.Composition;

namespace norraRia.easyMarker.Interop.Settings
{
	public class eMModuleSettings
	{
		public IeMMachine Machine { get; private set; }
		public string SettingsDirectory { get; private set; }
		public string CultureName { get; private set; }
		public List<XmlElement> Settings { get; private set; }

		public eMModuleSettings (IeMMachine machine, string settingsDirectory, string cultureName, List<XmlElement> settings)
		{
			this.Machine = machine;
			this.SettingsDirectory = settingsDirectory;
			this.CultureName = cultureName;
			this.Settings = settings;
		}
	}
}
