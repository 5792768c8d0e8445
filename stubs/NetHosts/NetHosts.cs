// Stand-ins on this machine (loopback) for the network hosts that the program talks to and that
// can't be reached here: the real-time quote server (QuoteHost.cs), the update server and the info
// feed server (FileHost.cs) and the licence web service (VerifyHost.cs). One port each, counted
// from a base port: base+1 quotes, base+2 updates, base+3 feeds, base+4 licence service.
// Start: mono stubs/NetHosts/bin/Debug/net48/NetHosts.exe [www folder] [base port, 18700]
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Selvetix.Stubs.NetHosts
{
    public static class NetHosts
    {
        static void Main(string[] args)
        {
            string dir = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www");
            int port = args.Length > 1 ? int.Parse(args[1]) : 18700;
            Start(dir, port);
            Console.WriteLine("NetHosts on 127.0.0.1: quotes {0}, updates {1}, feeds {2}, licence {3}; data {4}", port + 1, port + 2, port + 3, port + 4, dir);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts the four stand-ins serving from dir (quotes, update, feeds); dispose to stop them.</summary>
        public static IDisposable Start(string dir, int basePort)
        {
            FileHost.BuildDatabases(Path.Combine(dir, "update"));
            return new Hosts(new[] {
                new Host(basePort + 1, c => QuoteHost.Answer(c, Path.Combine(dir, "quotes", "prices.txt"))),
                new Host(basePort + 2, c => FileHost.Answer(c, Path.Combine(dir, "update"), true)),
                new Host(basePort + 3, c => FileHost.Answer(c, Path.Combine(dir, "feeds"), false)),
                new Host(basePort + 4, VerifyHost.Answer) });
        }

        sealed class Hosts : IDisposable
        {
            readonly Host[] _hosts;
            public Hosts(Host[] hosts) { _hosts = hosts; }
            public void Dispose() { foreach (var h in _hosts) h.Dispose(); }
        }
    }

    /// <summary>One loopback HTTP listener; answer writes the reply's headers and returns its body, or null for 404.</summary>
    sealed class Host : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Func<HttpListenerContext, byte[]> _answer;

        public Host(int port, Func<HttpListenerContext, byte[]> answer)
        {
            _answer = answer;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);
        }

        void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext c;
            try { c = _listener.EndGetContext(ar); _listener.BeginGetContext(OnRequest, null); }
            catch (Exception) { return; } // stopped
            byte[] body;
            try { body = _answer(c); if (body == null) c.Response.StatusCode = 404; }
            catch (Exception ex) { c.Response.StatusCode = 500; body = System.Text.Encoding.UTF8.GetBytes(ex.Message); }
            body = body ?? new byte[0];
            try { c.Response.ContentLength64 = body.Length; c.Response.OutputStream.Write(body, 0, body.Length); c.Response.Close(); }
            catch (Exception) { } // the client went away
        }

        public void Dispose() { _listener.Close(); }
    }
}
