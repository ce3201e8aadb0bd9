/*
 * Wraps the monitoring web service with RestSharp. Each public call builds a POST request to a
 * named resource under the endpoint URL and turns the outcome into a RequestResult subtype. Shared
 * helpers execute the request synchronously and send the outcome to a success or an error
 * callback. The public method captures the result in a local through the closure and returns it.
 * SetAuthentication installs a header authenticator and stores the serial number that most request
 * bodies send as serialNumber. Failures and unsuccessful responses are logged only when the Debug
 * setting is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RestSharp;
using eldaVel.Common2;
using System.Runtime.Serialization.Json;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia
{
    public class ScoutServiceClient : IScoutServiceClient
    {
        public const string DefaultServiceEndpointUrl = "https://machineapi.example/norrariamachineapi/";

        /// <summary>
        /// Once installed, it adds the serialNumber and activationKey headers to every request the
        /// client sends.
        /// </summary>
        private class ScoutHeaderAuthenticator : RestSharp.Authenticators.IAuthenticator
        {
            private string _serialNumber;
            private string _activationKey;

            public ScoutHeaderAuthenticator(string serialNumber, string activationKey)
            {
                _serialNumber = serialNumber;
                _activationKey = activationKey;
            }

            public void Authenticate(IRestClient client, IRestRequest request)
            {
                request.AddHeader("serialNumber", _serialNumber);
                request.AddHeader("activationKey", _activationKey);
            }
        }

        /// <summary>
        /// Response shapes for deserialization: success and msg are shared, and each subclass adds
        /// one payload field.
        /// </summary>
        private class BaseScoutServiceResponse
        {
            public bool success { get; set; }
            public string msg { get; set; }
            public BaseScoutServiceResponse()
            {
            }
        }

        private class IssueCreateScoutServiceResponse : BaseScoutServiceResponse
        {
            public long issueId { get; set; }
            public IssueCreateScoutServiceResponse()
            {
            }
        }

        private class SendMachineStateScoutServiceResponse : BaseScoutServiceResponse
        {
            public List<long> queuesIds { get; set; }
            public SendMachineStateScoutServiceResponse()
            {
            }
        }

        private class GetQeueueInfoScoutServiceResponse : BaseScoutServiceResponse
        {
            public JobQueueInfo info { get; set; }
            public GetQeueueInfoScoutServiceResponse()
            {
            }
        }

        private class GetEmployeesScoutServiceResponse : BaseScoutServiceResponse
        {
            public List<Data.EmployeeInfo> employees { get; set; }
            public GetEmployeesScoutServiceResponse()
            {
            }
        }

        private readonly PluginContext _context;
        private string _serviceEndpointUrl;
        private bool _isAuthenticated;
        /// <summary>
        /// Null until SetAuthentication receives a non-blank serial and key; requests made before
        /// then carry a null serialNumber.
        /// </summary>
        private string _machineID;

        public bool IsAuthenticated => _isAuthenticated;

        private RestClient _restClient;

        public ScoutServiceClient(PluginContext context, string serviceEndpointUrl)
        {
            _context = context;
            _isAuthenticated = false;
            _serviceEndpointUrl = serviceEndpointUrl;
            _restClient = new RestClient(_serviceEndpointUrl);
        }

        /// <summary>
        /// A blank serial number or key clears authentication entirely, removing both headers and
        /// the machine id. For example, ("", "k") leaves IsAuthenticated false. Otherwise both
        /// values are replaced.
        /// </summary>
        public void SetAuthentication(string serialNumber, string activationKey)
        {
            if (string.IsNullOrWhiteSpace(serialNumber) || string.IsNullOrWhiteSpace(activationKey))
            {
                _restClient.Authenticator = null;
                _isAuthenticated = false;
                _machineID = null;
                return;
            }
            _restClient.Authenticator = new ScoutHeaderAuthenticator(serialNumber, activationKey);
            _machineID = serialNumber;
            _isAuthenticated = true;
        }

        /// <summary>
        /// Reads the settings on each access, so a change to Debug takes effect on the next
        /// request.
        /// </summary>
        private bool logErrors => _context.GetSettings<Settings>().Debug == true;

        /// <summary>
        /// Used for binary downloads: success receives the raw bytes, while a null body or an
        /// exception goes to the error handler. The message passed is always null, so callers fall
        /// back to the exception text or "other error".
        /// </summary>
        private void executeRawRequest(Func<RestRequest> requestCreator, Action<byte[]> successHandler, Action<Exception, string> errorHandler)
        {
            RestRequest request = requestCreator();
            try
            {
                byte[] respData = _restClient.DownloadData(request);
                if (respData == null)
                {
                    if (logErrors)
                    {
                        _context.LogService.Error($"Error executing RAW request: {request.Resource}: response is empty", true);
                    }
                    errorHandler(null, null);
                }
                else
                {
                    successHandler(respData);
                }
            }
            catch (Exception ex)
            {
                errorHandler(ex, null);
            }
        }

        /// <summary>
        /// Executes the request and deserializes the response into T. Only response.ErrorException
        /// is treated as failure; the HTTP status code is not checked here.
        /// </summary>
        private void executeRestRequest<T>(Func<RestRequest> requestCreator, Action<T> successHandler, Action<Exception, string> errorHandler) where T : new()
        {
            // The request is built outside the try, so an exception thrown while building it
            // reaches the caller instead of errorHandler.
            RestRequest request = requestCreator();
            try
            {
                IRestResponse<T> response = _restClient.Execute<T>(request);
                if (response.ErrorException != null)
                {
                    if (logErrors)
                    {
                        _context.LogService.Error($"Error executing REST request: {request.Resource}: {response.ErrorException.ToString()}", true);
                    }                    
                    errorHandler(response.ErrorException, null);
                }
                else
                {
                    successHandler(response.Data);
                }
            }
            catch (Exception ex)
            {
                errorHandler(ex, null);
            }
        }

        /// <summary>
        /// Serves calls whose response carries only success and msg. The result mirrors the
        /// service's flag and message, or is false with the error text.
        /// </summary>
        private RequestResult executeStandardRequest(Func<RestRequest> requestCreator)
        {
            // Both callbacks assign res, and Execute is synchronous, so res is set before this
            // method returns.
            RequestResult res = null;
            executeRestRequest<BaseScoutServiceResponse>(requestCreator, (data =>
             {
                 if (data != null)
                 {
                     if (!data.success && logErrors)
                     {
                         _context.LogService.Error("Get unsuccessful REST response: " + data.msg, true);
                     }
                 }
                 res = new RequestResult(data.success, data.msg);
                 return;
             }), (ex, msg) =>
             {
                 // The message falls back in order: msg, then the exception message, then "other
                 // error". Both helpers pass a null msg, so in practice it is the exception text,
                 // or "other error" for an empty raw download.
                 res = new RequestResult(false, msg == null ? (ex == null ? "other error" : ex.Message) : msg);
                 return;
             });
            return res;
        }

        public SendMachineStateRequestResult SendMachineState(MachineStateData data)
        {
            SendMachineStateRequestResult res = null;

            executeRestRequest<SendMachineStateScoutServiceResponse>(() =>
            {
                RestRequest request = new RestRequest("set-machine-state");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                // The whole snapshot is serialized as the body, so serialNumber comes from the
                // MachineStateData and not from _machineID.
                request.AddJsonBody(data);
                return request;
            }, (respData =>
            {
                if (respData != null)
                {
                    if (!respData.success && logErrors)
                    {
                        _context.LogService.Error("Get unsuccessful REST response: " + respData.msg, true);
                    }
                }
                res = new SendMachineStateRequestResult(respData.success, respData.queuesIds, respData.msg);
                return;
            }), (ex, msg) =>
            {
                res = new SendMachineStateRequestResult(false, null, msg == null ? (ex == null ? "other error" : ex.Message) : msg);
                return;
            });
            return res;
        }

        /// <summary>
        /// The machine id comes from the argument, not from _machineID. userName and userEmail are
        /// sent as machineUserName and machineUserEmail.
        /// </summary>
        public RequestResult SignUpRequest(string machineID, string appName, string machineName, string userName, string firstName, string surname, string userEmail, string firmName)
        {
            return executeStandardRequest(() =>
            {
                RestRequest request = new RestRequest("signup-request");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(new
                {
                    machineID = machineID,
                    appName = appName,
                    machineName = machineName,
                    machineUserName = userName,
                    machineUserEmail = userEmail,
                    firmName = firmName,
                    firstName = firstName,
                    surname = surname
                });
                return request;
            });
        }

        public IssueCreateRequestResult IssueCreate(string issueType, string issueDesc, DateTime issueDate, string excStr)
        {
            IssueCreateRequestResult res = null;
            executeRestRequest<IssueCreateScoutServiceResponse>(() =>
            {
                RestRequest request = new RestRequest("issue-create");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(new
                {
                    serialNumber = _machineID,
                    issueTypeEnum = issueType,
                    issueDesc = issueDesc,
                    issueDateTicks = issueDate.Ticks,
                    excStr = excStr
                });
                return request;
            }, (data =>
            {
                if (data != null)
                {
                    if (!data.success && logErrors)
                    {
                        _context.LogService.Error("Get unsuccessful REST response: " + data.msg, true);
                    }
                }
                res = new IssueCreateRequestResult(data.success, data.issueId, data.msg);
                return;
            }), (ex, msg) =>
            {
                // A failed call reports issue id 0.
                res = new IssueCreateRequestResult(false, default(long), msg == null ? (ex == null ? "other error" : ex.Message) : msg);
                return;
            });
            return res;
        }
        
        /// <summary>
        /// Sent as multipart form data: serialNumber and issueId as form parameters, and the file
        /// at the fileToAttach path under the name "attachment".
        /// </summary>
        public RequestResult IssueAttachFile(long issueId, string fileToAttach)
        {
            return executeStandardRequest(() =>
            {
                RestRequest request = new RestRequest("issue-attach-file");
                request.Method = Method.POST;
                request.AddParameter("serialNumber", _machineID);
                request.AddParameter("issueId", issueId);
                request.AddFile("attachment", fileToAttach);
                return request;
            });
        }
        
        /// <summary>
        /// The returned queue description, including its file list, is passed through unchanged as
        /// QueueInfo.
        /// </summary>
        public GetQeueueInfoRequestResult GetQueueInfo(long queueId)
        {
            GetQeueueInfoRequestResult res = null;
            executeRestRequest<GetQeueueInfoScoutServiceResponse>(() =>
            {
                RestRequest request = new RestRequest("get-queue-info");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(new
                {
                    serialNumber = _machineID,
                    queueId = queueId
                });
                return request;
            }, (respData =>
            {
                if (respData != null)
                {
                    if (!respData.success && logErrors)
                    {
                        _context.LogService.Error("Get unsuccessful REST response: " + respData.msg, true);
                    }
                }
                res = new GetQeueueInfoRequestResult(respData.success, respData.info, respData.msg);
                return;
            }), (ex, msg) =>
            {
                res = new GetQeueueInfoRequestResult(false, null, msg == null ? (ex == null ? "other error" : ex.Message) : msg);
                return;
            });
            return res;
        }
        
        /// <summary>
        /// Uses the raw helper because the response body is the file itself. No success flag is
        /// parsed, so any non-null byte array, even an empty one, counts as success.
        /// </summary>
        public DownloadFileRequestResult DownloadQueueJobFile(long fileId)
        {
            DownloadFileRequestResult res = null;
            executeRawRequest(() =>
            {
                RestRequest request = new RestRequest("download-queuejobfile");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(new
                {
                    serialNumber = _machineID,
                    jobQueueFileId = fileId
                });
                return request;
            }, (respData =>
            {
                res = new DownloadFileRequestResult(true, respData, null);
                return;
            }), (ex, msg) =>
            {
                // The message is the exception text, or "other error" when the body was null.
                res = new DownloadFileRequestResult(false, null, ex == null ? "other error" : ex.Message);
                return;
            });
            return res;
        }

        /// <summary>
        /// Reports the download outcome of one queue file to the service; the success argument is
        /// sent as markSuccess.
        /// </summary>
        public RequestResult MarkJobQueueFileDownloaded(long fileId, bool success)
        {
            return executeStandardRequest(() =>
            {
                RestRequest request = new RestRequest("mark-queuejobfile-downloaded");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(new
                {
                    serialNumber = _machineID,
                    jobQueueFileId = fileId,
                    markSuccess = success
                });
                return request;
            });
        }

        public GetEmployeesRequestResult GetEmployees()
        {
            GetEmployeesRequestResult res = null;
            // Employees are returned as Data.EmployeeInfo items deserialized from the employees
            // field.
            executeRestRequest<GetEmployeesScoutServiceResponse>(() =>
            {
                RestRequest request = new RestRequest("get-employees");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(new
                {
                    serialNumber = _machineID
                });
                return request;
            }, (respData =>
            {
                if (respData != null)
                {
                    if (!respData.success && logErrors)
                    {
                        _context.LogService.Error("Get unsuccessful REST response: " + respData.msg, true);
                    }
                }
                res = new GetEmployeesRequestResult(respData.success, respData.employees, respData.msg);
                return;
            }), (ex, msg) =>
            {
                res = new GetEmployeesRequestResult(false, null, msg == null ? (ex == null ? "other error" : ex.Message) : msg);
                return;
            });
            return res;
        }

        /// <summary>
        /// The employee id and password are sent in the JSON body; the result is only the service's
        /// success flag and msg.
        /// </summary>
        public RequestResult ValidateEmployeePassword(long employeeId, string password)
        {
            return executeStandardRequest(() =>
            {
                RestRequest request = new RestRequest("validate-employee");
                request.Method = Method.POST;
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(new
                {
                    serialNumber = _machineID,
                    employeeId = employeeId,
                    password = password
                });
                return request;
            });
        }
    }
}
