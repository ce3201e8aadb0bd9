using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace eldaVel.Common2.Service
{
	/// <summary>
	/// Plugin settings service. Implements LoadSettings and SaveSettings - loads and saves the XML settings to the config directory
	/// </summary>
	public class SettingsService
	{
		protected PluginContext _context;

		protected internal SettingsService(PluginContext context)
		{
			_context = context;
		}

		/// <summary>
		/// Method returns new settings xml filename. Can be overrded
		/// </summary>
		public virtual string GetSettingsFilename(string pluginName)
		{
			return pluginName + "Settings.xml";
		}
		
		/// <summary>
		/// Loads settings from XML. Returns new instance if the settings file does not exist.
		/// </summary>
		public virtual T LoadSettings<T>()
			where T : class, new()
		{
			string settingsFile = _context.MapConfigPath(GetSettingsFilename(_context.PluginName));
			if (!File.Exists(settingsFile))
			{
				return new T();
			}
			T ret = new T();
			try
			{
				using (FileStream fs = new FileStream(settingsFile, FileMode.OpenOrCreate))
				{
					using (XmlReader xml = XmlReader.Create(fs))
					{
						DataContractSerializer ds = new DataContractSerializer(typeof(T));
						return (T)ds.ReadObject(xml);
					}
				}
			}
			catch (Exception)
			{
				//Settings could not be read
				return default(T);
			}
		}

		/// <summary>
		/// Saves setting for current plugin
		/// </summary>
		public virtual bool SaveSettings<T>(T settings)
			where T : class, new()
		{
			string settingsFile = _context.MapConfigPath(GetSettingsFilename(_context.PluginName));
			try
			{
				using (FileStream fs = new FileStream(settingsFile, FileMode.Create))
				{
					XmlWriterSettings settingsxml = new XmlWriterSettings();
					settingsxml.Indent = true;
					using (XmlWriter xml = XmlWriter.Create(fs, settingsxml))
					{
						DataContractSerializer ds = new DataContractSerializer(typeof(T));
						ds.WriteObject(xml, settings);
					}
				}
			}
			catch (Exception)
			{
				//Problem writting new settings file
				return false;
			}
			return true;
		}
	}
}
