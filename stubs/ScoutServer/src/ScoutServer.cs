// Stand-in for the Scout web service that ScoutServiceClient (035) calls: it cannot be had. This one
// answers the client's POST endpoints on 127.0.0.1 from what it was sent and what it holds (sign-ups
// and their activation keys, machine states, job queues, issues, employees). Point the plug-in's
// setting ServiceEndpointUrl (scoutpluginSettings.xml) at it: `mono ScoutServer.exe http://127.0.0.1:5080/`.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace ScoutServer
{
    public class ScoutServer : IDisposable
    {
        private class QueueFile { public long Id; public string Filename; public int RepeatCount; public byte[] Data; public bool Downloaded; }
        private class Queue { public long Id; public string Machine; public string Name; public int Priority; public List<QueueFile> Files = new List<QueueFile>(); }
        private class Employee { public long Id; public string Label; public string Password; }

        private readonly HttpListener _listener = new HttpListener();
        private readonly JavaScriptSerializer _json = new JavaScriptSerializer();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _keys = new Dictionary<string, string>();
        private readonly Dictionary<string, Dictionary<string, object>> _states = new Dictionary<string, Dictionary<string, object>>();
        private readonly List<Queue> _queues = new List<Queue>();
        private readonly List<Employee> _employees = new List<Employee>();
        private readonly List<Dictionary<string, object>> _issues = new List<Dictionary<string, object>>();
        private long _nextId = 1;

        public string Url { get; private set; }

        public ScoutServer(string url)
        {
            Url = url;
            _listener.Prefixes.Add(url);
        }

        /// <summary>A server on a free port of 127.0.0.1.</summary>
        public static ScoutServer OnFreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return new ScoutServer("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The key that a sign-up of this machine got (the real service mails it), or null.</summary>
        public string ActivationKeyOf(string machineID)
        {
            lock (_lock) { string key; return _keys.TryGetValue(machineID, out key) ? key : null; }
        }

        /// <summary>The last state that this machine sent, or null.</summary>
        public Dictionary<string, object> StateOf(string machineID)
        {
            lock (_lock) { Dictionary<string, object> s; return _states.TryGetValue(machineID, out s) ? s : null; }
        }

        /// <summary>Puts a job queue for a machine: its files, each run repeatCount times.</summary>
        public long AddQueue(string machineID, string name, int priority, params Tuple<string, byte[], int>[] files)
        {
            lock (_lock)
            {
                Queue q = new Queue { Id = _nextId++, Machine = machineID, Name = name, Priority = priority };
                foreach (var f in files)
                    q.Files.Add(new QueueFile { Id = _nextId++, Filename = f.Item1, Data = f.Item2, RepeatCount = f.Item3 });
                _queues.Add(q);
                return q.Id;
            }
        }

        public void AddEmployee(long id, string label, string password)
        {
            lock (_lock) { _employees.Add(new Employee { Id = id, Label = label, Password = password }); }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex)
                {
                    // the reply may already be under way (the client went away): then nothing more is sent
                    try { Reply(context, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); }
                    catch (Exception) { }
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string endpoint = request.Url.AbsolutePath.Substring(new Uri(Url).AbsolutePath.Length).Trim('/');
            byte[] raw;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                raw = ms.ToArray();
            }
            if (request.HttpMethod != "POST")
            {
                Reply(context, 405, "text/plain", new byte[0]);
                return;
            }
            Dictionary<string, object> body = endpoint == "issue-attach-file" || raw.Length == 0
                ? new Dictionary<string, object>()
                : _json.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(raw));
            lock (_lock)
            {
                if (endpoint == "signup-request")
                {
                    Json(context, SignUp(body));
                    return;
                }
                string machine = request.Headers["serialNumber"];
                string key;
                if (machine == null || !_keys.TryGetValue(machine, out key) || key != request.Headers["activationKey"])
                {
                    if (endpoint == "download-queuejobfile")
                        Reply(context, 403, "text/plain", new byte[0]);
                    else
                        Json(context, Result(false, "machine is not activated"));
                    return;
                }
                switch (endpoint)
                {
                    case "set-machine-state":
                        _states[machine] = body;
                        Dictionary<string, object> state = Result(true, null);
                        state["queuesIds"] = _queues.Where(q => q.Machine == machine && q.Files.Any(f => !f.Downloaded)).Select(q => q.Id).ToList();
                        Json(context, state);
                        return;
                    case "get-queue-info":
                        Queue queue = _queues.FirstOrDefault(q => q.Machine == machine && q.Id == Long(body, "queueId"));
                        if (queue == null)
                        {
                            Json(context, Result(false, "unknown queue"));
                            return;
                        }
                        Dictionary<string, object> info = Result(true, null);
                        info["info"] = new Dictionary<string, object>
                        {
                            { "name", queue.Name }, { "description", "" }, { "priority", queue.Priority },
                            { "files", queue.Files.Select(f => new Dictionary<string, object> { { "id", f.Id }, { "filename", f.Filename }, { "description", "" }, { "repeatCount", f.RepeatCount } }).ToList() }
                        };
                        Json(context, info);
                        return;
                    case "download-queuejobfile":
                        QueueFile file = FileOf(machine, Long(body, "jobQueueFileId"));
                        if (file == null)
                            Reply(context, 404, "text/plain", new byte[0]);
                        else
                            Reply(context, 200, "application/octet-stream", file.Data);
                        return;
                    case "mark-queuejobfile-downloaded":
                        QueueFile marked = FileOf(machine, Long(body, "jobQueueFileId"));
                        if (marked != null)
                            marked.Downloaded = (bool)body["markSuccess"];
                        Json(context, Result(marked != null, marked == null ? "unknown file" : null));
                        return;
                    case "issue-create":
                        body["id"] = _nextId++;
                        _issues.Add(body);
                        Dictionary<string, object> issue = Result(true, null);
                        issue["issueId"] = body["id"];
                        Json(context, issue);
                        return;
                    case "issue-attach-file":
                        Match m = Regex.Match(Encoding.UTF8.GetString(raw), "name=\"issueId\"\r\n(?:[^\r\n]*\r\n)*?\r\n(\\d+)");
                        Dictionary<string, object> attached = m.Success ? _issues.FirstOrDefault(i => Convert.ToInt64(i["id"]) == long.Parse(m.Groups[1].Value)) : null;
                        if (attached != null)
                            attached["attachmentBytes"] = raw.Length;
                        Json(context, Result(attached != null, attached == null ? "unknown issue" : null));
                        return;
                    case "get-employees":
                        Dictionary<string, object> list = Result(true, null);
                        list["employees"] = _employees.Select(e => new Dictionary<string, object> { { "id", e.Id }, { "label", e.Label } }).ToList();
                        Json(context, list);
                        return;
                    case "validate-employee":
                        Employee employee = _employees.FirstOrDefault(e => e.Id == Long(body, "employeeId"));
                        bool valid = employee != null && employee.Password == body["password"] as string;
                        Json(context, Result(valid, valid ? null : "wrong employee or password"));
                        return;
                }
            }
            Reply(context, 404, "text/plain", new byte[0]);
        }

        /// <summary>A new machine with all user fields gets an activation key; a machine signs up once.</summary>
        private Dictionary<string, object> SignUp(Dictionary<string, object> body)
        {
            string[] fields = { "machineID", "machineUserName", "machineUserEmail", "firmName", "firstName", "surname" };
            string[] missing = fields.Where(f => string.IsNullOrWhiteSpace(body.ContainsKey(f) ? body[f] as string : null)).ToArray();
            if (missing.Length > 0)
                return Result(false, "missing: " + string.Join(", ", missing));
            string machine = (string)body["machineID"];
            if (_keys.ContainsKey(machine))
                return Result(false, "machine " + machine + " is already signed up");
            _keys[machine] = Guid.NewGuid().ToString("N");
            Console.WriteLine("Sign-up of " + machine + " for " + body["machineUserEmail"] + ": activation key " + _keys[machine]);
            return Result(true, null);
        }

        private QueueFile FileOf(string machine, long id)
        {
            return _queues.Where(q => q.Machine == machine).SelectMany(q => q.Files).FirstOrDefault(f => f.Id == id);
        }

        private static long Long(Dictionary<string, object> body, string name)
        {
            return body.ContainsKey(name) ? Convert.ToInt64(body[name]) : 0;
        }

        private static Dictionary<string, object> Result(bool success, string msg)
        {
            return new Dictionary<string, object> { { "success", success }, { "msg", msg } };
        }

        private void Json(HttpListenerContext context, Dictionary<string, object> data)
        {
            Reply(context, 200, "application/json", Encoding.UTF8.GetBytes(_json.Serialize(data)));
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            using (ScoutServer server = new ScoutServer(args[0]))
            {
                server.Start();
                Console.WriteLine("Scout service stand-in at " + args[0] + "; press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
