/*
 * Serves as the plugin entry point. Each Execute call reinitialises the shared context, loads or
 * creates settings and runs InitializeServices under a lock on that context, then either shows the
 * plugin form or dispatches a named function and copies its output into a PluginResult.
 * InitializeServices fills in default settings, creates the service client, job queue repository
 * and monitoring service once and keeps them in fields, and sets authentication from the
 * activation entry that matches the controller's machine id. If monitoring fails to initialise or
 * start, that service is dropped. After an exception the client is dropped as well, so the next
 * call rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using norraRia.iPlugin;
using eldaVel.Common2;
using Scout.SolnoNia.Data;
using Scout.SolnoNia.Function;

namespace Scout.SolnoNia
{
    public class ScoutPlugin : IPlugin
    {
        /// <summary>
        /// Shared by every service created here and also used as the lock object around
        /// initialisation and settings saving.
        /// </summary>
        private PluginContext _context;
        private IMachineMonitoringService _machineMonitoring;
        private IScoutServiceClient _serviceClient;
        private IJobQueueRepository _queueRepository;
        private ScoutFunctionDispatcher _functionDispatcher;

        public PluginContext Context { get { return _context; } }

        public string Description => "Scout monitoring web app integration";

        public string Name => "Scout integration";

        public IMachineMonitoringService MachineMonitoring => _machineMonitoring;

        public IScoutServiceClient ServiceClient => _serviceClient;
        public IJobQueueRepository QueueRepository => _queueRepository;

        public ScoutPlugin()
        {
            _context = new PluginContext();
        }

        /// <summary>
        /// The message is a delegate, so the string is built only when settings.Debug is true; with
        /// Debug false or null nothing is logged.
        /// </summary>
        private void logInfo(Settings settings, Func<string> msg)
        {
            if (settings.Debug == true)
            {
                _context.LogService.Info(msg(), true);
            }
        }

        /// <summary>
        /// Uses the same Debug gate as logInfo, so errors are silent too unless Debug is true.
        /// </summary>
        private void logError(Settings settings, Func<string> msg)
        {
            if (settings.Debug == true)
            {
                _context.LogService.Error(msg(), true);
            }
        }

        /// <summary>
        /// Returns false when monitoring cannot be initialised or started, or on any exception. On
        /// success, the defaults written into settings are saved. It reads settings from the
        /// context, so Execute must have set them first.
        /// </summary>
        public bool InitializeServices(PluginArgs args)
        {
            Settings settings = _context.GetSettings<Settings>();
            logInfo(settings, () => "Initializing Scout services");
            try
            {
                //settings
                if (_functionDispatcher == null)
                {
                    // The dispatcher is created once and kept for later calls.
                    _functionDispatcher = new ScoutFunctionDispatcher();
                }
                // Null settings get defaults: the client's default endpoint, a 30-second idle
                // timer and a 3-second job timer. These values are persisted by the save at the
                // end.
                if (settings.ServiceEndpointUrl == null)
                {
                    settings.ServiceEndpointUrl = ScoutServiceClient.DefaultServiceEndpointUrl;
                }
                if (settings.IdleTimerSecs == null)
                {
                    settings.IdleTimerSecs = 30;
                }
                if (settings.JobTimerSecs == null)
                {
                    settings.JobTimerSecs = 3;
                }
                logInfo(settings, () => $"Settings: endpoint url: {settings.ServiceEndpointUrl}; idle timer: {settings.IdleTimerSecs} secs; job timer: {settings.JobTimerSecs} secs");
                //client
                if (_serviceClient == null)
                {
                    logInfo(settings, () => "Creating service client");
                    // The client is built once with the endpoint known at that moment; a later
                    // ServiceEndpointUrl change does not replace an existing client.
                    _serviceClient = new ScoutServiceClient(_context, settings.ServiceEndpointUrl);
                }
                //login
                if (settings.ActivationInfos != null)
                {
                    // Authentication is checked again on every call: the controller serial number
                    // selects the activation entry with the same ControllerSN. If none matches, or
                    // the list is null, the client's existing authentication is left unchanged.
                    string controllerSN = args.Connector.GetMachineID(settings.ForceLocalControllerSN);
                    ActivationInfo activationInfo = settings.ActivationInfos.FirstOrDefault(x => x.ControllerSN == controllerSN);
                    if (activationInfo != null)
                    {
                        logInfo(settings, () => "Setting activation info");
                        _serviceClient.SetAuthentication(controllerSN, activationInfo.ActivationKey);
                    }
                    else
                    {
                        logInfo(settings, () => $"No activation info for ctrl id: {controllerSN} found");
                    }
                }
                else
                {
                    logInfo(settings, () => $"No activation infos found");
                }
                //monitoring
                if (_queueRepository == null)
                {
                    _queueRepository = new JobQueueRepository(_context, _serviceClient);
                }
                if (_machineMonitoring == null)
                {
                    logInfo(settings, () => "Creating machine monitoring service");
                    // The ?? fallbacks repeat the defaults applied above.
                    _machineMonitoring = new MachineMonitoringService(_context, _serviceClient, _queueRepository, settings.IdleTimerSecs ?? 30, settings.JobTimerSecs ?? 3);
                }
                // Initialize runs on every call, including for a monitoring service kept from a
                // previous call. On failure only this service is disposed and cleared; the client
                // and repository are kept.
                if (!_machineMonitoring.Initialize(args, settings.ForceLocalControllerSN, settings.Debug ?? false))
                {
                    logError(settings, () => "Error initializing monitoring service (no controller?)");
                    _machineMonitoring.Dispose();
                    _machineMonitoring = null;
                    return false;
                }
                // Monitoring is started here only for an autostart; a start failure is handled
                // like an initialisation failure.
                if (args.Autostart)
                {
                    logInfo(settings, () => "Autostart -> Starting machine monitoring service");
                    if (!_machineMonitoring.Start())
                    {
                        logError(settings, () => "Failed to start machine monitoring");
                        _machineMonitoring.Dispose();
                        _machineMonitoring = null;
                        return false;
                    }
                }
                logInfo(settings, () => "Initialized");
                // Execute already holds this lock when it calls here; C# locks are re-entrant on
                // the same thread, so this does not deadlock.
                lock (_context)
                {
                    _context.SettingsService.SaveSettings<Settings>(settings);
                }
            }
            catch (Exception ex)
            {
                logError(settings, () => $"Exception: {ex.Message}: {ex.ToString()}");
                // A modal error box is shown, and then the client and monitoring service are
                // cleared so the next call recreates them. The repository and dispatcher keep
                // their old instances.
                MessageBox.Show($"An unhandled exception has occured ({ex.Message}), please check logfile for more details and restart application.", "Unhandled exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //clean
                _serviceClient = null;
                if (_machineMonitoring != null)
                {
                    _machineMonitoring.Dispose();
                }
                _machineMonitoring = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up args.Parameter by name and runs the function with ArgsData, which must be a
        /// Dictionary&lt;string, object&gt;. Returns null when no function has that name.
        /// </summary>
        private Dictionary<string, object> dispatchFunction(PluginArgs args)
        {
            Settings settings = _context.GetSettings<Settings>();
            logInfo(settings, () => $"Dispatching function: {args.Parameter}");
            IScoutFunction function = _functionDispatcher.GetFunction(args.Parameter);
            if (function == null)
            {
                logError(settings, () => $"Function {args.Parameter} not found");
                return null;
            }
            return function.Execute((Dictionary<string, object>)args.ArgsData, _context, _serviceClient, _machineMonitoring);
        }

        public PluginResult Execute(PluginArgs args)
        {
            lock (_context)
            {
                // The context is reinitialised and settings are reloaded from the plugin config
                // directory on every call; a null load is replaced by a default-constructed
                // Settings.
                _context.Initialize("scoutplugin", args.PluginConfigDir, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
                Settings settings = _context.SettingsService.LoadSettings<Settings>();
                if (settings == null)
                {
                    settings = new Settings();
                }
                _context.SetSettings<Settings>(settings);
                if (!InitializeServices(args))
                {
                    MessageBox.Show("Failed to initialized Scout integration plugin, please check logfile for more details.", "Failed to start", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After a failed initialisation an empty result is returned and nothing is
                    // dispatched.
                    return new PluginResult();                    
                }
            }

            if (!string.IsNullOrWhiteSpace(args.Parameter))
            {
                PluginResult res = new PluginResult();
                // The exact, case-sensitive parameter "showdialog" opens the form modally instead
                // of dispatching a function.
                if (args.Parameter.Equals("showdialog"))
                {
                    PluginForm pf = new PluginForm(args, this);
                    pf.ShowDialog();
                    return res;
                }
                Dictionary<string, object> dispatchResult = dispatchFunction(args);
                // The cast assumes that ResultData on a new PluginResult is a Dictionary<string,
                // object>. Add throws if the same key is added twice.
                Dictionary<string, object> resultData = (Dictionary<string, object>)res.ResultData;
                if (dispatchResult != null)
                {
                    foreach (KeyValuePair<string, object> kvp in dispatchResult)
                    {
                        resultData.Add(kvp.Key, kvp.Value);
                    }
                    // Keys prefixed "__PluginResult." are control values. Besides being copied
                    // into ResultData, StartJob (a bool) and LoadFilePath (a string) are lifted
                    // onto the result for the host.
                    if (dispatchResult.ContainsKey("__PluginResult.StartJob"))
                    {
                        res.StartJob = (bool)dispatchResult["__PluginResult.StartJob"];
                        logInfo(_context.GetSettings<Settings>(), () => "Starting job: " + res.StartJob.ToString());
                    }
                    if (dispatchResult.ContainsKey("__PluginResult.LoadFilePath"))
                    {
                        res.LoadFile = (string)dispatchResult["__PluginResult.LoadFilePath"];
                        logInfo(_context.GetSettings<Settings>(), () => "Loading file: " + res.LoadFile);
                    }
                    return res;
                }
                // Reached when no function matched or the function returned null; the failure uses
                // the IsSuccess/ErrorMsg keys.
                resultData.Add("IsSuccess", false);
                resultData.Add("ErrorMsg", "unknown command");
                return res;
            }
            // With no parameter, the form opens only on a manual launch; an autostart returns an
            // empty result after initialisation has started monitoring.
            if (!args.Autostart)
            {
                PluginForm pf = new PluginForm(args, this);
                pf.ShowDialog();
            }
            return new PluginResult();
        }
    }
}
