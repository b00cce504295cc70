// Stand-in for the Microsoft.AspNet.SignalR.Core package: the SignalR 2 protocol for hubs over long polling and server-sent events.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Microsoft.AspNet.SignalR.Infrastructure;
using Microsoft.Owin.Security.DataProtection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.AspNet.SignalR.Hubs
{
    // Serves negotiate, ping, connect, reconnect, poll, start, send and abort under the path, relative to the app's path base.
    internal class HubDispatcher : DelegatingHandler
    {
        private static readonly Version _protocol = new Version(2, 1);
        private readonly string _path;
        private readonly HubConfiguration _configuration;
        private readonly IDataProtector _connectionTokens;
        private readonly IDataProtector _groupsTokens;

        public HubDispatcher(string path, HubConfiguration configuration, IDataProtectionProvider protection)
        {
            _path = path;
            _configuration = configuration;
            _connectionTokens = protection.Create("SignalR.ConnectionToken");
            _groupsTokens = protection.Create("SignalR.Groups.v1.1");
        }

        private ConnectionManager Connections => (ConnectionManager)_configuration.Resolver.GetService(typeof(IConnectionManager));

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var environment = (IDictionary<string, object>)request.Properties["MS_OwinEnvironment"];
            var path = (string)environment["owin.RequestPath"];
            if (!path.StartsWith(_path + "/", StringComparison.OrdinalIgnoreCase))
            {
                return await base.SendAsync(request, cancellationToken);
            }
            var connections = Connections;
            var query = HttpUtility.ParseQueryString(request.RequestUri.Query);
            var form = request.Content == null ? new NameValueCollection() : HttpUtility.ParseQueryString(await request.Content.ReadAsStringAsync());
            var action = path.Substring(_path.Length + 1).TrimEnd('/').ToLowerInvariant();
            if (action == "negotiate")
            {
                return Json(Negotiate((string)environment["owin.RequestPathBase"] + _path, query["clientProtocol"], connections));
            }
            if (action == "ping")
            {
                return Json("{\"Response\":\"pong\"}");
            }
            var transport = query["transport"];
            // Only long polling and server-sent events are served; SignalR also serves the
            // webSockets and foreverFrame transports.
            if (transport != "longPolling" && transport != "serverSentEvents")
            {
                return Error("Protocol error: Unknown transport.");
            }
            // Only the connection id before the colon is used; SignalR also checks the part after
            // it against the signed-in user, which this stub does not.
            var connectionId = Unprotect(_connectionTokens, query["connectionToken"])?.Split(':')[0];
            if (string.IsNullOrEmpty(connectionId))
            {
                return Error("The connection token could not be unprotected.");
            }
            var hubs = ParseHubs(query["connectionData"], connections);
            if (hubs.Contains(null))
            {
                return Error("Protocol error: Unknown hub in the connection data.");
            }
            var serverRequest = new ServerRequest(query);
            switch (action)
            {
                case "start":
                    return Json("{\"Response\":\"started\"}");
                case "send":
                    return Json(await connections.Invoke(connectionId, serverRequest, form["data"], _configuration.EnableDetailedErrors));
                case "abort":
                    var aborted = connections.Find(connectionId);
                    if (aborted != null)
                    {
                        await connections.Remove(aborted, true, serverRequest);
                    }
                    return new HttpResponseMessage(HttpStatusCode.OK);
                case "connect":
                case "reconnect":
                case "poll":
                    break;
                default:
                    return Error("Protocol error: Unknown request.");
            }

            long cursor;
            // The cursor is a plain number here, and a value that does not parse gives 0;
            // SignalR's message ids are compound strings.
            long.TryParse(form["messageId"] ?? query["messageId"], out cursor);
            var groupsToken = form["groupsToken"] ?? query["groupsToken"];
            var connection = connections.GetOrAdd(connectionId, () => new ServerConnection(connectionId, hubs, serverRequest, cursor, RestoreGroups(connectionId, groupsToken)));
            connection.Request = serverRequest;
            var connecting = action == "connect";
            if (connecting)
            {
                await connections.RunHubEvent(connection, serverRequest, hub => hub.OnConnected());
            }
            else if (action == "reconnect")
            {
                await connections.RunHubEvent(connection, serverRequest, hub => hub.OnReconnected());
            }

            if (transport == "longPolling")
            {
                return Json(await Poll(connections, connection, cursor, connecting));
            }
            var content = new EventStreamContent(stream => Stream(stream, connections, connection, cursor, connecting));
            content.Headers.ContentType = new MediaTypeHeaderValue("text/event-stream");
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = content };
        }

        private string Negotiate(string url, string clientProtocol, ConnectionManager connections)
        {
            var configuration = connections.Configuration;
            var connectionId = Guid.NewGuid().ToString("d");
            Version version;
            var protocol = Version.TryParse(clientProtocol, out version) && version < _protocol ? version : _protocol;
            // TryWebSockets is always false because no WebSocket transport exists; SignalR sets it
            // when the server supports WebSockets.
            return new JObject
            {
                ["Url"] = url,
                ["ConnectionToken"] = Protect(_connectionTokens, connectionId + ":"),
                ["ConnectionId"] = connectionId,
                ["KeepAliveTimeout"] = configuration.KeepAlive?.TotalSeconds * 2,
                ["DisconnectTimeout"] = configuration.DisconnectTimeout.TotalSeconds,
                ["ConnectionTimeout"] = configuration.ConnectionTimeout.TotalSeconds,
                ["TryWebSockets"] = false,
                ["ProtocolVersion"] = protocol.ToString(),
                ["TransportConnectTimeout"] = configuration.TransportConnectTimeout.TotalSeconds,
                ["LongPollDelay"] = configuration.LongPollDelay.TotalSeconds
            }.ToString(Formatting.None);
        }

        // A connect returns at once (initialized); a poll waits for messages up to the connection timeout.
        private async Task<string> Poll(ConnectionManager connections, ServerConnection connection, long cursor, bool initializing)
        {
            var poll = connection.BeginRequest();
            try
            {
                if (!initializing)
                {
                    await connection.WaitAsync(cursor, poll, connections.Configuration.ConnectionTimeout);
                }
                string[] groups;
                var messages = connection.Read(ref cursor, out groups);
                return Response(connection.Id, messages, cursor, groups, initializing, (long)connections.Configuration.LongPollDelay.TotalMilliseconds);
            }
            finally
            {
                connections.EndRequest(connection);
            }
        }

        private async Task Stream(Stream stream, ConnectionManager connections, ServerConnection connection, long cursor, bool initializing)
        {
            var poll = connection.BeginRequest();
            try
            {
                await Write(stream, "initialized");
                var keepAlive = connections.Configuration.KeepAlive ?? Timeout.InfiniteTimeSpan;
                while (true)
                {
                    var ready = initializing || await connection.WaitAsync(cursor, poll, keepAlive);
                    if (!connection.IsCurrent(poll))
                    {
                        break;
                    }
                    if (ready)
                    {
                        string[] groups;
                        var messages = connection.Read(ref cursor, out groups);
                        await Write(stream, Response(connection.Id, messages, cursor, groups, initializing, 0));
                        initializing = false;
                    }
                    else
                    {
                        await Write(stream, "{}");
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is HttpListenerException || e is ObjectDisposedException)
            {
            }
            finally
            {
                connections.EndRequest(connection);
            }
        }

        private static async Task Write(Stream stream, string data)
        {
            var bytes = Encoding.UTF8.GetBytes("data: " + data + "\n\n");
            await stream.WriteAsync(bytes, 0, bytes.Length);
            await stream.FlushAsync();
        }

        private string Response(string connectionId, List<string> messages, long cursor, string[] groups, bool initializing, long longPollDelay)
        {
            var response = new StringBuilder("{\"C\":\"").Append(cursor).Append('"');
            if (initializing)
            {
                response.Append(",\"S\":1");
            }
            if (groups != null)
            {
                response.Append(",\"G\":").Append(JsonConvert.ToString(Protect(_groupsTokens, connectionId + ":" + JsonConvert.SerializeObject(groups))));
            }
            if (longPollDelay > 0)
            {
                response.Append(",\"L\":").Append(longPollDelay);
            }
            return response.Append(",\"M\":[").Append(string.Join(",", messages)).Append("]}").ToString();
        }

        // The groups of a connection this process does not know, from the groups token the client sends back.
        private string[] RestoreGroups(string connectionId, string groupsToken)
        {
            var groups = Unprotect(_groupsTokens, groupsToken);
            var prefix = connectionId + ":";
            return groups != null && groups.StartsWith(prefix, StringComparison.Ordinal)
                ? JsonConvert.DeserializeObject<string[]>(groups.Substring(prefix.Length))
                : new string[0];
        }

        // The hubs named in connectionData ([{"name":"hub"}]); null for an unknown one.
        private static List<string> ParseHubs(string connectionData, ConnectionManager connections)
        {
            return string.IsNullOrEmpty(connectionData)
                ? new List<string>()
                : JArray.Parse(connectionData).Select(h => connections.HubName((string)((JObject)h).GetValue("name", StringComparison.OrdinalIgnoreCase))).Distinct().ToList();
        }

        private static string Protect(IDataProtector protector, string value)
        {
            return Convert.ToBase64String(protector.Protect(Encoding.UTF8.GetBytes(value)));
        }

        private static string Unprotect(IDataProtector protector, string value)
        {
            try
            {
                return value == null ? null : Encoding.UTF8.GetString(protector.Unprotect(Convert.FromBase64String(value)));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return null;
            }
        }

        private static HttpResponseMessage Json(string json)
        {
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        }

        private static HttpResponseMessage Error(string message)
        {
            return new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent(message) };
        }

        private class ServerRequest : IRequest
        {
            public ServerRequest(NameValueCollection queryString)
            {
                QueryString = queryString;
            }

            public NameValueCollection QueryString { get; }
        }

        private class EventStreamContent : HttpContent
        {
            private readonly Func<Stream, Task> _write;

            public EventStreamContent(Func<Stream, Task> write)
            {
                _write = write;
            }

            protected override Task SerializeToStreamAsync(Stream stream, TransportContext context)
            {
                return _write(stream);
            }

            protected override bool TryComputeLength(out long length)
            {
                length = 0;
                return false;
            }
        }
    }

    // Signs the tokens with a key of this process when the app sets no data protection provider.
    internal class ProcessDataProtectionProvider : IDataProtectionProvider, IDataProtector
    {
        private readonly byte[] _key = new byte[32];

        public ProcessDataProtectionProvider()
        {
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(_key);
            }
        }

        /// <summary>
        /// The purposes are ignored, so the connection-token and groups-token protectors are the
        /// same object; the OWIN providers give each purpose its own protector.
        /// </summary>
        public IDataProtector Create(params string[] purposes)
        {
            return this;
        }

        /// <summary>
        /// The data is signed but not encrypted: it stays readable, with a 32-byte HMAC-SHA256
        /// appended. The providers OWIN supplies also encrypt it.
        /// </summary>
        public byte[] Protect(byte[] userData)
        {
            using (var hmac = new HMACSHA256(_key))
            {
                return userData.Concat(hmac.ComputeHash(userData)).ToArray();
            }
        }

        public byte[] Unprotect(byte[] protectedData)
        {
            if (protectedData.Length < 32)
            {
                throw new CryptographicException("The data is too short.");
            }
            var data = protectedData.Take(protectedData.Length - 32).ToArray();
            if (!Protect(data).SequenceEqual(protectedData))
            {
                throw new CryptographicException("The signature does not match.");
            }
            return data;
        }
    }
}
