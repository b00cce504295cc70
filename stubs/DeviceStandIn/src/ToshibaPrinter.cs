// Stand-in for a Toshiba printer on this machine: the scan, eventing and device services that the Toshiba
// device SDK calls, and the one-way events the printer sends to the program's event receiver.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Toshiba.Sdk.Constants;
using Toshiba.Sdk.DeviceService;
using Toshiba.Sdk.EventService;
using Toshiba.Sdk.ScanService;

namespace DeviceStandIn
{
    /// <summary>
    /// A printer whose services listen under <see cref="BaseAddress"/> (ScannerService, EventSource,
    /// SubscriptionManager, DeviceService). A scan job delivers the pages on the glass at its start.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public sealed class ToshibaPrinter : ScannerServiceType, EventSource, SubscriptionManager, DeviceServicePortType, IDisposable
    {
        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();
        private readonly ConcurrentDictionary<int, Job> _jobs = new ConcurrentDictionary<int, Job>();
        private int _lastJobId;

        public ToshibaPrinter(string baseAddress)
        {
            BaseAddress = baseAddress;
            // One host per service: Mono's WCF serves only some of the endpoints of one host.
            Host(typeof(ScannerServiceType), "ScannerService");
            Host(typeof(EventSource), "EventSource");
            Host(typeof(SubscriptionManager), "SubscriptionManager");
            Host(typeof(DeviceServicePortType), "DeviceService");
        }

        public string BaseAddress { get; }

        public string SerialNumber { get; set; } = "TS-0001";

        /// <summary>
        /// The admin logins the printer accepts, user name to password.
        /// </summary>
        public IDictionary<string, string> AdminLogins { get; } = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// The boot-up address of the embedded web browser.
        /// </summary>
        public string EwbUrl { get; set; } = "";

        public int MdsLogouts { get; private set; }

        public ScannerConfigurationType Configuration { get; set; } = new ScannerConfigurationType
        {
            FormatsSupported = new[] { "PDF", "JPEG", "TIFF" },
            Platen = new InputSourceType { Resolutions = new[] { 200, 300, 600 }, ColorModes = new[] { "Color", "Grayscale", "Mono" }, MediaSizes = new[] { "A4", "Letter" } },
            ADF = new InputSourceType { Resolutions = new[] { 200, 300 }, ColorModes = new[] { "Color", "Mono" }, MediaSizes = new[] { "A4", "Letter", "Legal" } },
            ADFSupportsDuplex = true
        };

        /// <summary>
        /// The pages that the next scan job reads.
        /// </summary>
        public List<byte[]> Glass { get; } = new List<byte[]>();

        /// <summary>
        /// Active event subscriptions, identifier to the address the events go to.
        /// </summary>
        public ConcurrentDictionary<string, string> Subscriptions { get; } = new ConcurrentDictionary<string, string>();

        public ScannerConfigurationType GetScannerConfiguration() => Configuration;

        public ValidationInfoType ValidateScanTicket(ScanOptionType[] scanTicket)
        {
            // Each value is matched case-insensitively against Allowed, and a value it does not
            // list becomes the first allowed one. For example, Resolution 400 becomes 200 and
            // ValidTicket turns false. An option that Allowed does not know keeps its value.
            var final = scanTicket.Select(option => new ScanOptionType { Name = option.Name, Value = Allowed(option.Name)?.FirstOrDefault(v => string.Equals(v, option.Value, StringComparison.OrdinalIgnoreCase)) ?? Allowed(option.Name)?.First() ?? option.Value }).ToArray();
            return new ValidationInfoType
            {
                ValidTicket = final.Zip(scanTicket, (f, o) => string.Equals(f.Value, o.Value, StringComparison.OrdinalIgnoreCase)).All(same => same),
                FinalParameters = final
            };
        }

        public CreateScanJobResponseType CreateScanJob(ScanOptionType[] scanTicket)
        {
            if (!ValidateScanTicket(scanTicket).ValidTicket)
                return new CreateScanJobResponseType { JobStatus = ScanJobStatus.REJECTED };

            var job = new Job { Token = Guid.NewGuid().ToString("N") };
            lock (Glass)
                job.Pages = new Queue<byte[]>(Glass);
            var jobId = System.Threading.Interlocked.Increment(ref _lastJobId);
            _jobs[jobId] = job;
            return new CreateScanJobResponseType { JobId = jobId, JobToken = job.Token, JobStatus = ScanJobStatus.ACCEPTED };
        }

        public byte[] RetrieveImage(int jobId, string jobToken)
        {
            if (!_jobs.TryGetValue(jobId, out var job) || job.Token != jobToken)
                throw new FaultException("Unknown scan job.");
            lock (job.Pages)
                return job.Pages.Count > 0 ? job.Pages.Dequeue() : null;
        }

        public SubscribeResponseType Subscribe(string notifyTo, string filter)
        {
            var identifier = Guid.NewGuid().ToString();
            Subscriptions[identifier] = notifyTo;
            // The filter is not kept. ReadCard and SendJobLog send to the address they are given,
            // not to the addresses stored here.
            return new SubscribeResponseType { Identifier = identifier, SubscriptionManager = BaseAddress + "SubscriptionManager" };
        }

        public void Unsubscribe(string identifier)
        {
            Subscriptions.TryRemove(identifier, out _);
        }

        public string GetSerialNumber(string userName, string password)
        {
            CheckAdminLogin(userName, password);
            return SerialNumber;
        }

        public string GetEwbUrl(string userName, string password)
        {
            CheckAdminLogin(userName, password);
            return EwbUrl;
        }

        public void SetEwbUrl(string url, string userName, string password)
        {
            CheckAdminLogin(userName, password);
            EwbUrl = url;
        }

        public void MdsLogout()
        {
            MdsLogouts++;
        }

        /// <summary>
        /// Reads a card at the panel: sends a "CardReading" user event to <paramref name="eventReceiverAddress"/>.
        /// </summary>
        public void ReadCard(string eventReceiverAddress, string cardInformation)
        {
            Notify(eventReceiverAddress, receiver => receiver.userEventNotification(new userEventNotification1
            {
                userEventNotification = new userEventNotification { UserEvent = new userEventType { Name = "CardReading", CardInformation = cardInformation } }
            }));
        }

        /// <summary>
        /// Sends a job log of the given kind ("Scan", "Print", "FaxSent") to <paramref name="eventReceiverAddress"/>.
        /// </summary>
        public void SendJobLog(string eventReceiverAddress, string logKind, jobLogType jobLog)
        {
            Notify(eventReceiverAddress, receiver => receiver.logEventNotification(new logEventNotification1
            {
                logEventNotification = new logEventNotification
                {
                    LogEvent = new logEventType { Name = logKind, Log = new logType { OperationLog = new operationLogType { JobLog = jobLog } } }
                }
            }));
        }

        public void Dispose()
        {
            _hosts.ForEach(host => host.Abort());
        }

        private void Host(Type contract, string service)
        {
            var host = new ServiceHost(this, new Uri(BaseAddress + service));
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            _hosts.Add(host);
        }

        private static void Notify(string address, Action<EventServicePortTypeCallback> send)
        {
            var binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressingAugust2004, System.Text.Encoding.UTF8), new HttpTransportBindingElement());
            var factory = new ChannelFactory<EventServicePortTypeCallback>(binding, new EndpointAddress(address));
            try
            {
                send(factory.CreateChannel());
                factory.Close();
            }
            catch
            {
                factory.Abort();
                throw;
            }
        }

        private string[] Allowed(string option)
        {
            switch (option.ToLowerInvariant())
            {
                case "filetype":
                case "format":
                    return Configuration.FormatsSupported;
                case "resolution":
                    // The Platen lists are used for every option, so a value that only the ADF
                    // lists, such as Legal, is replaced and the ticket counts as invalid.
                    return Configuration.Platen.Resolutions.Select(r => r.ToString()).ToArray();
                case "colormode":
                    return Configuration.Platen.ColorModes;
                case "mediasize":
                    return Configuration.Platen.MediaSizes;
                default:
                    return null;
            }
        }

        private void CheckAdminLogin(string userName, string password)
        {
            if (userName == null || !AdminLogins.TryGetValue(userName, out var expected) || expected != password)
                throw new FaultException("The admin login was refused.");
        }

        private class Job
        {
            public string Token;
            public Queue<byte[]> Pages;
        }
    }
}
