using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Xunit;
using ClientMethods = Mps.Client.Mfp.SignalRHost.Constants.SignalRClientMethods;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// A device page: a SignalR client of the device hub that records the client methods the server calls.
    /// </summary>
    internal sealed class DevicePage : IDisposable
    {
        private static readonly string[] Methods =
        {
            ClientMethods.ProcessCardSwipe, ClientMethods.InitializeCardReader, ClientMethods.ProcessApplicationVersion,
            ClientMethods.ProcessSecurePrintFailoverForced, ClientMethods.ProcessQrSignIn, ClientMethods.ProcessQrSignInError
        };

        private readonly BlockingCollection<KeyValuePair<string, IList<JToken>>> _calls = new BlockingCollection<KeyValuePair<string, IList<JToken>>>();

        public DevicePage(string baseUrl, Guid? deviceId, Guid? customerId)
        {
            var query = new Dictionary<string, string>();
            if (deviceId != null)
                query["DeviceId"] = deviceId.ToString();
            if (customerId != null)
                query["CustomerId"] = customerId.ToString();
            Connection = new HubConnection(baseUrl + "signalr/", query);
            Hub = Connection.CreateHubProxy("DeviceHub");
            foreach (var method in Methods)
                Hub.Subscribe(method).Received += arguments => _calls.Add(new KeyValuePair<string, IList<JToken>>(method, arguments));
            Assert.True(Connection.Start().Wait(TimeSpan.FromSeconds(30)), "the device page did not connect");
        }

        public HubConnection Connection { get; }

        public IHubProxy Hub { get; }

        /// <summary>
        /// The arguments of the next call the server makes, which must be of this method.
        /// </summary>
        public IList<JToken> Next(string method)
        {
            KeyValuePair<string, IList<JToken>> call;
            // The hub announces the version again on each reconnect, which a loaded machine now and then makes.
            do
                Assert.True(_calls.TryTake(out call, TimeSpan.FromSeconds(30)), "no call of " + method + ", the page's connection is " + Connection.State);
            while (call.Key == ClientMethods.ProcessApplicationVersion && method != ClientMethods.ProcessApplicationVersion);
            Assert.Equal(method, call.Key);
            return call.Value;
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    /// <summary>
    /// A cloud service that answers every request with the same JSON.
    /// </summary>
    internal sealed class JsonServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public JsonServer(string url, string json)
        {
            _listener.Prefixes.Add(url.TrimEnd('/') + "/");
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    var context = await _listener.GetContextAsync();
                    var body = Encoding.UTF8.GetBytes(json);
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
