using System;

namespace eldaVel.Common
{
    /// <summary>
    /// The one plug-in context of the older singleton form; its services are those of Common2.
    /// </summary>
    public class PluginContext : eldaVel.Common2.PluginContext
    {
        public static PluginContext Instance { get; } = new PluginContext();
    }
}

namespace eldaVel.Common.Service
{
    /// <summary>
    /// Singleton form of the log: writes through the log service of the given context.
    /// </summary>
    public class LogService
    {
        public static LogService Instance { get; } = new LogService();

        public void Info(eldaVel.Common2.PluginContext aContext, string aMessage)
        {
            aContext.LogService.Info(aMessage);
        }

        public void Error(eldaVel.Common2.PluginContext aContext, string aMessage)
        {
            aContext.LogService.Error(aMessage);
        }

        public void Close()
        {
            PluginContext.Instance.LogService.Close();
        }
    }

    /// <summary>
    /// Singleton form of the settings: loads through the settings service of the given context.
    /// </summary>
    public class SettingsService
    {
        public static SettingsService Instance { get; } = new SettingsService();

        public T LoadSettings<T>(eldaVel.Common2.PluginContext aContext) where T : class, new()
        {
            return aContext.SettingsService.LoadSettings<T>();
        }
    }

    /// <summary>
    /// Singleton form of the update check of the plug-in context.
    /// </summary>
    public class UpdateService
    {
        public static UpdateService Instance { get; } = new UpdateService();

        private eldaVel.Common2.Service.UpdateService Service { get { return PluginContext.Instance.UpdateService; } }

        public event EventHandler OnUpdateInfoDownloaded
        {
            add { Service.OnUpdateInfoDownloaded += value; }
            remove { Service.OnUpdateInfoDownloaded -= value; }
        }

        public bool IsNewVersionAvailable { get { return Service.IsNewVersionAvailable; } }
        public string NewVersionURL { get { return Service.NewVersionURL; } }
        public string NewVersionImage { get { return Service.NewVersionImage; } }
        public string NoNewVersionURL { get { return Service.NoNewVersionURL; } }
        public string NoNewVersionImage { get { return Service.NoNewVersionImage; } }
    }
}
