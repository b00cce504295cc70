/*
 * Contract for working with one OXPd device: every operation returns a DeviceManagerResult whose
 * Success, Error and Exception describe the outcome, and queries hand their answer back through an
 * out parameter. The agent operations come in check, register and unregister groups that take the
 * same record or configuration, so a caller can test for a registration with the very record it
 * would register. OxpdServiceRegistrant drives the registration groups and the certificate
 * operations, opening a fresh connection for each call.
 */
using System.Security.Cryptography.X509Certificates;
using ElteLix.Mfp.Utils.Oxpd.Enum;
using ElteLix.Mfp.Utils.Oxpd.Implementation;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using OXPd.Service.Authentication;
using OXPd.Service.DeviceInfo;
using OXPd.Service.Statistics;
using OXPd.Service.UIConfiguration;

namespace ElteLix.Mfp.Utils.Oxpd.Interface
{
	public interface IDeviceManager
	{
		ILogger Logger { get; set; }

		DeviceManagerResult GetManufacturerInfo(out ManufacturerInfo info);
		DeviceManagerResult IsDeviceAdminPasswordCorrect(out bool valid);
		DeviceManagerResult GetDeviceUiClass(out DeviceUserInterface deviceUserInterface);
		DeviceManagerResult GetUiAttributes(out UiAttributes uiAttributes);
		DeviceManagerResult GetDeviceType(out DeviceType deviceType);
		DeviceManagerResult DoesDeviceSupportScan(out bool supported);
		DeviceManagerResult IsServiceAvailable(string address, out bool available);

		DeviceManagerResult IsApplicationInstalled(TopLevelButtonRecord record, out bool installed);
		DeviceManagerResult RegisterApplication(TopLevelButtonRecord record);
		DeviceManagerResult UnregisterApplication(TopLevelButtonRecord record);
		DeviceManagerResult IsStatisticsRegistered(StatisticsAgentRecord record, out bool registered);
		DeviceManagerResult RegisterStatistics(StatisticsAgentRecord record);
		DeviceManagerResult UnregisterStatistics(StatisticsAgentRecord record);
		DeviceManagerResult IsQuotaRegistered(OXPd.Service.Quota.ProxyConfiguration configuration, out bool registered);
		DeviceManagerResult RegisterQuota(OXPd.Service.Quota.ProxyConfiguration configuration);
		/// <summary>
		/// UnregisterQuota and UnregisterAuthorizationAgent take no record to identify what they
		/// remove, so OxpdServiceRegistrant.UnregisterAuthorization checks for its own
		/// configuration before calling the unregister.
		/// </summary>
		DeviceManagerResult UnregisterQuota();
		DeviceManagerResult IsAuthenticationAgentRegistered(AuthenticationAgentRecord record, out bool registered);
		DeviceManagerResult RegisterAuthenticationAgent(AuthenticationAgentRecord record);
		DeviceManagerResult UnregisterAuthenticationAgent(AuthenticationAgentRecord record);
		DeviceManagerResult IsAuthorizationAgentRegistered(OXPd.Service.Authorization.ProxyConfiguration configuration, out bool registered);
		DeviceManagerResult RegisterAuthorizationAgent(OXPd.Service.Authorization.ProxyConfiguration configuration);
		DeviceManagerResult UnregisterAuthorizationAgent();
		DeviceManagerResult HasOwnedAccessories(out bool registered);
		DeviceManagerResult RegisterOwnedAccessory(OXPd.Service.Accessories.OwnedAccessoryRecord record);
		/// <summary>
		/// Unlike the other checks, the out parameter comes before the configuration.
		/// </summary>
		DeviceManagerResult IsCallbackAgentRegistered(out bool registered, CallbackAgentConfiguration configuration);
		DeviceManagerResult RegisterCallbackAgent(CallbackAgentConfiguration configuration);
		DeviceManagerResult UnregisterCallbackAgent(CallbackAgentConfiguration configuration);

		/// <summary>
		/// OxpdServiceRegistrant caches each certificate this returns by thumbprint, and before
		/// installing a certificate that is already present it uninstalls the old copy.
		/// </summary>
		DeviceManagerResult GetX509CertificateForSite(string url, out X509Certificate2 certificate);
		DeviceManagerResult IsHttpsCertificateInstalled(X509Certificate2 certificate, out bool installed);
		DeviceManagerResult InstallCertificate(X509Certificate2 certificate);
		DeviceManagerResult UninstallCertificate(X509Certificate2 certificate);
	}
}
