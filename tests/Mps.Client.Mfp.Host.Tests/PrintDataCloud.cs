using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// Plays the print-data service on 127.0.0.1: the users' allowed copy counts (by bearer token), the
    /// printers' stored admin logins, and records the transactions and scanned data posted to it.
    /// </summary>
    internal sealed class PrintDataCloud : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public PrintDataCloud()
        {
            Address = $"http://127.0.0.1:{TestHost.FreePort()}/";
            _listener.Prefixes.Add(Address);
            _listener.Start();
            Task.Run(Serve);
        }

        public string Address { get; }

        public ConcurrentDictionary<string, JObject> CopyCounts { get; } = new ConcurrentDictionary<string, JObject>();

        public JArray PrinterCredentials { get; set; } = new JArray();

        /// <summary>
        /// Every POST: its path and query, bearer token and body.
        /// </summary>
        public BlockingCollection<(string Path, string Token, string Body)> Posts { get; } = new BlockingCollection<(string, string, string)>();

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                var request = context.Request;
                var token = request.Headers["Authorization"]?.Replace("Bearer ", "");
                var path = request.Url.PathAndQuery;
                string answer = null;
                if (request.HttpMethod == "POST")
                {
                    using (var reader = new StreamReader(request.InputStream))
                        Posts.Add((path, token, reader.ReadToEnd()));
                    answer = "";
                }
                else if (path == "/api/users/me/copy-count" && token != null && CopyCounts.TryGetValue(token, out var counts))
                    answer = counts.ToString();
                else if (path.StartsWith("/api/printers/") && path.Contains("/credentials"))
                    answer = new JObject { ["printerCredentials"] = PrinterCredentials }.ToString();

                context.Response.StatusCode = answer == null ? 404 : 200;
                var body = Encoding.UTF8.GetBytes(answer ?? "");
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
