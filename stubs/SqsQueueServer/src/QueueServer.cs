// Stand-in for the AWS SQS queue server that the card event queue reads: the SQS JSON protocol
// (GetQueueUrl, SendMessage, ReceiveMessage with long polling, DeleteMessage) on an address of this
// machine. It keeps the messages it is sent until they are deleted; a received message is hidden
// for the visibility timeout and then received again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace SqsQueueServer
{
    public sealed class QueueServer : IDisposable
    {
        /// <summary>
        /// The visibility timeout is fixed at 30 seconds for every queue and every receive. Real
        /// SQS lets a queue or a ReceiveMessage request set its own timeout, but this stub ignores
        /// any VisibilityTimeout in the request.
        /// </summary>
        private static readonly TimeSpan VisibilityTimeout = TimeSpan.FromSeconds(30);
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        private readonly Dictionary<string, List<Message>> _queues;

        // url: the address it listens on, ending with a slash; queueNames: the queues it holds.
        public QueueServer(string url, params string[] queueNames)
        {
            _url = url;
            _queues = queueNames.ToDictionary(name => name, name => new List<Message>());
            _listener.Prefixes.Add(url);
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(AcceptAsync);
        }

        // The bodies of the messages a queue keeps, received or not.
        public IList<string> Bodies(string queueName)
        {
            var queue = _queues[queueName];
            lock (queue)
            {
                return queue.Select(m => m.Body).ToList();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task AcceptAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                var _ = Task.Run(() => AnswerAsync(context));
            }
        }

        private async Task AnswerAsync(HttpListenerContext context)
        {
            var status = 200;
            JObject response;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = await reader.ReadToEndAsync();
                }
                var action = (context.Request.Headers["X-Amz-Target"] ?? "").Replace("AmazonSQS.", "");
                response = await RunAsync(action, JObject.Parse(body));
            }
            catch (QueueException e)
            {
                status = 400;
                response = new JObject { ["__type"] = "com.amazonaws.sqs#" + e.Code, ["message"] = e.Message };
            }
            var bytes = Encoding.UTF8.GetBytes(response.ToString());
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/x-amz-json-1.0";
                context.Response.Headers["x-amzn-RequestId"] = Guid.NewGuid().ToString();
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is IOException)
            {
            }
        }

        private async Task<JObject> RunAsync(string action, JObject request)
        {
            switch (action)
            {
                case "GetQueueUrl":
                    Find((string)request["QueueName"]);
                    // The URL is built as the listen address plus "queue/" plus the name, with no
                    // account segment. The queue lookups below use only the last path segment, so
                    // any URL ending in a held queue name resolves.
                    return new JObject { ["QueueUrl"] = _url + "queue/" + (string)request["QueueName"] };
                case "SendMessage":
                    var message = new Message { Id = Guid.NewGuid().ToString(), Body = (string)request["MessageBody"] };
                    var queue = FindByUrl(request);
                    lock (queue)
                    {
                        queue.Add(message);
                    }
                    return new JObject { ["MessageId"] = message.Id, ["MD5OfMessageBody"] = Md5(message.Body) };
                case "ReceiveMessage":
                    // MaxNumberOfMessages and WaitTimeSeconds are taken without range checks. SQS
                    // rejects a count outside 1 to 10 and a wait over 20 seconds; this stub
                    // accepts both.
                    return new JObject { ["Messages"] = new JArray(await ReceiveAsync(FindByUrl(request), (int?)request["MaxNumberOfMessages"] ?? 1,
                        TimeSpan.FromSeconds((int?)request["WaitTimeSeconds"] ?? 0))) };
                case "DeleteMessage":
                    var handle = (string)request["ReceiptHandle"];
                    var messages = FindByUrl(request);
                    lock (messages)
                    {
                        if (messages.RemoveAll(m => m.ReceiptHandle == handle) == 0)
                        {
                            throw new QueueException("ReceiptHandleIsInvalid", "The receipt handle is not valid.");
                        }
                    }
                    return new JObject();
                default:
                    throw new QueueException("InvalidAction", $"The action {action} is not valid for this endpoint.");
            }
        }

        // Waits up to the wait time for a visible message; each one returned is hidden for the visibility timeout.
        private static async Task<JObject[]> ReceiveAsync(List<Message> queue, int max, TimeSpan wait)
        {
            var until = DateTime.UtcNow + wait;
            while (true)
            {
                lock (queue)
                {
                    var now = DateTime.UtcNow;
                    var visible = queue.Where(m => m.HiddenUntil <= now).Take(max).ToList();
                    if (visible.Count > 0 || now >= until)
                    {
                        foreach (var message in visible)
                        {
                            message.ReceiptHandle = Guid.NewGuid().ToString("N");
                            message.HiddenUntil = now + VisibilityTimeout;
                        }
                        return visible.Select(m => new JObject
                        {
                            ["MessageId"] = m.Id, ["ReceiptHandle"] = m.ReceiptHandle, ["MD5OfBody"] = Md5(m.Body), ["Body"] = m.Body
                        }).ToArray();
                    }
                }
                await Task.Delay(100);
            }
        }

        private List<Message> FindByUrl(JObject request)
        {
            var url = (string)request["QueueUrl"] ?? "";
            return Find(url.Substring(url.LastIndexOf('/') + 1));
        }

        private List<Message> Find(string queueName)
        {
            List<Message> queue;
            if (queueName == null || !_queues.TryGetValue(queueName, out queue))
            {
                throw new QueueException("QueueDoesNotExist", "The specified queue does not exist.");
            }
            return queue;
        }

        private static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        private class Message
        {
            public string Id;
            public string Body;
            public string ReceiptHandle;
            public DateTime HiddenUntil;
        }

        private class QueueException : Exception
        {
            public QueueException(string code, string message) : base(message)
            {
                Code = code;
            }

            public string Code { get; }
        }
    }
}
