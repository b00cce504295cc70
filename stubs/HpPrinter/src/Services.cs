// The OXPd SOAP services of the HP printer stand-in: each answers the calls the program makes from
// the printer's in-memory state; operations the program never calls are not supported.
using System;
using System.Linq;
using System.ServiceModel;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using OXPd.Common;
using OXPd.Service.Accessories;
using OXPd.Service.Authentication;
using OXPd.Service.CertificateManagement;
using OXPd.Service.DeviceInfo;
using OXPd.Service.Statistics;
using OXPd.Service.UIConfiguration;

namespace HpPrinter
{
    public abstract class PrinterService
    {
        protected readonly Printer Printer;

        protected PrinterService(Printer printer)
        {
            Printer = printer;
        }

        /// <summary>
        /// Checks the caller's credentials, then runs the call under the printer's lock.
        /// </summary>
        protected T Locked<T>(Func<T> call)
        {
            // The challenge's reply carries an empty value; the caller sends the call again.
            if (!Printer.CheckCredentials())
                return typeof(T).IsValueType || typeof(T) == typeof(string) ? default(T) : (T)Activator.CreateInstance(typeof(T));
            lock (Printer)
                return call();
        }

        protected void Locked(Action call)
        {
            Locked(() => { call(); return 0; });
        }

        protected T[] Records<T>(string prefix)
        {
            return Printer.Agents.Where(a => a.Key.StartsWith(prefix)).Select(a => (T)a.Value).ToArray();
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class DeviceInfoService : PrinterService, IDeviceInfoService
    {
        public DeviceInfoService(Printer printer) : base(printer) { }
        public ManufacturerInfo GetManufacturerInfo() => Locked(() => new ManufacturerInfo { firmwareVersion = Printer.FirmwareVersion });
        public CustomerInfo GetCustomerInfo() => throw new NotSupportedException();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class StatisticsService : PrinterService, IStatisticsService
    {
        public StatisticsService(Printer printer) : base(printer) { }
        public void RegisterStatisticsAgent(StatisticsAgentRecord record) => Locked(() => Printer.Agents["statistics:" + record.id] = record);
        public void UnregisterStatisticsAgent(string agentId) => Locked(() => Printer.Agents.Remove("statistics:" + agentId));
        public GetStatisticsAgentRecordsResponse GetStatisticsAgentRecords(GetStatisticsAgentRecordsRequest request) =>
            Locked(() => new GetStatisticsAgentRecordsResponse(Records<StatisticsAgentRecord>("statistics:")));
        public StatisticsAgentRecord GetStatisticsAgentRecord(string agentId) => throw new NotSupportedException();
        public GetJobListResponse GetJobList(GetJobListRequest request) => throw new NotSupportedException();
        public XMLElementContainer GetJobData(uint ordinal) => throw new NotSupportedException();
        public void UnregisterAllCriticalStatisticsAgents() => throw new NotSupportedException();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class UIConfigurationService : PrinterService, IUIConfigurationService
    {
        public UIConfigurationService(Printer printer) : base(printer) { }
        public UIProfile GetUIProfile() => Locked(() => new UIProfile { lookAndFeel = Printer.LookAndFeel });
        public GetUIAttributesResponse GetUIAttributes(GetUIAttributesRequest request) => Locked(() => new GetUIAttributesResponse(new[]
        {
            new KeyValuePair { key = "userInterfaceId", valueString = Printer.UserInterfaceId },
            new KeyValuePair { key = "controlPanelId", valueString = Printer.ControlPanelId }
        }));
        public void RegisterTopLevelButton(TopLevelButtonRecord record) => Locked(() => Printer.Agents["button:" + record.id] = record);
        public void UnregisterTopLevelButton(string buttonId) => Locked(() => Printer.Agents.Remove("button:" + buttonId));
        public GetTopLevelButtonRecordsResponse GetTopLevelButtonRecords(GetTopLevelButtonRecordsRequest request) =>
            Locked(() => new GetTopLevelButtonRecordsResponse(Records<TopLevelButtonRecord>("button:")));
        /// <summary>
        /// Always answers "home" in this stub, whereas a device answers with the default
        /// application configured on it.
        /// </summary>
        public string GetDefaultApplication() => Locked(() => "home");
        public BrowserConfiguration GetBrowserConfiguration() => throw new NotSupportedException();
        public void SetBrowserConfiguration(BrowserConfiguration browserConfiguration) => throw new NotSupportedException();
        public TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId) => throw new NotSupportedException();
        public string ReserveUIContext(BrowserTarget browserTarget) => throw new NotSupportedException();
        public void ReleaseUIContext(string uiContextId) => throw new NotSupportedException();
        public void EndUserSession(string uiContextId) => throw new NotSupportedException();
        public string GetCurrentLanguage() => throw new NotSupportedException();
        public SetCustomMessageResponse SetCustomMessage(SetCustomMessageRequest request) => throw new NotSupportedException();
        public GetCustomMessageResponse GetCustomMessage(GetCustomMessageRequest request) => throw new NotSupportedException();
        public void SetHomescreenMessage(HomescreenMessage homescreenMessage) => throw new NotSupportedException();
        public HomescreenMessage GetHomescreenMessage() => throw new NotSupportedException();
        public GetApplicationAccessPointsResponse GetApplicationAccessPoints(GetApplicationAccessPointsRequest request) => throw new NotSupportedException();
        public RemoteReserveResponse ReserveRemoteUIContext(SignedMessage signedMessage) => throw new NotSupportedException();
        public void ResetUIInactivityTimer(string uiContextId) => throw new NotSupportedException();
        public void SetDefaultApplication(string applicationId) => throw new NotSupportedException();
        public void SetApplicationFailureBehavior(FailureBehavior failureBehavior) => throw new NotSupportedException();
        public FailureBehavior GetApplicationFailureBehavior(string applicationId) => throw new NotSupportedException();
        public GetApplicationFailureBehaviorsResponse GetApplicationFailureBehaviors(GetApplicationFailureBehaviorsRequest request) => throw new NotSupportedException();
        public GetConfigurableUIAttributesResponse GetConfigurableUIAttributes(GetConfigurableUIAttributesRequest request) => throw new NotSupportedException();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class AuthenticationService : PrinterService, IAuthenticationService
    {
        public AuthenticationService(Printer printer) : base(printer) { }
        public void RegisterAuthenticationAgent(AuthenticationAgentRecord record) => Locked(() => Printer.Agents["authentication:" + record.id] = record);
        public void UnregisterAuthenticationAgent(string agentId) => Locked(() => Printer.Agents.Remove("authentication:" + agentId));
        public GetAuthenticationAgentRecordsResponse GetAuthenticationAgentRecords(GetAuthenticationAgentRecordsRequest request) =>
            Locked(() => new GetAuthenticationAgentRecordsResponse(Records<AuthenticationAgentRecord>("authentication:")));
        public AuthenticationAgentRecord GetAuthenticationAgentRecord(string agentId) => throw new NotSupportedException();
        public string ReserveAuthenticationContext(string agentId) => Locked(() => Guid.NewGuid().ToString());
        public void ReleaseAuthenticationContext(string authenticationContextId) => Locked(() => { });
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class AuthorizationService : PrinterService, OXPd.Service.Authorization.IAuthorizationService
    {
        public AuthorizationService(Printer printer) : base(printer) { }
        public OXPd.Service.Authorization.GetPermissionsResponse GetPermissions(OXPd.Service.Authorization.GetPermissionsRequest request) => throw new NotSupportedException();
        public OXPd.Service.Authorization.GetSignInMethodsResponse GetSignInMethods(OXPd.Service.Authorization.GetSignInMethodsRequest request) => throw new NotSupportedException();
        public OXPd.Service.Authorization.ProxyConfiguration GetConfiguration() =>
            Locked(() => Printer.Agents.TryGetValue("authorization", out var configuration) ? (OXPd.Service.Authorization.ProxyConfiguration)configuration : null);
        public void SetConfiguration(OXPd.Service.Authorization.ProxyConfiguration configuration) => Locked(() => Printer.Configure("authorization", configuration));
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class QuotaService : PrinterService, OXPd.Service.Quota.IQuotaService
    {
        public QuotaService(Printer printer) : base(printer) { }
        public OXPd.Service.Quota.ProxyConfiguration GetConfiguration() =>
            Locked(() => Printer.Agents.TryGetValue("quota", out var configuration) ? (OXPd.Service.Quota.ProxyConfiguration)configuration : null);
        public void SetConfiguration(OXPd.Service.Quota.ProxyConfiguration configuration) => Locked(() => Printer.Configure("quota", configuration));
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class AccessoriesService : PrinterService, IAccessoriesService
    {
        public AccessoriesService(Printer printer) : base(printer) { }
        public GetOwnedAccessoryRecordsResponse GetOwnedAccessoryRecords(GetOwnedAccessoryRecordsRequest request) =>
            Locked(() => new GetOwnedAccessoryRecordsResponse { GetOwnedAccessoryRecordsResult = Printer.OwnedAccessories.ToArray() });
        public void RegisterOwnedAccessory(OwnedAccessoryRecord record) => Locked(() => Printer.OwnedAccessories.Add(record));
        /// <summary>
        /// This stub ignores the vendor id, product id and serial number and empties the whole
        /// owned-accessory list, whereas a device unregisters only the accessory those three values
        /// name.
        /// </summary>
        public void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber) =>
            Locked(() => Printer.OwnedAccessories.Clear());
        public void HidOpen(string accessoryContextId) => Locked(() => Printer.HidCalls.Add("HidOpen " + accessoryContextId));
        public void HidClose(string accessoryContextId) => Locked(() => Printer.HidCalls.Add("HidClose " + accessoryContextId));
        public void HidWriteReport(string accessoryContextId, HidReport hidReport) =>
            Locked(() => Printer.HidCalls.Add("HidWriteReport " + accessoryContextId + " " + BitConverter.ToString(hidReport.data ?? new byte[0])));
        /// <summary>
        /// In this stub every read returns a report of the requested type with no data bytes,
        /// whereas a device returns the report the accessory sent.
        /// </summary>
        public HidReport HidReadReport(string accessoryContextId, HidReportType reportType) =>
            Locked(() => new HidReport { reportType = reportType, data = new byte[0] });
        public void HidStartReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback) => Locked(() =>
        {
            Printer.HidCalls.Add("HidStartReading " + accessoryContextId);
            Printer.ReadingContexts[accessoryContextId] = Tuple.Create(serverContextId, callback);
        });
        public void HidStopReading(string accessoryContextId) => Locked(() => Printer.ReadingContexts.Remove(accessoryContextId));
        public AccessoryClass[] GetSupportedAccessoryClasses() => throw new NotSupportedException();
        public GetSharedAccessoryRecordsResponse GetSharedAccessoryRecords(GetSharedAccessoryRecordsRequest request) => throw new NotSupportedException();
        public void RegisterSharedAccessory(SharedAccessoryRecord record) => throw new NotSupportedException();
        public string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber) => throw new NotSupportedException();
        public void ReleaseSharedAccessoryContext(string accessoryContextId) => throw new NotSupportedException();
        public HidInfo HidGetInfo(string accessoryContextId) => throw new NotSupportedException();
        public void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber) => throw new NotSupportedException();
        public EnumerateAccessoriesResponse EnumerateAccessories(EnumerateAccessoriesRequest request) => throw new NotSupportedException();
        public void HidStartRemoteReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback) => throw new NotSupportedException();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class CertificateManagementService : PrinterService, ICertificateManagementService
    {
        public CertificateManagementService(Printer printer) : base(printer) { }
        public ExportCertificatesResponse ExportCertificates(ExportCertificatesRequest request) => Locked(() => new ExportCertificatesResponse(Printer.Certificates.ToArray()));
        public ImportCertificateResponse ImportCertificate(ImportCertificateRequest request) => Locked(() =>
        {
            Printer.Certificates.Add(request.certificate);
            return new ImportCertificateResponse();
        });
        public RemoveCertificateResponse RemoveCertificate(RemoveCertificateRequest request) => Locked(() =>
        {
            Printer.Certificates.RemoveAll(c => c.SequenceEqual(request.certificate));
            return new RemoveCertificateResponse();
        });
        public ImportRemoteAppCertificateResponse ImportRemoteAppCertificate(ImportRemoteAppCertificateRequest request) => throw new NotSupportedException();
        public RemoveRemoteAppCertificateResponse RemoveRemoteAppCertificate(RemoveRemoteAppCertificateRequest request) => throw new NotSupportedException();
        public ExportRemoteAppCertificatesResponse ExportRemoteAppCertificates(ExportRemoteAppCertificatesRequest request) => throw new NotSupportedException();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class CallbackOperationService : PrinterService, ICallbackOperationService
    {
        public CallbackOperationService(Printer printer) : base(printer) { }
        public GetCallbackAgentsResponse GetCallbackAgents(GetCallbackAgentsRequest request) =>
            Locked(() => new GetCallbackAgentsResponse(Records<CallbackAgentConfiguration>("callback:")));
        public void RegisterCallbackAgent(CallbackAgentConfiguration configuration) => Locked(() => Printer.Agents["callback:" + configuration.agentId] = configuration);
        public void UnregisterCallbackAgent(string agentId) => Locked(() => Printer.Agents.Remove("callback:" + agentId));
        public CallbackAgentConfiguration GetCallbackAgent(string agentId) => throw new NotSupportedException();
        public CallbackOperationProfile GetCallbackOperationProfile() => throw new NotSupportedException();
        public void TriggerCallback(string agentId, string authorizationToken) => throw new NotSupportedException();
    }
}
