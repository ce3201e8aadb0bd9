// Stand-in for the licence server that LicenseApiClient (031) calls: it cannot be had, so this one
// refuses every request (403). Run it at the address that the app setting "LicenseServerUrl" names,
// given as its argument: `mono LicenseServer.exe <LicenseServerUrl>`.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public class RefusingLicenseServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public RefusingLicenseServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }

                byte[] body = Encoding.UTF8.GetBytes("No licence is issued by this server.");
                context.Response.StatusCode = (int)HttpStatusCode.Forbidden;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            using (var server = new RefusingLicenseServer(args[0]))
            {
                server.Start();
                Console.WriteLine("Licence server stand-in refusing all requests; press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
