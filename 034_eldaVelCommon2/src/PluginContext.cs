using eldaVel.Common2.Service;
using System;
using System.IO;

namespace eldaVel.Common2
{
	/// <summary>
	/// Base class for all plugin context classes
	/// </summary>
	public class PluginContext
	{
		public string PluginName { get; private set; }
		public string ConfigDir { get; private set; }

		protected object _settings;

		protected LicenseService _licenseService;
		protected LogService _logService;
		protected SettingsService _settingsService;
		protected UpdateService _updateService;

		public LicenseService LicenseService { get { return _licenseService; } }
		public LogService LogService { get { return _logService; } }
		public SettingsService SettingsService { get { return _settingsService; } }
		public UpdateService UpdateService { get { return _updateService; } }

		/// <summary>
		/// Constructor
		/// </summary>
		public PluginContext()
		{
			createServices();
		}

		/// <summary>
		/// Creates all services used by the context
		/// </summary>
		protected virtual void createServices()
		{
			_licenseService = new LicenseService(this);
			_logService = new LogService(this);
			_settingsService = new SettingsService(this);
			_updateService = new UpdateService(this);
		}

		/// <summary>
		/// Returns the plugin settings data
		/// </summary>
		public virtual T GetSettings<T>()
		{
			return (T)_settings;
		}

		/// <summary>
		/// Sets the setting
		/// </summary>
		public virtual void SetSettings<T>(T settings)
		{
			_settings = settings;
		}

		/// <summary>
		/// Maps a filename into full path of the config directory
		/// </summary>
		public virtual string MapConfigPath(string filename)
		{
			return System.IO.Path.Combine(ConfigDir, filename);
		}

		/// <summary>
		/// Called once before any action occurs
		/// </summary>
		public virtual void Initialize(string pluginName, string configDir, Version pluginAssemblyVersion)
		{
			PluginName = pluginName;
			ConfigDir = configDir;

			if (string.IsNullOrWhiteSpace(ConfigDir)) {
				ConfigDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			}

			if (!ConfigDir.EndsWith("\\"))
			{
				ConfigDir += "\\";
			}

			//Make sure directory exists if not create it
			if (!Directory.Exists(ConfigDir))
			{
				Directory.CreateDirectory(ConfigDir);
			}

			initializeServices(pluginName, configDir, pluginAssemblyVersion);
		}

		protected virtual void initializeServices(string pluginName, string configDir, Version pluginAssemblyVersion)
		{
			_updateService.Initialize(pluginAssemblyVersion);
		}
	}
}
