/*
 * Keeps a persisted list of job queues and downloads their details and job files from the service
 * in the background. Changes to _queues happen under _queuesMutex and are followed by saveQueues,
 * which rewrites jobqueues.xml; loadQueues reads it back in the constructor. downloadNextItem
 * picks one pending item, preferring queue info over files, and starts a task for it. Each
 * download updates its status, saves, and then calls downloadNextItem again, first waiting
 * RetryDelayMs after a failed request, so downloads run as a chain. Public methods add, delete and
 * query queues and record file processing progress.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using eldaVel.Common2;
using Scout.SolnoNia.Data;
using System.Threading.Tasks;

namespace Scout.SolnoNia {
    public class JobQueueRepository : IJobQueueRepository {
        private const string JobQueueDataFile = "jobqueues.xml";
        private const string BaseJobQueueDirectory = "data";
        /// <summary>
        /// Pause after a failed service request before the next downloadNextItem, so a failing item
        /// is not retried in a tight loop.
        /// </summary>
        private const int RetryDelayMs = 5000;

        private readonly PluginContext _context;
        private readonly IScoutServiceClient _serviceClient;
        /// <summary>
        /// Guards _queues and the JobQueue and JobQueueFile objects inside it; background download
        /// tasks and public callers both take it. Monitor locks are re-entrant, which
        /// HasQueueWithHigherPriorityToProcess relies on when it calls GetQueuesInfos.
        /// </summary>
        private object _queuesMutex = new object();

        private IList<JobQueue> _queues;

        /// <summary>
        /// A missing Debug setting counts as false; logError and logInfo write nothing unless it is
        /// true.
        /// </summary>
        private bool debug => _context.GetSettings<Settings>().Debug ?? false;

        private void logError(string msg) {
            if (debug) {
                _context.LogService.Error(msg, true);
            }
        }

        private void logInfo(string msg) {
            if (debug) {
                _context.LogService.Info(msg, true);
            }
        }

        public JobQueueRepository(PluginContext context, IScoutServiceClient serviceClient) {
            _context = context;
            _serviceClient = serviceClient;

            // This runs inside the constructor, so the saved queues are in place, and the first
            // download may already be started, when construction finishes.
            loadQueues();
        }

        private void loadQueues() {
            // The list starts empty, so a missing file leaves a usable empty list. If ReadObject
            // throws, _queues is not reassigned and stays this empty list.
            _queues = new List<JobQueue>();
            var path = _context.MapConfigPath(JobQueueDataFile);
            if (File.Exists(path)) {
                logInfo("Loading queues from file: " + path);
                try {
                    using (var fs = new FileStream(path, FileMode.OpenOrCreate)) {
                        using (XmlReader r = XmlReader.Create(fs)) {
                            // The serializer type comes from the new List<JobQueue>, which matches
                            // the type saveQueues writes.
                            var ser = new DataContractSerializer(_queues.GetType());
                            _queues = (List<JobQueue>)ser.ReadObject(r); // only returns null if data stream contains "null"
                            foreach (var q in _queues) { // set all as not processing because plugin was restarted
                                if (q.Files != null) {
                                    foreach (var qf in q.Files) {
                                        qf.ProcessingStatus = JobQueueFileProcessingStatus.NotProcessing;
                                    }
                                }
                            }
                        }
                    }
                    logInfo($"Loaded {_queues.Count} queues");
                } catch (Exception ex) {
                    logError("Error loading queues data from file " + path + ": " + ex.Message + ": " + ex.ToString());
                }
            }
            // This runs even when no file was read; with an empty list it finds nothing and starts
            // no task.
            downloadNextItem(); // should be quick to call so no need for Task
        }

        private void saveQueues() { // must be called from queuesMutex lock
            var path = _context.MapConfigPath(JobQueueDataFile);
            try {
                logInfo("Saving queues to file " + path);
                // FileMode.Create truncates the old file, so the whole list is rewritten on each
                // call. A failure is only logged, and the in-memory list stays as it is until the
                // next save.
                using (var fs = new FileStream(path, FileMode.Create)) {
                    var settings = new XmlWriterSettings {
                        Indent = true
                    };
                    using (XmlWriter w = XmlWriter.Create(fs, settings)) {
                        var ser = new DataContractSerializer(_queues.GetType());
                        ser.WriteObject(w, _queues);
                    }
                }
            } catch (Exception ex) {
                logError("Error saving queues data to file " + path + ": " + ex.Message + ": " + ex.ToString());
            }
        }

        /// <summary>
        /// Builds data\{queueId}\{filename} and maps it with MapConfigPath; for example, queue 42
        /// and file part.nc give data\42\part.nc. The filename comes from the service and is
        /// checked by ensureInsideQueueDirectory before any write.
        /// </summary>
        private string getFullPathForJobQueueFile(long queueId, string filename) {
            return _context.MapConfigPath($"{BaseJobQueueDirectory}\\{queueId}\\{filename}");
        }

        /// <summary>
        /// Both paths are resolved with GetFullPath, so segments such as .. are collapsed. An
        /// IOException is thrown when the target is not under the queue directory; downloadJobFile
        /// catches it and marks the file WriteError.
        /// </summary>
        private void ensureInsideQueueDirectory(long queueId, string fullpath) {
            var baseDir = Path.GetFullPath(_context.MapConfigPath($"{BaseJobQueueDirectory}\\{queueId}"))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var target = Path.GetFullPath(fullpath);
            if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) {
                throw new IOException($"File path {fullpath} is outside of the queue directory {baseDir}");
            }
        }

        /// <summary>
        /// Returns the Id of the first queue that lists this file, or 0 when none does. It reads
        /// _queues, so callers hold _queuesMutex.
        /// </summary>
        private long findQueueIdForFileId(long fileId) {
            var queue = _queues.FirstOrDefault(x => {
                return x.Files != null && x.Files.Any(f => f.Id == fileId);
            });
            if (queue == null) {
                return 0;
            }
            return queue.Id;
        }

        /// <summary>
        /// Picks at most one item per call: the first queue still waiting for its info, or, only
        /// when there is none, the first file across all queues still NotDownloaded. Items in error
        /// states are never picked, so a queue or file that failed its fifth attempt leaves the
        /// chain. When nothing is pending, the chain stops until AddQueue or AddQueues calls this
        /// again.
        /// </summary>
        private void downloadNextItem() {
            lock (_queuesMutex) {
                var foundQueue = _queues.FirstOrDefault(x => x.DownloadStatus == JobQueueDownloadStatus.InfoNotDownloaded);
                if (foundQueue != null) {
                    Task.Factory.StartNew(() => downloadQueueInfo(foundQueue))
                        .IgnoreExceptions(ex => {
                            if (debug) {
                                _context.LogService.Error($"Exception when downloading queue info (qid: {foundQueue.Id}): {ex.Message}: {ex.ToString()}", true);
                            }
                        });
                } else {
                    var foundFile = _queues
                        .Where(x => x.Files != null)
                        .SelectMany(x => x.Files)
                        .FirstOrDefault(x => x.DownloadStatus == JobQueueFileDownloadStatus.NotDownloaded);
                    if (foundFile != null) {
                        Task.Factory.StartNew(() => downloadJobFile(foundFile))
                            .IgnoreExceptions(ex => {
                                if (debug) {
                                    _context.LogService.Error($"Exception when downloading file (fid: {foundFile.Id}): {ex.Message}: {ex.ToString()}", true);
                                }
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a background task in three phases. Under the lock it marks the queue
        /// DownloadingInfo and counts the attempt; it then calls the service without the lock, so
        /// other callers are not blocked during the request; finally it applies the result under
        /// the lock. Saving before the request keeps the attempt count on disk.
        /// </summary>
        private void downloadQueueInfo(JobQueue queue) {
            var startDownload = false;
            GetQeueueInfoRequestResult res;
            lock (_queuesMutex) {
                queue.DownloadStatus = JobQueueDownloadStatus.DownloadingInfo;
                queue.DownloadingInfoRetries++;
                logInfo($"Downloading queue info for queue {queue.Id}, download retry count: {queue.DownloadingInfoRetries}");
                saveQueues();
            }
            res = _serviceClient.GetQueueInfo(queue.Id);
            lock (_queuesMutex) {
                // A successful reply without QueueInfo counts as a failure and takes the retry
                // path.
                if (res.Success && res.QueueInfo != null) {
                    logInfo($"Queue info for {queue.Id} downloaded");
                    queue.DownloadStatus = JobQueueDownloadStatus.InfoDownloaded;
                    queue.Name = res.QueueInfo.name;
                    queue.Description = res.QueueInfo.description;
                    // A missing priority becomes 0, cast to JobQueuePriority.
                    queue.Priority = (JobQueuePriority)(res.QueueInfo.priority ?? default(int));
                    if (res.QueueInfo.files != null) {
                        // Replaces any previous file list. Each new entry starts NotDownloaded, so
                        // the following downloadNextItem begins fetching it; a missing repeat
                        // count becomes 1 and a missing id becomes 0.
                        queue.Files = new List<JobQueueFile>(res.QueueInfo.files.Count);
                        foreach (var fi in res.QueueInfo.files) {
                            queue.Files.Add(new JobQueueFile {
                                Id = fi.id ?? default(long),
                                Filename = fi.filename,
                                Description = fi.description,
                                RepeatCount = fi.repeatCount ?? 1,
                                DownloadStatus = JobQueueFileDownloadStatus.NotDownloaded,
                                ProcessedCount = 0,
                                ProcessingStatus = JobQueueFileProcessingStatus.NotProcessing
                            });
                        }
                    }
                }
                else {
                    // DownloadingInfoRetries was raised before the request, so the fifth failed
                    // attempt (count 5) marks the queue InfoDownloadingError. After, say, the
                    // second failure (count 2), the queue goes back to InfoNotDownloaded and can
                    // be picked again.
                    if (queue.DownloadingInfoRetries >= 5) {
                        queue.DownloadStatus = JobQueueDownloadStatus.InfoDownloadingError;
                    } else {
                        queue.DownloadStatus = JobQueueDownloadStatus.InfoNotDownloaded;
                    }
                    logError($"Error downloading queue info for queue {queue.Id}, changed queue download status to {queue.DownloadStatus}");
                    startDownload = true;
                }
                saveQueues();
            }
            // After a failure the chain waits RetryDelayMs before looking for the next item; after
            // a success it continues at once.
            if (startDownload) {
                Task.Delay(RetryDelayMs).ContinueWith(_ => downloadNextItem());
            } else {
                downloadNextItem();
            }
        }

        /// <summary>
        /// Follows the same three phases as downloadQueueInfo. downloaded stays null when the
        /// service request failed, becomes true when the bytes were written and false when writing
        /// failed; only a non-null value is reported through MarkJobQueueFileDownloaded.
        /// </summary>
        private void downloadJobFile(JobQueueFile file) {
            var startDownload = false;
            bool? downloaded = null;
            DownloadFileRequestResult res;
            lock (_queuesMutex) {
                file.DownloadStatus = JobQueueFileDownloadStatus.Downloading;
                file.DownloadingRetries++;
                logInfo($"Downloading file {file.Id}, download retry count: {file.DownloadingRetries}");
                saveQueues();
            }
            res = _serviceClient.DownloadQueueJobFile(file.Id);
            lock (_queuesMutex) {
                if (res.Success) {
                    logInfo($"File {file.Id} downloaded");
                    // The status is set to Downloaded before writing and switched to WriteError if
                    // any step below throws, including the path check.
                    file.DownloadStatus = JobQueueFileDownloadStatus.Downloaded;
                    // The file's queue is looked up by file id. For example, file 7 in queue 42
                    // with Filename job.nc is written to data\42\job.nc.
                    var queueId = findQueueIdForFileId(file.Id);
                    var fullpath = getFullPathForJobQueueFile(queueId, file.Filename);
                    try {
                        ensureInsideQueueDirectory(queueId, fullpath);
                        var path = Path.GetDirectoryName(fullpath);
                        if (!Directory.Exists(path)) {
                            Directory.CreateDirectory(path);
                        }
                        File.WriteAllBytes(fullpath, res.FileData);
                        file.FilePath = fullpath;
                        downloaded = true;
                        logInfo($"File {file.Id} saved to {fullpath}");
                    }
                    catch (Exception ex) {
                        logError("Error writing file data to " + fullpath + ": " + ex.Message + ": " + ex.ToString());
                        file.DownloadStatus = JobQueueFileDownloadStatus.WriteError;
                        downloaded = false;
                    }
                } else {
                    // Same retry rule as for queue info: five counted attempts, then
                    // DownloadingError.
                    if (file.DownloadingRetries >= 5) {
                        file.DownloadStatus = JobQueueFileDownloadStatus.DownloadingError;
                    } else {
                        file.DownloadStatus = JobQueueFileDownloadStatus.NotDownloaded;
                    }
                    logError($"Error downloading file {file.Id}, changed file download status to {file.DownloadStatus}");
                    startDownload = true;
                }
                saveQueues();
            }
            if (downloaded != null) {
                // Called outside the lock so the service call does not block other users of the
                // queues. A WriteError is reported as false and does not trigger the retry delay.
                _serviceClient.MarkJobQueueFileDownloaded(file.Id, (bool)downloaded);
            }
            if (startDownload) {
                Task.Delay(RetryDelayMs).ContinueWith(_ => downloadNextItem());
            } else {
                downloadNextItem();
            }
        }

        /// <summary>
        /// An id that is already present is ignored. Only a new queue is saved and starts the
        /// download chain, and downloadNextItem is called after the lock is released.
        /// </summary>
        public void AddQueue(long queueId) {
            var added = false;
            lock (_queuesMutex) {
                if (!_queues.Any(x => x.Id == queueId)) {
                    logInfo($"Adding queue {queueId}");
                    _queues.Add(new JobQueue {
                        Id = queueId,
                        DownloadStatus = JobQueueDownloadStatus.InfoNotDownloaded,
                        IsUnread = true
                    });
                    added = true;
                    saveQueues();
                }
            }
            if (added) {
                downloadNextItem();
            }
        }

        /// <summary>
        /// Ids already present are skipped, including repeats within queuesIds, because each new
        /// queue is in _queues before the next id is checked. The file is saved once for the whole
        /// batch, and the chain starts only if something was added; an empty list does nothing.
        /// </summary>
        public void AddQueues(IList<long> queuesIds) {
            var added = false;
            lock (_queuesMutex) {
                foreach (var queueId in queuesIds) {
                    if (!_queues.Any(x => x.Id == queueId)) {
                        logInfo($"Adding queue {queueId}");
                        _queues.Add(new JobQueue {
                            Id = queueId,
                            DownloadStatus = JobQueueDownloadStatus.InfoNotDownloaded,
                            IsUnread = true
                        });
                        added = true;
                    }
                }
                if (added) {
                    saveQueues();
                }
            }
            if (added) {
                downloadNextItem();
            }
        }

        /// <summary>
        /// Removes the queue first, then deletes each downloaded file from disk. A failed delete is
        /// logged and the loop goes on, so the queue leaves the saved list even if files remain. An
        /// unknown id does nothing.
        /// </summary>
        public void DeleteQueue(long queueId) {
            lock (_queuesMutex) {
                var queue = _queues.FirstOrDefault(x => x.Id == queueId);
                if (queue != null) {
                    logInfo($"Deleting queue {queueId}");
                    _queues.Remove(queue);

                    if (queue.Files != null) {
                        foreach (var f in queue.Files) {
                            if (!string.IsNullOrWhiteSpace(f.FilePath)) {
                                try {
                                    File.Delete(f.FilePath);
                                } catch (Exception ex) {
                                    logError($"Error deleting file {f.FilePath} while deleting queue {queue.Id}: {ex.Message}: {ex.ToString()}");
                                }
                            }
                        }
                    }

                    saveQueues();
                }
            }
        }

        /// <summary>
        /// Builds a new list of JobQueue.CopyInfoFrom results under the lock, so adding to or
        /// removing from the returned list does not change _queues.
        /// </summary>
        public IList<JobQueue> GetQueuesInfos() {
            lock (_queuesMutex) {
                List<JobQueue> res = new List<JobQueue>(_queues.Count);
                foreach (var q in _queues) {
                    res.Add(JobQueue.CopyInfoFrom(q));
                }
                return res;
            }
        }

        /// <summary>
        /// IsUnread stores the opposite of markRead: true marks the queue read and false marks it
        /// unread. An unknown id is ignored and nothing is saved.
        /// </summary>
        public void MarkQueueAsRead(long queueId, bool markRead) {
            lock (_queuesMutex) {
                var queue = _queues.FirstOrDefault(x => x.Id == queueId);
                if (queue != null) {
                    logInfo($"Marking queue {queueId} as read: {markRead}");
                    queue.IsUnread = !markRead;
                    saveQueues();
                }
            }
        }

        /// <summary>
        /// Returns JobQueue.CopyFullFrom of the matching queue, or null when no queue has this id.
        /// </summary>
        public JobQueue GetFullQueueInfo(long queueId) {
            lock (_queuesMutex) {
                var queue = _queues.FirstOrDefault(x => x.Id == queueId);
                if (queue != null) {
                    return JobQueue.CopyFullFrom(queue);
                }
                return null;
            }
        }

        /// <summary>
        /// The comparison is strictly greater, so a queue with the same priority as higherThan does
        /// not count. Calling GetQueuesInfos inside this lock takes _queuesMutex a second time on
        /// the same thread, which Monitor allows.
        /// </summary>
        public bool HasQueueWithHigherPriorityToProcess(JobQueuePriority higherThan) {
            lock (_queuesMutex) {
                var found = GetQueuesInfos().FirstOrDefault(x => {
                    return x.Priority > higherThan && x.IsReady && !x.IsAllProcessed;
                });
                return found != null;
            }
        }

        /// <summary>
        /// Maps a saved file path back to (queue id, file id), comparing paths without regard to
        /// case and skipping files never written. The first matching queue in list order wins, and
        /// the result is null for a blank path or when no file matches.
        /// </summary>
        public Tuple<long, long> GetQueueFileByFilePath(string filepath) {
            if (string.IsNullOrWhiteSpace(filepath)) {
                return null;
            }
            lock (_queuesMutex) {
                foreach (var q in _queues) {
                    if (q.Files != null) {
                        var f = q.Files.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.FilePath) && x.FilePath.Equals(filepath, StringComparison.OrdinalIgnoreCase));
                        if (f != null) {
                            return new Tuple<long, long>(q.Id, f.Id);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Updates the first file with this id in queue order, optionally adds one to
        /// ProcessedCount, saves, and returns JobQueueFile.CopyInfoFrom of it. When the id is
        /// unknown it returns null and saves nothing.
        /// </summary>
        public JobQueueFile SetFileProcessingStatus(long fileId, JobQueueFileProcessingStatus newStatus, bool increaseProcessedCount) {
            lock (_queuesMutex) {
                foreach (var q in _queues) {
                    if (q.Files == null) {
                        continue;
                    }
                    var f = q.Files.FirstOrDefault(x => x.Id == fileId);
                    if (f != null) {
                        f.ProcessingStatus = newStatus;
                        if (increaseProcessedCount) {
                            f.ProcessedCount++;
                        }
                        logInfo($"Setting file {fileId} processing status {newStatus}; file processed count {f.ProcessedCount}");
                        saveQueues();
                        return JobQueueFile.CopyInfoFrom(f);
                    }
                }
            }
            return null;
        }
    }
}
