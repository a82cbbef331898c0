// Stand-in for the add-on maker's licence server (not the real one): it listens on this machine only and refuses
// every request, so a call-home never returns a licence.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public sealed class LicenseServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public int Requests;

        public LicenseServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                Interlocked.Increment(ref Requests);
                context.Response.StatusCode = 403;
                var body = System.Text.Encoding.UTF8.GetBytes("refused");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose() { try { listener.Stop(); listener.Close(); } catch { } }
    }
}
