/*
 * Reports CNC machine state to a remote service from a dedicated worker. Initialize captures the
 * connector and machine info. Start then launches appMonitor, which attaches the callbacks, starts
 * an idle timer and loops on an AutoResetEvent. Callbacks and ScheduleSendState only set that
 * event, and JobInfo_JobFinished also records the finished file. Sends run in
 * sendCurrentMachineState on the worker or on timer threads. While a job runs, a faster job timer
 * takes over, and server queue files are marked Processing, then NotProcessing. Stop detaches
 * everything and disposes the timers and event, which ends the worker loop.
 */
using norraRia.iPlugin;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC.Info;
using eldaVel.Common2;
using Scout.SolnoNia.Data;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Scout.SolnoNia
{
    public class MachineMonitoringService : IMachineMonitoringService, IDisposable
    {
        public const int DefaultIdleTimerSecs = 30;
        public const int DefaultJobTimerSecs = 3;

        private readonly PluginContext _context;
        private readonly IScoutServiceClient _serviceClient;
        private readonly IJobQueueRepository _queueRepository;
        /// <summary>
        /// Created by Start and disposed and nulled by Stop. Non-null means a worker is running,
        /// which Start uses to return early and the callbacks use to decide whether to wake it.
        /// </summary>
        private AutoResetEvent _stateChangedEvt = null;
        private Connector _connector = null;
        private MachInfo _machInfo = null;
        private bool _debug = false;
        /// <summary>
        /// Reset by each Start and set after the first successful send; until then every state
        /// carries envInfo.
        /// </summary>
        private bool _constantDataSent = false;
        private string _machineID = null;         
        private string _appName = null;
        private string _appVersion = null;   
        /// <summary>
        /// Both intervals are in seconds and multiplied by 1000 for the timer periods; for example
        /// 30 becomes 30000 ms.
        /// </summary>
        private int _idleTimerSecs;
        private int _jobTimerSecs;  
        private readonly object _jobTimerLock = new object(); // sync access for idle/job timers        

        // timers      
        private volatile System.Threading.Timer _idleTimer = null;  // have value when timer is present on main thread, cleard on dispose
        private volatile System.Threading.Timer _jobTimer = null;   // have value when timer is present on main thread, cleared on dispose
        /// <summary>
        /// The reading side takes and clears this under _jobTimerLock; a second finish before that
        /// overwrites the first file name.
        /// </summary>
        private volatile string _finishedJobFile = null;              // if not null, current job has finished and needs to be handled on mainThread

        // public
        public string MachineID
        {
            get { return _machineID; }
        }

        public MachInfo MachInfo
        {
            get { return _machInfo; }
        }

        public IJobQueueRepository QueueRepository
        {
            get { return _queueRepository; }
        }

        // constructor
        public MachineMonitoringService(PluginContext context, IScoutServiceClient serviceClient, IJobQueueRepository queueRepository, int idleTimerSecs, int jobTimerSecs)
        {
            _context = context;
            _serviceClient = serviceClient;
            _queueRepository = queueRepository;
            _jobTimerSecs = jobTimerSecs;
            _idleTimerSecs = idleTimerSecs;
        }

        // logging helpers

        private void logInfo(string msg)
        {
            // Both helpers write only when debug was passed to Initialize, so errors are also
            // silent otherwise.
            if (_debug){              
                _context.LogService.Info(msg, true);
            }
        }

        private void logError(string msg)
        {
            if (_debug)
            {
                _context.LogService.Error(msg, true);
            }
        }


        // IMachInterfaceServiceImplementation
        public bool Initialize(PluginArgs args, string forceLocalControllerSN, bool debug)
        {
            _debug = debug;

            // Returns before storing anything, so Start will also refuse to run.
            if (args.Connector == null || args.MachInfo == null)
            {
                logError("MachineMonitoringService initialize: connector or machinfo is null");
                return false;
            }

            _connector = args.Connector;
            _machInfo = args.MachInfo;                                  
            // This ID is placed in every MachineStateData built by createMachineState.
            _machineID = Extensions.GetMachineID(_connector, forceLocalControllerSN);
            _appName = _machInfo.AppName;
            _appVersion = _machInfo.AppVersion;

            logInfo($"Initialized MachineMonitoringService for ctrl id: {_machineID}, app name: {_appName}, app version: {_appVersion}");
            
            return true;
        }

        public bool Start()
        {
            if (_connector == null || _machInfo == null)
            {
                logError("Cannot Start MachineMonitoringService: no connector or mach info");
                return false;
            }

            // A live event means appMonitor is already running, so a second Start doesn't spawn
            // another worker.
            if (_stateChangedEvt != null)
            {
                return true; // already started
            }

            // Clears leftover subscriptions and timers so the new worker doesn't attach its
            // handlers twice.
            Stop();

            // initialize worker and events
            _stateChangedEvt = new AutoResetEvent(false);
            // Each start resends the app name and version with its first successful state.
            _constantDataSent = false;

            // start main thread and register event from connector            
            Task.Factory.StartNew(() => appMonitor(), TaskCreationOptions.LongRunning).HandleExceptionsGUI(ex =>
            {
                // The handler passed to HandleExceptionsGUI logs regardless of debug and shows a
                // modal box asking the user to restart.
                _context.LogService.Error("Exception: " + ex.Message + ": " + ex.ToString(), true);                
                System.Windows.Forms.MessageBox.Show("An unhandled exception has occured (" + ex.Message + "), please check logfile for more details and restart application.", "Unhandled exception", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            });
            return true;
        }
        
        /// <summary>
        /// Wakes the worker for an immediate send; it does nothing before Start or after Stop.
        /// </summary>
        public void ScheduleSendState()
        {
            if (_stateChangedEvt != null)
            {
                _stateChangedEvt.Set();
            }
        }

        // APP MONITOR     
        // executed on separate thread, waits for state changed messages
        private void appMonitor()
        {
            // SMC5D callback events
            _connector.ConnectorStatus += _connector_ConnectorStatus;
            // Handlers are attached here on the worker, so callbacks arriving before the worker
            // runs don't wake it; Stop detaches the same three.
            _connector.JobStatusChanged += _connector_JobStatusChanged;
            _machInfo.JobInfo.JobFinished += JobInfo_JobFinished;

            // idle timer
            _idleTimer = new Timer(state =>
            {
                // The idle timer fires at once (due time 0), then every _idleTimerSecs. It calls
                // sendCurrentMachineState directly on a pool thread rather than through the event.
                // It skips while a job timer exists, so the job timer is then the only periodic
                // sender.
                lock (_jobTimerLock)
                {
                    if (_jobTimer != null)
                    {
                        return; //only send data in idle timer if no active job timer
                    }
                }
                sendCurrentMachineState();                
            }, null, 0, _idleTimerSecs * 1000);            

            // Each wake-up sends one state, and several Sets before a wait collapse into one send.
            // The loop ends only when the wait throws, for example once Stop has disposed or
            // nulled the event.
            while (true)
            {
                try
                {
                    _stateChangedEvt.WaitOne(); // event triggered either with idle timer or from SMC5D callback   
                }
                catch { break; } // mainwindow has been disposed meaning that we are about to quit

                sendCurrentMachineState();
            }
        }

        private bool isMachineInJob()
        {
            if (_machInfo.JobInfo == null) // not sure if this ever happens
            {
                return false;
            }
            // For example, start ticks > 0 with end 0 counts as in job. Once an end tick is
            // recorded it counts as idle, and a start of 0 never counts.
            if (_machInfo.JobInfo.StartJobTimeTicks > 0 && _machInfo.JobInfo.EndJobTimeTicks == 0) // consider the machine in job if job had a set start and has no end date            
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does work only while a job timer exists, meaning a send already saw the job. It disposes
        /// that timer and, if the path maps to a queue file, marks it NotProcessing. It returns the
        /// state to report with the repository's ProcessedCount. It returns null otherwise,
        /// including on a repeat call after the timer is gone, so each finish is reported once.
        /// </summary>
        private MachineJobQueueFileState handleJobFinished(string jobFilename)
        {
            MachineJobQueueFileState rtrn = null;

            lock (_jobTimerLock)
            {
                // if job timer is present stop it 
                if (_jobTimer != null)
                {                    
                    _jobTimer.Dispose();
                    _jobTimer = null;
                    logInfo("Job ended, stoping job timer");

                    // is this a queued order from server?
                    Tuple<long, long> info = _queueRepository.GetQueueFileByFilePath(jobFilename);
                    // Item1 is the queue id and Item2 the file id; null means the file didn't come
                    // from a queue.
                    if (info != null)
                    {
                        logInfo($"Queue id {info.Item1} file id {info.Item2} from path {jobFilename} stopped processing, will send this info to server");
                        var updatedRow = _queueRepository.SetFileProcessingStatus(info.Item2, JobQueueFileProcessingStatus.NotProcessing, true);
                        if (updatedRow != null)
                        {
                            rtrn = new MachineJobQueueFileState() { 
                                jobQueueId = info.Item1, 
                                jobQueueFileId = info.Item2, 
                                jobQueueFileStatus = JobQueueFileProcessingStatus.NotProcessing, 
                                jobQueueFileProcessedCount = updatedRow.ProcessedCount
                            };
                        }
                        else
                        {
                            logError($"Processed file id {info.Item2} from path {jobFilename} not found, will NOT send info to server");
                        }                       
                    }
                }
            }

            return rtrn;
        }

        private void sendMachineState(MachineStateData machineState)
        {
            // This is a synchronous call. On failure it only logs, and the next tick or event
            // sends a freshly built state.
            SendMachineStateRequestResult result = _serviceClient.SendMachineState(machineState);

            if (result.Success)
            {
                logInfo("Machine state sent");
                _constantDataSent = true;

                // add queues if any received            
                if (result.QueuesIds != null && result.QueuesIds.Count > 0)
                {
                    // Stored ids let later jobs be matched to queue files by their path.
                    _queueRepository.AddQueues(result.QueuesIds);
                    // The check avoids building the joined id string when logging is off.
                    if (_debug)
                    {
                        logInfo("Received queues ids: " + String.Join(", ", result.QueuesIds.Select(x => x.ToString())));
                    }
                }
            }
            else
            {
                logError("Error sending machine state: " + result.ErrorMsg);            
            }
        }

        private MachineStateData createMachineState()
        {
            // employeeId keeps its default when settings hold no current employee.
            MachineStateData machineState = new MachineStateData(_machineID);

            Settings settings = _context.GetSettings<Settings>();
            if (settings != null && settings.CurrentEmployee != null)
            {
                machineState.employeeId = settings.CurrentEmployee.Id;
            }

            return machineState;
        }

        /// <summary>
        /// Takes the file recorded by JobInfo_JobFinished and clears it under the lock, so only one
        /// sender consumes each finish. An Idle state for it is sent only when handleJobFinished
        /// returns a queue file state.
        /// </summary>
        private void handleAndSendJobFinishedFileState()
        {
            string jobFinishedFile = null;
            lock (_jobTimerLock)
            {
                if (_finishedJobFile == null)
                {
                    return;
                }
                jobFinishedFile = _finishedJobFile;
                _finishedJobFile = null;
            }

            var finishedJobFileState = handleJobFinished(jobFinishedFile);
            if (finishedJobFileState != null)
            {
                var mstate = createMachineState();
                mstate.filename = jobFinishedFile;
                mstate.jobQueueFileState = finishedJobFileState;
                mstate.status = MachineStatus.Idle;
                sendMachineState(mstate);
            }
        }

        private void sendCurrentMachineState()
        {
            // Returns before touching _finishedJobFile, so a recorded finish waits for the next
            // call that passes this check.
            if (!_serviceClient.IsAuthenticated || _connector.Status == SMCStatus.NotFound)
            {
                logError(string.Format("Cannot send current machine state: is authenticated: {0}, connector status: {1}", _serviceClient.IsAuthenticated, _connector.Status));
                return;
            }

            // Runs before the regular state so the queue file's NotProcessing goes first. It also
            // disposes the job timer, so if the machine is in a job again below, a new timer
            // starts.
            handleAndSendJobFinishedFileState();

            MachineStateData machineState = createMachineState();
            machineState.filename = _machInfo.FileName;  
            MachineJobQueueFileState machineJobQueueState = null; // keep machine state reference for current queue order file
            
            // handle job state
            if (isMachineInJob())
            {                
                // Looked up outside the lock; null when the current file isn't a queued file.
                Tuple<long, long> info = _queueRepository.GetQueueFileByFilePath(_machInfo.FileName);
                JobQueueFileProcessingStatus newState = JobQueueFileProcessingStatus.Unknown;
                lock (_jobTimerLock)
                {
                    // Only the first send of a job creates the timer and marks the queue file
                    // Processing. For example, when the timer is null the status becomes
                    // Processing, and the next tick finds the timer and reports Unknown for the
                    // file.
                    if (_jobTimer == null)
                    {
                        // The first tick comes after 300 ms, then one every _jobTimerSecs (3 gives
                        // 3000 ms). Each tick re-enters this method on a pool thread.
                        _jobTimer = new Timer(state =>
                        {
                            sendCurrentMachineState();                                
                        }, null, 300, _jobTimerSecs * 1000); // add some delay before starting job timer, improve CPU consumption. Before this it was possible to have massive send
                        logInfo("Job detected, starting job timer");

                        // is this a queued order from server?
                        if (info != null)
                        {
                            _queueRepository.SetFileProcessingStatus(info.Item2, JobQueueFileProcessingStatus.Processing, false);
                            newState = JobQueueFileProcessingStatus.Processing;
                            logInfo($"Processing queue id {info.Item1} file id {info.Item2} from path {_machInfo.FileName}, will send this info to server");
                        }                        
                    }
                }

                // set actual job state
                machineState.status = MachineStatus.Job;
                // The cast truncates the percentage, so 42.9 is sent as 42.
                machineState.jobState = new MachineJobState()
                {
                    gCode           = _machInfo.JobInfo.GCode,
                    speed           = _machInfo.JobInfo.JobSpeed,
                    isSpeedMMMinute = _machInfo.JobInfo.SpeedUnitMMMinute,
                    percent         = (int)_machInfo.JobInfo.Percent,
                    tool            = _machInfo.JobInfo.ToolUsed,
                    startTicks      = _machInfo.JobInfo.StartJobTimeTicks,
                    endTicks        = _machInfo.JobInfo.EndJobTimeTicks
                };

                if (info != null)
                {                    
                    machineJobQueueState = new MachineJobQueueFileState() { 
                        jobQueueId = info.Item1, 
                        jobQueueFileId = info.Item2, 
                        jobQueueFileStatus = newState,
                        jobQueueFileProcessedCount = null  // do not send this until it is really finished (above)
                    };                 
                }

            } // IS IN JOB -> PROCESSING
            else
            {
                // Covers a job end seen by polling here rather than through JobInfo_JobFinished.
                // It returns null when no job timer is left.
                machineJobQueueState = handleJobFinished(_machInfo.FileName);
                machineState.status = MachineStatus.Idle;
            }
            
            // add machine job state
            machineState.jobQueueFileState = machineJobQueueState;
            
            // add/set constant data once per application run
            if (!_constantDataSent)
            {
                // Attached until a send succeeds, so a failed first send doesn't lose it.
                machineState.envInfo = new MachineEnvInfo
                {
                    appName = _appName,
                    appVersion = _appVersion
                };
            }

            // send machine state
            sendMachineState(machineState);
        }

        // ON INTERFACE EVENTS
        private void _connector_JobStatusChanged(bool aRun)
        {
            // Only wakes the worker; no machine state is read in this handler.
            logInfo("Job status changed: aRun = " + aRun);

            // jump to main thread             
            if (_stateChangedEvt != null)
            {
                _stateChangedEvt.Set();
            }
        }

        private void _connector_ConnectorStatus(SMCStatus aStatus, object aConnector)
        {
            logInfo("Connector status changed to: " + aStatus);

            // jump to main thread             
            if (_stateChangedEvt != null)
            {
                _stateChangedEvt.Set();
            }
        }

        private void JobInfo_JobFinished(object source)
        {
            // Read at callback time, so the finished file is reported even if FileName changes
            // before the worker runs.
            string filename = _machInfo.FileName;

            logInfo("Current file " + filename + " job PROBABLY finished");

            // jump to main thread
            if (_stateChangedEvt != null)
            {                
                // Written before Set so the woken worker finds it, and only while started.
                _finishedJobFile = filename;
                _stateChangedEvt.Set();
            }
        }

        /// <summary>
        /// Each step checks for null, so repeated calls do no harm. Handlers are detached, then
        /// both timers are disposed, the job timer under the lock that guards its creation.
        /// Disposing the event makes the worker's next wait throw and exit.
        /// </summary>
        public void Stop()
        {
            // remove SMC callback events
            if (_connector != null)
            {
                _connector.ConnectorStatus -= _connector_ConnectorStatus;
                _connector.JobStatusChanged -= _connector_JobStatusChanged;
            }

            if (_machInfo != null && _machInfo.JobInfo != null)
            {
                _machInfo.JobInfo.JobFinished -= JobInfo_JobFinished;
            }

            // remove timers
            if (_idleTimer != null) { _idleTimer.Dispose(); }
            _idleTimer = null;
            lock (_jobTimerLock)
            {
                if (_jobTimer != null) { _jobTimer.Dispose(); } // has value when timer is not disposed
                _jobTimer = null;
            }

            // stopp main thread
            if (_stateChangedEvt != null) { _stateChangedEvt.Dispose(); }
            _stateChangedEvt = null;
                        
        }

        #region IDisposable
        /// <summary>
        /// Stop keeps the connector and machine info, so Start can run the service again
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            Stop();
        }
        #endregion
    }
}
