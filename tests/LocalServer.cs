/*
 * Picks a free loopback port, starts an HttpListener on it and answers one request on a background
 * task. Dispose closes the listener, which is what makes later calls to the same Url fail in the
 * tests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Converter.Tests
{
    /// <summary>
    /// Serves one HTTP request on 127.0.0.1 and answers it with what reply makes of the request's
    /// method and body.
    /// </summary>
    internal sealed class LocalServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public LocalServer(Func<string, string, string> reply)
        {
            // Port 0 lets the system choose a free port. The probe is stopped before HttpListener
            // takes that port number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            // GetContext is called once, so only the first request is answered. The response holds
            // reply's text encoded as UTF-8.
            Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(reply(context.Request.HttpMethod, body));
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            });
        }

        public string Url { get; private set; }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
