/*
 * Data holders for the plugin: a machine state snapshot sent to the service, job queue and
 * employee descriptions that come back, and a family of request results. Most snapshot and queue
 * members are nullable, so a value can be left unset. Each RequestResult subclass adds the payload
 * of one service call and cannot be changed after construction.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia
{
    /// <summary>
    /// Records the queue, the file in it, that file's processing status and its processed count for
    /// the job the machine is running.
    /// </summary>
    public class MachineJobQueueFileState
    {
        public long? jobQueueId { get; set; }
        public long? jobQueueFileId { get; set; }
        public JobQueueFileProcessingStatus? jobQueueFileStatus { get; set; }
        public int? jobQueueFileProcessedCount { get; set; }
        public MachineJobQueueFileState()
        {
        }
    }

    public class MachineJobState
    {
        public int? percent { get; set; }
        public double? speed { get; set; }
        public bool? isSpeedMMMinute { get; set; }
        public string gCode { get; set; }
        /// <summary>
        /// startTicks, endTicks and errorTimeTicks hold times as tick counts, the same form the
        /// service client uses when it sends issue dates as DateTime.Ticks.
        /// </summary>
        public long? startTicks { get; set; }
        public long? endTicks { get; set; }
        public int? tool { get; set; }
        public string errorMessage { get; set; }
        public long? errorTimeTicks { get; set; }
        public MachineJobState()
        {
        }
    }

    public class MachineEnvInfo
    {
        public string appName { get; set; }
        public string appVersion { get; set; }
        public MachineEnvInfo()
        {
        }
    }

    /// <summary>
    /// The top-level snapshot that SendMachineState posts as the JSON body.
    /// </summary>
    public class MachineStateData
    {
        public string serialNumber { get; set; }
        public string filename { get; set; }
        public MachineStatus status { get; set; }
        public MachineJobState jobState { get; set; }
        public MachineEnvInfo envInfo { get; set; }
        public MachineJobQueueFileState jobQueueFileState { get; set; }
        public long? employeeId { get; set; }
        /// <summary>
        /// Only the serial number is set here; the other members stay null, or the enum default for
        /// status, until they are filled in.
        /// </summary>
        public MachineStateData(string sn)
        {
            serialNumber = sn;
        }
    }

    public class JobQueueInfo
    {
        public string name { get; set; }
        public string description { get; set; }
        public int? priority { get; set; }

        /// <summary>
        /// The files of the queue in order; each entry carries the file id used to download it and
        /// a repeat count.
        /// </summary>
        public List<JobQueueFileInfo> files { get; set; }

        public JobQueueInfo()
        {
        }
    }

    public class JobQueueFileInfo
    {
        public long? id { get; set; }
        public string filename { get; set; }
        public string description { get; set; }
        public int? repeatCount { get; set; }
        public JobQueueFileInfo()
        {
        }
    }

    public class EmployeeInfo
    {
        public long Id { get; set; }
        public string Label { get; set; }

        public EmployeeInfo()
        {
        }
    }

    /// <summary>
    /// The base result for service calls. The client fills ErrorMsg from the service's msg, or from
    /// an exception message, or with "other error".
    /// </summary>
    public class RequestResult
    {
        public bool Success { get; private set; }
        public string ErrorMsg { get; private set; }

        public RequestResult(bool success, string errorMsg = null)
        {
            Success = success;
            ErrorMsg = errorMsg;
        }
    }

    public class IssueCreateRequestResult : RequestResult
    {
        /// <summary>
        /// Set to 0 (default(long)) when issue creation fails before a response is parsed.
        /// </summary>
        public long IssueId { get; private set; }

        public IssueCreateRequestResult(bool success, long issueId, string errorMsg = null) : base(success, errorMsg)
        {
            IssueId = issueId;
        }
    }

    public class SendMachineStateRequestResult : RequestResult
    {
        /// <summary>
        /// Null when the request failed; otherwise it holds the queuesIds list from the service's
        /// response.
        /// </summary>
        public IList<long> QueuesIds { get; private set; }

        public SendMachineStateRequestResult(bool success, IList<long> queuesIds, string errorMsg = null) : base(success, errorMsg)
        {
            QueuesIds = queuesIds;
        }
    }

    public class GetQeueueInfoRequestResult : RequestResult
    {
        public JobQueueInfo QueueInfo { get; private set; }

        public GetQeueueInfoRequestResult(bool success, JobQueueInfo info, string errorMsg = null) : base(success, errorMsg)
        {
            QueueInfo = info;
        }
    }

    public class GetEmployeesRequestResult : RequestResult
    {
        /// <summary>
        /// These are Data.EmployeeInfo items, a different type from the EmployeeInfo class declared
        /// in this namespace.
        /// </summary>
        public IList<Data.EmployeeInfo> Employees { get; private set; }

        public GetEmployeesRequestResult(bool success, IList<Data.EmployeeInfo> employees, string errorMsg = null) : base(success, errorMsg)
        {
            Employees = employees;
        }
    }

    public class DownloadFileRequestResult : RequestResult
    {
        /// <summary>
        /// Holds the raw response bytes; null on failure.
        /// </summary>
        public byte[] FileData { get; private set; }

        public DownloadFileRequestResult(bool success, byte[] data, string errorMsg = null) : base(success, errorMsg)
        {
            FileData = data;
        }
    }
}
