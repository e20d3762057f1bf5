// Stand-ins for the Telegram Bot API and the OpenAI chat API (not the real services): the HTTP part both share.
// An HttpListener on 127.0.0.1 (port 0 picks a free one); each request is served on the thread pool,
// so a long-polling request does not hold up the others. Answers are JSON; each closes its connection.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace ServicesStandIn
{
    public abstract class HttpStandIn
    {
        HttpListener listener;
        public int Port { get; private set; }
        public Action<string> Log = Console.WriteLine;
        protected readonly string dataDir;

        protected HttpStandIn(string dir)
        {
            dataDir = dir ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        }

        public void Start(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener = new HttpListener();
            // Serves plain HTTP on the loopback address only, while the real Telegram Bot API and
            // OpenAI API are reached over HTTPS at their public hosts.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Log(GetType().Name + " on 127.0.0.1:" + port + ", data " + dataDir);
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    try { c = await listener.GetContextAsync().ConfigureAwait(false); }
                    catch { return; }
                    _ = Task.Run(() =>
                    {
                        try { Serve(c); }
                        catch (Exception ex) { Log(ex.ToString()); Reply(c, 500, new { error = ex.Message }); }
                    });
                }
            });
        }

        public void Stop()
        {
            try { listener?.Close(); } catch { }
        }

        protected abstract void Serve(HttpListenerContext c);

        protected static byte[] Body(HttpListenerRequest r)
        {
            using (var ms = new MemoryStream())
            {
                r.InputStream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        protected static void Reply(HttpListenerContext c, int status, object json)
        {
            try
            {
                byte[] b = JsonSerializer.SerializeToUtf8Bytes(json);
                c.Response.StatusCode = status;
                c.Response.KeepAlive = false;
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.ContentLength64 = b.Length;
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
            catch { }
        }

        protected static long UnixNow() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        protected static readonly Encoding Utf8 = new UTF8Encoding(false);
    }
}
