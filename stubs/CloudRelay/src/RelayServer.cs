// Stand-in for the cloud relay: accepts the cloud connector's WebSocket link on 127.0.0.1, sends it JSON-RPC
// calls (Install, Ping, the change notifications, ...) and hands back their answers; it also takes the HTTP POSTs
// of the provisioning outcomes that the connector sends to a callback address on it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace CloudRelay
{
    public sealed class RelayServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly ConcurrentDictionary<long, TaskCompletionSource<JObject>> _pending = new ConcurrentDictionary<long, TaskCompletionSource<JObject>>();
        private readonly BlockingCollection<KeyValuePair<string, JObject>> _callbacks = new BlockingCollection<KeyValuePair<string, JObject>>();
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        private long _nextId;
        private int _connections;
        private volatile WebSocket _socket;
        private volatile TcpClient _client;

        public RelayServer(int port)
        {
            Port = port;
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get; }

        /// <summary>
        /// How many times a connector has linked up so far.
        /// </summary>
        public int Connections => _connections;

        /// <summary>
        /// The X-Client-Id the connector presented last.
        /// </summary>
        public string ClientId { get; private set; }

        public void Start()
        {
            _listener.Start();
            Task.Run(AcceptLoop);
        }

        public void WaitForConnections(int count, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (_connections < count || _socket == null)
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException($"No connector linked up (connections: {_connections}).");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Calls a method on the linked connector and returns its JSON-RPC answer (result or error).
        /// </summary>
        public JObject Call(string method, JToken parameters, TimeSpan timeout)
        {
            var id = Interlocked.Increment(ref _nextId);
            var answer = new TaskCompletionSource<JObject>();
            _pending[id] = answer;
            var request = new JObject { ["jsonrpc"] = "2.0", ["id"] = id, ["method"] = method, ["params"] = parameters };
            var bytes = Encoding.UTF8.GetBytes(request.ToString(Newtonsoft.Json.Formatting.None));
            _sendLock.Wait();
            try
            {
                var socket = _socket ?? throw new InvalidOperationException("No connector is linked.");
                socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
            }
            finally
            {
                _sendLock.Release();
            }

            if (!answer.Task.Wait(timeout))
                throw new TimeoutException($"No answer to {method}.");
            return answer.Task.Result;
        }

        /// <summary>
        /// The next provisioning outcome posted to this relay: the path it was posted to, and its body.
        /// </summary>
        public KeyValuePair<string, JObject> TakeCallback(TimeSpan timeout)
        {
            if (!_callbacks.TryTake(out var callback, timeout))
                throw new TimeoutException("No callback arrived.");
            return callback;
        }

        /// <summary>
        /// Cuts the link without a close handshake, as a lost network would.
        /// </summary>
        public void DropConnection()
        {
            var client = _client;
            _socket = null;
            client?.Close();
        }

        public void Dispose()
        {
            _listener.Stop();
            DropConnection();
        }

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return;
                }

                var ignored = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            try
            {
                var stream = client.GetStream();
                var headers = ReadHeaders(stream, out var requestLine);
                if (headers.TryGetValue("Sec-WebSocket-Key", out var key))
                {
                    string accept;
                    using (var sha1 = SHA1.Create())
                        accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                    Write(stream, "HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
                    headers.TryGetValue("X-Client-Id", out var clientId);
                    ClientId = clientId;
                    var socket = WebSocketProtocol.CreateFromStream(stream, true, null, TimeSpan.FromSeconds(30));
                    _client = client;
                    _socket = socket;
                    Interlocked.Increment(ref _connections);
                    Console.WriteLine($"Connector {clientId} linked up.");
                    await ReceiveAnswers(socket).ConfigureAwait(false);
                    return;
                }

                // A provisioning outcome posted to a callback address on this relay.
                headers.TryGetValue("Content-Length", out var length);
                var body = new byte[int.Parse(length ?? "0")];
                for (var read = 0; read < body.Length;)
                    read += stream.Read(body, read, body.Length - read);
                var path = requestLine.Split(' ')[1];
                _callbacks.Add(new KeyValuePair<string, JObject>(path, body.Length == 0 ? new JObject() : JObject.Parse(Encoding.UTF8.GetString(body))));
                Console.WriteLine($"Callback {path}: {Encoding.UTF8.GetString(body)}");
                Write(stream, "HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                client.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("Relay connection ended: " + e.GetBaseException().Message);
                client.Close();
            }
        }

        private async Task ReceiveAnswers(WebSocket socket)
        {
            var buffer = new byte[8192];
            var message = new MemoryStream();
            while (socket.State == WebSocketState.Open)
            {
                var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).ConfigureAwait(false);
                if (result.MessageType == WebSocketMessageType.Close)
                    return;
                message.Write(buffer, 0, result.Count);
                if (!result.EndOfMessage)
                    continue;
                var answer = JObject.Parse(Encoding.UTF8.GetString(message.ToArray()));
                message.SetLength(0);
                if (answer["id"] != null && answer["id"].Type == JTokenType.Integer && _pending.TryRemove((long)answer["id"], out var pending))
                    pending.SetResult(answer);
            }
        }

        private static Dictionary<string, string> ReadHeaders(Stream stream, out string requestLine)
        {
            var text = new StringBuilder();
            while (!text.ToString().EndsWith("\r\n\r\n", StringComparison.Ordinal))
            {
                var next = stream.ReadByte();
                if (next < 0)
                    throw new IOException("The connection closed before the request's headers ended.");
                text.Append((char)next);
            }

            var lines = text.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            requestLine = lines[0];
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (var i = 1; i < lines.Length; i++)
            {
                var colon = lines[i].IndexOf(':');
                headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
            }
            return headers;
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
