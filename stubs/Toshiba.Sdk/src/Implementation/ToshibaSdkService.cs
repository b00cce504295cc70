// Stand-in for the Toshiba device SDK: the client of one printer's scan, eventing and device services.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using Toshiba.Sdk.Constants;
using Toshiba.Sdk.DeviceService;
using Toshiba.Sdk.EventService;
using Toshiba.Sdk.Interfaces;
using Toshiba.Sdk.Model;
using Toshiba.Sdk.ScanService;

namespace Toshiba.Sdk.Implementation
{
    /// <summary>
    /// The printer's services listen under the address that <see cref="DeviceUrlFormat"/> or else the
    /// appSetting "Toshiba.Sdk.DeviceUrlFormat" gives, with {0} for the printer's IP address.
    /// </summary>
    public class ToshibaSdkService : IToshibaSdkService
    {
        /// <summary>
        /// Set by the program that loads the SDK from its own settings.
        /// </summary>
        public static string DeviceUrlFormat { get; set; }

        private const string DeviceUrlFormatKey = "Toshiba.Sdk.DeviceUrlFormat";
        private const string DefaultDeviceUrlFormat = "http://{0}:49629/";
        private const string JobEndStateEvent = "JobEndStateEvent";

        private string _ipAddress;
        private string _engineEndpointUrl;
        private DeviceClient<ScannerServiceType> _scanner;
        private DeviceClient<EventSource> _eventSource;
        private DeviceClient<SubscriptionManager> _subscriptionManager;
        private DeviceClient<DeviceServicePortType> _device;
        private SubscribeResponseType _subscription;
        private CreateScanJobResponseType _job;

        public void SetPrinterConfig(string ipAddress, string engineEndpointUrl)
        {
            _ipAddress = ipAddress;
            _engineEndpointUrl = engineEndpointUrl;
        }

        public void OpenScannerServiceTypeClient() => Open(ref _scanner, DeviceUrl("ScannerService"));

        public void CloseScannerServiceTypeClient() => Close(ref _scanner);

        public void OpenEventSourceClient() => Open(ref _eventSource, DeviceUrl("EventSource"));

        public void CloseEventSourceClient() => Close(ref _eventSource);

        public void OpenSubscriptionManagerClient() =>
            Open(ref _subscriptionManager, _subscription?.SubscriptionManager ?? DeviceUrl("SubscriptionManager"));

        public ScannerConfigurationType GetScanCapabilities() => Channel(_scanner).GetScannerConfiguration();

        public ValidatedScanTicketResponse ValidateScanTicket(string scanConfiguration)
        {
            var scanTicket = ToScanTicket(scanConfiguration);
            var validationInfo = Channel(_scanner).ValidateScanTicket(scanTicket);
            var finalParameters = (validationInfo.FinalParameters ?? new ScanOptionType[0])
                .ToDictionary(option => option.Name, option => option.Value, StringComparer.OrdinalIgnoreCase);
            return new ValidatedScanTicketResponse
            {
                scanOptionValidationStatus = (int)(validationInfo.ValidTicket ? ScanOptionValidationStatus.VALID : ScanOptionValidationStatus.INVALID),
                invalidScanOptions = scanTicket
                    .Where(option => finalParameters.TryGetValue(option.Name, out var finalValue) && !string.Equals(finalValue, option.Value, StringComparison.OrdinalIgnoreCase))
                    .Select(option => new InvalidScanOption { ScanOption = option.Name, validOption = finalParameters[option.Name] })
                    .ToList()
            };
        }

        public ScanResponse StartScanJob(string scanConfiguration)
        {
            var scanTicket = ToScanTicket(scanConfiguration);
            _subscription = Channel(_eventSource).Subscribe(_engineEndpointUrl, JobEndStateEvent);
            _job = Channel(_scanner).CreateScanJob(scanTicket);
            return new ScanResponse { JobId = _job.JobId, JobStatus = (int)_job.JobStatus };
        }

        public List<byte[]> RetrieveScannedFile()
        {
            if (_job == null)
            {
                throw new InvalidOperationException("No scan job was started.");
            }

            var scanner = Channel(_scanner);
            var images = new List<byte[]>();
            for (var image = scanner.RetrieveImage(_job.JobId, _job.JobToken); image != null; image = scanner.RetrieveImage(_job.JobId, _job.JobToken))
            {
                images.Add(image);
            }

            if (_subscription != null && _subscriptionManager != null)
            {
                _subscriptionManager.Service.Unsubscribe(_subscription.Identifier);
                _subscription = null;
            }
            return images;
        }

        public void OpenSession(string ipAddress)
        {
            _ipAddress = ipAddress;
            Open(ref _device, DeviceUrl("DeviceService"));
        }

        public void CloseSession() => Close(ref _device);

        public string GetSerialNumber(string userName, string password) => Channel(_device).GetSerialNumber(userName, password);

        public string GetEwbUrl(string userName, string password) => Channel(_device).GetEwbUrl(userName, password);

        public void ChangeEwbUrl(string url, string userName, string password) => Channel(_device).SetEwbUrl(url, userName, password);

        public void MdsLogout() => Channel(_device).MdsLogout();

        private string DeviceUrl(string service)
        {
            if (string.IsNullOrEmpty(_ipAddress))
            {
                throw new InvalidOperationException("No printer address is set.");
            }

            var host = _ipAddress.Contains(":") ? "[" + _ipAddress + "]" : _ipAddress;
            return string.Format(DeviceUrlFormat ?? ConfigurationManager.AppSettings[DeviceUrlFormatKey] ?? DefaultDeviceUrlFormat, host) + service;
        }

        private static void Open<T>(ref DeviceClient<T> client, string address) where T : class
        {
            Close(ref client);
            var opened = new DeviceClient<T>(address);
            opened.Open();
            client = opened;
        }

        private static void Close<T>(ref DeviceClient<T> client) where T : class
        {
            client?.CloseOrAbort();
            client = null;
        }

        private static T Channel<T>(DeviceClient<T> client) where T : class =>
            client?.Service ?? throw new InvalidOperationException($"The {typeof(T).Name} client is not open.");

        private static ScanOptionType[] ToScanTicket(string scanConfiguration)
        {
            var configuration = JObject.Parse(scanConfiguration);
            var attributes = configuration.GetValue("ScanAttributes", StringComparison.OrdinalIgnoreCase) as JObject ?? configuration;
            return attributes.Properties()
                .Where(property => property.Value is JValue value && value.Value != null)
                .Select(property => new ScanOptionType
                {
                    Name = property.Name,
                    Value = Convert.ToString(((JValue)property.Value).Value, CultureInfo.InvariantCulture)
                })
                .ToArray();
        }
    }
}
