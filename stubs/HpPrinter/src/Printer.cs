// Stand-in for an HP printer (no real device here): it serves the discovery tree, the OXPd SOAP
// services that the program calls and the Workpath provisioning endpoint on http://127.0.0.1:<port>,
// keeps what it is given (agents, buttons, certificates, accessories) in memory, and posts the
// callbacks a printer sends (end of job, card reader attach and detach, HID reports, the callback
// operations of its callback agents, signed with the agent's secret).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using Newtonsoft.Json;
using OXPd.Common;
using OXPd.Service.Accessories;
using OXPd.Service.StatisticsAgent;

namespace HpPrinter
{
    public class Printer : IDisposable
    {
        public const string ServicePath = "/hp/device/webservices/OXPd/";
        public const string WorkpathPath = "/hp/device/webservices/ext/svcmgt/com.evritro.secureprint/devicesecuringwebservice";

        private static readonly string[][] Features =
        {
            new[] { "OXPd:DeviceInfo", "deviceinfo/2013/03/01", "DeviceInfoService" },
            new[] { "OXPd:UIConfiguration", "uiconfiguration/2010/04/14", "UIConfigurationService" },
            new[] { "OXPd:Statistics", "statistics/2014/06/26", "StatisticsService" },
            new[] { "OXPd:Authentication", "authentication/2013/03/01", "AuthenticationService" },
            new[] { "OXPd:Authorization", "authorization/2013/03/01", "AuthorizationService" },
            new[] { "OXPd:Quota", "quota/2015/07/22", "QuotaService" },
            new[] { "OXPd:Accessories", "accessories/2016/11/01", "AccessoriesService" },
            new[] { "OXPd:CertificateManagement", "certificatemanagement/2010/04/14", "CertificateManagementService" },
            new[] { "OXPd:CallbackOperation", "callbackoperation/2019/11/11", "CallbackOperationService" },
            new[] { "OXPd:Scan", "scan/2010/04/14", "ScanService" },
        };

        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();
        private HttpListener _listener;
        private long _hidReportOrdinal;

        public string AdminPassword { get; set; } = "printer-admin";
        public string FirmwareVersion { get; set; } = "2502000_000000";
        public string LookAndFeel { get; set; } = "WJ2.7";
        public string UserInterfaceId { get; set; } = "0";
        public string ControlPanelId { get; set; } = "cp";

        public string BaseAddress { get; private set; }
        public int Port { get; private set; }
        public string LastWorkpathRequest { get; private set; }
        public readonly Dictionary<string, object> Agents = new Dictionary<string, object>();
        public readonly List<byte[]> Certificates = new List<byte[]>();
        public readonly List<OwnedAccessoryRecord> OwnedAccessories = new List<OwnedAccessoryRecord>();
        public readonly Dictionary<string, Tuple<string, WebResourceWithTimeout>> ReadingContexts = new Dictionary<string, Tuple<string, WebResourceWithTimeout>>();
        public readonly List<string> HidCalls = new List<string>();

        /// <summary>
        /// Listens on the port (a free one when 0) until disposed.
        /// </summary>
        public Printer Start(int port)
        {
            Port = port;
            BaseAddress = $"http://127.0.0.1:{port}";
            // Mono's WCF hosts listen on every address of the port, so this listener shares that.
            _listener = new HttpListener();
            _listener.Prefixes.Add($"http://*:{port}/DevMgmt/");
            _listener.Prefixes.Add($"http://*:{port}/hp/device/webservices/ext/");
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);

            var services = new object[]
            {
                new DeviceInfoService(this), new UIConfigurationService(this), new StatisticsService(this),
                new AuthenticationService(this), new AuthorizationService(this), new QuotaService(this),
                new AccessoriesService(this), new CertificateManagementService(this), new CallbackOperationService(this)
            };
            // Features has ten entries and services nine, paired by index, so the Scan entry gets
            // no host. The discovery tree still lists ScanService, but nothing answers at that
            // address.
            for (var i = 0; i < services.Length; i++)
            {
                var host = new ServiceHost(services[i]);
                var contract = services[i].GetType().GetInterfaces().Single(t => t.GetCustomAttributes(typeof(ServiceContractAttribute), false).Any());
                host.AddServiceEndpoint(contract, Binding(AuthenticationSchemes.Anonymous), BaseAddress + ServicePath + Features[i][2]);
                host.Open();
                _hosts.Add(host);
            }
            return this;
        }

        public void Dispose()
        {
            foreach (var host in _hosts)
                host.Abort();
            _hosts.Clear();
            _listener?.Close();
            _listener = null;
        }

        internal static CustomBinding Binding(AuthenticationSchemes scheme)
        {
            return new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressingAugust2004, Encoding.UTF8),
                new HttpTransportBindingElement { AuthenticationScheme = scheme, MaxReceivedMessageSize = int.MaxValue });
        }

        /// <summary>
        /// Guest calls pass; a call as admin must carry the admin password, as on the device. Other
        /// calls are answered with the Basic challenge (HTTP 401) and false.
        /// </summary>
        internal bool CheckCredentials()
        {
            var request = OperationContext.Current.IncomingMessageProperties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
            var header = request?.Headers[HttpRequestHeader.Authorization] ?? "";
            var credentials = header.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))) : "";
            if (credentials.StartsWith("guest:") || credentials == "admin:" + AdminPassword)
                return true;

            var challenge = new HttpResponseMessageProperty { StatusCode = HttpStatusCode.Unauthorized };
            challenge.Headers[HttpResponseHeader.WwwAuthenticate] = "Basic realm=\"printer\"";
            OperationContext.Current.OutgoingMessageProperties[HttpResponseMessageProperty.Name] = challenge;
            return false;
        }

        /// <summary>
        /// A proxy configuration set to nothing clears it.
        /// </summary>
        internal void Configure(string proxy, object configuration)
        {
            if (configuration == null)
                Agents.Remove(proxy);
            else
                Agents[proxy] = configuration;
        }

        public string DiscoveryTree()
        {
            var tree = new StringBuilder("<DiscoveryTree>");
            foreach (var feature in Features)
                tree.Append($"<SupportedIfc><ResourceType>{feature[0]}</ResourceType><Revision>http://www.hp.com/schemas/imaging/OXPd/service/{feature[1]}</Revision>" +
                            $"<ResourceURI>{ServicePath}{feature[2]}</ResourceURI></SupportedIfc>");
            return tree.Append("</DiscoveryTree>").ToString();
        }

        private void OnRequest(IAsyncResult asyncResult)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(asyncResult);
                _listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }

            var body = "";
            var response = context.Response;
            if (context.Request.Url.AbsolutePath == "/DevMgmt/DiscoveryTree.xml")
            {
                body = DiscoveryTree();
            }
            else if (context.Request.Url.AbsolutePath == WorkpathPath && context.Request.HttpMethod == "POST")
            {
                using (var reader = new StreamReader(context.Request.InputStream))
                    LastWorkpathRequest = reader.ReadToEnd();
                // The password is found by a plain text search of the JSON body, so it must appear
                // exactly as "AdminPassword":"<password>" with no space around the colon. The body
                // is not otherwise parsed, and a refused request still keeps LastWorkpathRequest.
                if (!LastWorkpathRequest.Contains("\"AdminPassword\":\"" + AdminPassword + "\""))
                    response.StatusCode = 401;
            }
            else
            {
                response.StatusCode = 404;
            }

            var bytes = Encoding.UTF8.GetBytes(body);
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private static T Channel<T>(string address)
        {
            return new ChannelFactory<T>(Binding(AuthenticationSchemes.Anonymous), new EndpointAddress(address)).CreateChannel();
        }

        private static void Call<T>(string address, Action<T> call)
        {
            var channel = Channel<T>(address);
            try
            {
                call(channel);
                ((ICommunicationObject)channel).Close();
            }
            catch (Exception)
            {
                ((ICommunicationObject)channel).Abort();
                throw;
            }
        }

        /// <summary>
        /// Sends the end of a job to a statistics agent, with the job's statistics as the payload.
        /// </summary>
        public void PostEndJobNotification(string statisticsAddress, string jobId, string serverContextId, string statisticsXml)
        {
            var document = new System.Xml.XmlDocument();
            document.LoadXml(statisticsXml);
            var payload = new XMLElementContainer { Any = new[] { document.DocumentElement } };
            // The device identifier sent is "printer-" followed by the port, for example
            // printer-17627 on the default port.
            Call<IStatisticsAgentService>(statisticsAddress, s => s.EndJobNotification("printer-" + Port, jobId, 1, payload, serverContextId));
        }

        /// <summary>
        /// Tells the owner of a card reader that it was attached or removed.
        /// </summary>
        public void PostCardReaderEvent(string accessoriesAddress, bool attached, string serverContextId, ushort vendorId, ushort productId, string accessoryContextId)
        {
            Call<IAccessoriesServiceCallback>(accessoriesAddress, s => s.OwnedAccessoryEvent(new OwnedAccessoryEventData
            {
                eventCode = attached ? OwnedAccessoryEventCode.CardReaderAttached : OwnedAccessoryEventCode.CardReaderRemoved,
                vendorId = vendorId,
                productId = productId,
                accessoryContextId = accessoryContextId,
                serverContextId = serverContextId
            }));
        }

        /// <summary>
        /// Sends input reports read from a reader to a callback: the one that HidStartReading gave
        /// for the accessory context, else the owner's address with the context the owner gave.
        /// </summary>
        public void PostHidReports(string accessoriesAddress, string serverContextId, string accessoryContextId, ushort vendorId, ushort productId, params byte[][] reports)
        {
            if (accessoryContextId != null && ReadingContexts.TryGetValue(accessoryContextId, out var reading))
            {
                serverContextId = reading.Item1;
                accessoriesAddress = reading.Item2.uri;
            }

            Call<IAccessoriesServiceCallback>(accessoriesAddress, s => s.HidReportEvent(new HidReportEventData
            {
                vendorId = vendorId,
                productId = productId,
                serverContextId = serverContextId,
                ordinal = System.Threading.Interlocked.Increment(ref _hidReportOrdinal),
                reports = reports.Select(r => new HidReport { reportType = HidReportType.Input, data = r }).ToArray()
            }));
        }

        /// <summary>
        /// Fires a trigger: each callback agent registered for it is sent the request, and when it
        /// is accepted, the outcome of the operations it answered with (the stand-in runs none: each
        /// fails as unsupported). Gives the status of every call made.
        /// </summary>
        public List<HttpStatusCode> FireCallbackTrigger(string triggerName, string payloadType, object payload)
        {
            CallbackAgentConfiguration[] agents;
            lock (this)
                agents = Agents.Values.OfType<CallbackAgentConfiguration>().Where(a => a.triggers.Any(t => t.triggerName == triggerName)).ToArray();

            var statuses = new List<HttpStatusCode>();
            foreach (var agent in agents)
            {
                var request = new CallbackRequest { AgentContext = agent.agentContext, TriggerName = triggerName, TriggerPayloadType = payloadType, TriggerPayloadValue = payload };
                var answer = PostCallback(agent.requestTarget, request, statuses);
                if (answer == null)
                    continue;

                var operations = JsonConvert.DeserializeObject<CallbackRequestResponse>(answer);
                PostCallback(agent.responseTarget, new CallbackResponse
                {
                    AgentContext = agent.agentContext,
                    OperationId = operations.OperationId.ToString(),
                    OperationResults = (operations.Operations ?? new List<CallbackOperation>()).Select(o => new CallbackOperationResult
                    {
                        ServiceOperation = o.ServiceOperation,
                        ServiceOperationResultType = o.ServiceOperationResultType,
                        ServiceOperationException = OxpCallbackException.ExceptionCodes.UnsupportedFeature.ToString()
                    }).ToList()
                }, statuses);
            }
            return statuses;
        }

        /// <summary>
        /// Posts a callback message as JSON, signed as the target's authorization says; the answer's
        /// body, or null when it was refused.
        /// </summary>
        private static string PostCallback(CallbackTarget target, object message, List<HttpStatusCode> statuses)
        {
            var uri = new Uri(target.uri);
            var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message));
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = new ByteArrayContent(body) })
            {
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                var authorization = target.authorization;
                if (authorization?.authorizationType == CallbackTargetAuthorizationType.OXPdHMAC)
                {
                    // The same timestamp goes both into the signed header set, together with Host
                    // taken from the URI's authority, and into the request's own date header.
                    var requestTime = DateTime.UtcNow.ToString(OXPdHMAC.OXPD_HMAC_DATE_HEADER_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
                    var headers = new Dictionary<string, string> { ["Host"] = uri.Authority, [OXPdHMAC.OXPD_HMAC_DATE_HEADER_KEY] = requestTime };
                    request.Headers.Add(OXPdHMAC.OXPD_HMAC_DATE_HEADER_KEY, requestTime);
                    request.Headers.Authorization = new AuthenticationHeaderValue(OXPdHMAC.OXPD_HMAC_SCHEME, new OXPdHMAC().CreateSchemeFormattedSignature(
                        authorization.clientId, authorization.clientSecret, "POST", uri, headers, body, requestTime));
                }

                var response = client.SendAsync(request).GetAwaiter().GetResult();
                statuses.Add(response.StatusCode);
                return response.IsSuccessStatusCode ? response.Content.ReadAsStringAsync().GetAwaiter().GetResult() : null;
            }
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 17627;
            using (var printer = new Printer().Start(port))
            {
                if (args.Length > 1)
                    printer.AdminPassword = args[1];
                Console.WriteLine($"HP printer stand-in at {printer.BaseAddress}; stop with Enter.");
                Console.ReadLine();
            }
        }
    }
}
