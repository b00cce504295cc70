/*
 * Manages one HP device's OXPd registrations and queries its information. Each public method wraps
 * its work in Run, which logs and turns any exception into a failed DeviceManagerResult. Results
 * go out through out parameters, which keep a default value when the work fails. Most calls build
 * a fresh service proxy through CreateProxy from the discovery tree, the device host and its
 * credentials, and Use disposes it afterwards; the callback agent calls build their own client
 * instead. The discovery tree is fetched on first use and kept for the life of the instance, so
 * discovery-only checks such as GetDeviceType make no further request once it is cached.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using ElteLix.Mfp.Utils.Oxpd.Enum;
using ElteLix.Mfp.Utils.Oxpd.Interface;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using OXPd.Domain.ServiceDiscovery;
using OXPd.Helpers;
using OXPd.Service.Authentication;
using OXPd.Service.DeviceInfo;
using OXPd.Service.Statistics;
using OXPd.Service.UIConfiguration;

namespace ElteLix.Mfp.Utils.Oxpd.Implementation
{
	/// <summary>
	/// Talks to one HP device over its OXPd web services. The services are found in the device's
	/// discovery tree (HTTPS, port 443), read once per instance. Every call reports its outcome in a
	/// DeviceManagerResult instead of throwing.
	/// </summary>
	public class DeviceManager : IDeviceManager
	{
		/// <summary>
		/// Port passed, together with the true flag, to the discovery tree fetch. The proxies take
		/// their service locations from that tree.
		/// </summary>
		private const short DiscoveryPort = 443;
		private const string CallbackOperationResourceType = "OXPd:CallbackOperation";
		private const string CallbackOperationRevision = "http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11";
		/// <summary>
		/// Used only to build the callback service address, which does not come from a proxy
		/// factory.
		/// </summary>
		private const int ServicePort = 7627;
		/// <summary>
		/// Used with the service name when the discovery tree lists no callback operation feature
		/// of the given type and revision.
		/// </summary>
		private const string DefaultServicePath = "/hp/device/webservices/OXPd/";
		/// <summary>
		/// Both keys are compared ignoring case in GetUiAttributes.
		/// </summary>
		private const string UserInterfaceIdKey = "userInterfaceId";
		private const string ControlPanelIdKey = "controlPanelId";

		private readonly Device _device;
		/// <summary>
		/// Stays null until the first successful read of DiscoveryTree.
		/// </summary>
		private OXPdDiscoveryTree _discoveryTree;

		public ILogger Logger { get; set; }

		public DeviceManager(Device device)
		{
			_device = device ?? throw new ArgumentNullException(nameof(device));
		}

		/// <summary>
		/// Fetches the tree on first read and caches it. If the fetch throws, nothing is stored, so
		/// the next call tries again. The tree is never refreshed, so a device whose services
		/// change needs a new instance.
		/// </summary>
		private OXPdDiscoveryTree DiscoveryTree =>
			_discoveryTree ?? (_discoveryTree = DiscoveryTreeTranslator.GetOXPdDiscoveryTree(_device.Host, DiscoveryPort, true));

		/// <summary>
		/// Every call makes a new proxy with the device's host and its stored username and
		/// password. No proxy is kept.
		/// </summary>
		private T CreateProxy<T>(ProxyFactory<T> factory)
		{
			return factory.CreateProxy(DiscoveryTree, _device.Host, _device.Username, _device.Password);
		}

		/// <summary>
		/// All exceptions end here, including those from discovery and proxy creation inside
		/// action. Success is then false, Error holds the message and Exception holds the exception
		/// itself. Logging is skipped when Logger is null.
		/// </summary>
		private DeviceManagerResult Run(string operation, Action action)
		{
			var result = new DeviceManagerResult();
			try
			{
				Logger?.Debug($"[DeviceManager.{operation}] {_device.Host}");
				action();
				result.Success = true;
			}
			catch (Exception e)
			{
				Logger?.Error($"[DeviceManager.{operation}] {_device.Host}: {e}");
				result.Success = false;
				result.Error = e.Message;
				result.Exception = e;
			}
			return result;
		}

		/// <summary>
		/// Disposes the proxy in a finally block, so it is released whether action returns or
		/// throws. A proxy that is not IDisposable is left alone.
		/// </summary>
		private static void Use<TProxy>(TProxy proxy, Action<TProxy> action)
		{
			try
			{
				action(proxy);
			}
			finally
			{
				(proxy as IDisposable)?.Dispose();
			}
		}

		public DeviceManagerResult GetManufacturerInfo(out ManufacturerInfo info)
		{
			ManufacturerInfo value = null;
			var result = Run(nameof(GetManufacturerInfo),
				() => Use(CreateProxy(new DeviceInfoProxyFactory()), p => value = p.GetManufacturerInfo()));
			// info is never null: a failed call, or a device returning null, gives an empty
			// ManufacturerInfo.
			info = value ?? new ManufacturerInfo();
			return result;
		}

		/// <summary>
		/// The statistics agent list needs the admin account, so the device refuses it (HTTP 401)
		/// when the password is wrong: the refusal comes back as a failed result with the device's
		/// message.
		/// </summary>
		public DeviceManagerResult IsDeviceAdminPasswordCorrect(out bool valid)
		{
			var result = Run(nameof(IsDeviceAdminPasswordCorrect),
				() => Use(CreateProxy(new StatisticsProxyFactory()), p => p.GetStatisticsAgentRecords()));
			// Any failure, including an unreachable device, reads as a wrong password. The caller
			// can tell the cases apart only through the result's Error or Exception.
			valid = result.Success;
			return result;
		}

		public DeviceManagerResult GetDeviceUiClass(out DeviceUserInterface deviceUserInterface)
		{
			// CSeries is the fallback. If reading the profile fails or its look and feel is not
			// recognized, the out value stays CSeries and the result reports the failure.
			var ui = DeviceUserInterface.CSeries;
			var result = Run(nameof(GetDeviceUiClass), () =>
			{
				UIProfile profile = null;
				Use(CreateProxy(new UIConfigurationProxyFactory()), p => profile = p.GetUIProfile());
				ui = ToDeviceUserInterface(profile?.lookAndFeel);
			});
			deviceUserInterface = ui;
			return result;
		}

		/// <summary>
		/// Maps each known look and feel constant to one touchscreen class; for example, MF10 or
		/// MF15 gives Rigel1. Any other value throws NotSupportedException, which Run turns into a
		/// failed result.
		/// </summary>
		private static DeviceUserInterface ToDeviceUserInterface(string lookAndFeel)
		{
			if (lookAndFeel == UIProfile.LookAndFeel.WJ15) return DeviceUserInterface.CSeries;
			if (lookAndFeel == UIProfile.LookAndFeel.WJ21) return DeviceUserInterface.EsSeries;
			if (lookAndFeel == UIProfile.LookAndFeel.WJ26) return DeviceUserInterface.BlackAndWhiteWide;
			if (lookAndFeel == UIProfile.LookAndFeel.WJ27) return DeviceUserInterface.ColorWide;
			if (lookAndFeel == UIProfile.LookAndFeel.WJ40) return DeviceUserInterface.Sfps;
			if (lookAndFeel == UIProfile.LookAndFeel.MF10 || lookAndFeel == UIProfile.LookAndFeel.MF15) return DeviceUserInterface.Rigel1;
			throw new NotSupportedException($"Unknown device look and feel '{lookAndFeel}'.");
		}

		public DeviceManagerResult GetUiAttributes(out UiAttributes uiAttributes)
		{
			var attributes = new UiAttributes();
			var result = Run(nameof(GetUiAttributes), () =>
			{
				OXPd.Common.KeyValuePair[] pairs = null;
				Use(CreateProxy(new UIConfigurationProxyFactory()), p => pairs = p.GetUIAttributes());
				// A null list from the device is treated as empty, which leaves both attributes at
				// their defaults.
				foreach (var pair in pairs ?? new OXPd.Common.KeyValuePair[0])
				{
					// A userInterfaceId whose value does not parse as an unsigned integer is
					// skipped, because the else branch matches only controlPanelId. A parsed
					// number with no named member, such as 5, is still cast and stored as that
					// number. When a key appears twice, the later pair wins.
					if (string.Equals(pair.key, UserInterfaceIdKey, StringComparison.OrdinalIgnoreCase) && uint.TryParse(pair.valueString, out var id))
						attributes.UserInterfaceId = (UserInterfaceId)id;
					else if (string.Equals(pair.key, ControlPanelIdKey, StringComparison.OrdinalIgnoreCase))
						attributes.ControlPanelId = pair.valueString;
				}
			});
			uiAttributes = attributes;
			return result;
		}

		/// <summary>
		/// A device that offers the OXPd scan service is a multifunction device; one that only has
		/// the IPP print service is a printer; anything else is unknown.
		/// </summary>
		public DeviceManagerResult GetDeviceType(out DeviceType deviceType)
		{
			var type = DeviceType.Unknown;
			var result = Run(nameof(GetDeviceType), () =>
			{
				// The scan feature is checked first, so a device listing both OXPd:Scan and
				// pwg:hpIPPPrint counts as a multifunction printer. A failed discovery leaves the
				// type Unknown.
				var features = DiscoveryTree.discoveredFeatures ?? new DiscoveredFeature[0];
				if (features.Any(f => f.resourceType == "OXPd:Scan"))
					type = DeviceType.MultiFunctionPrinter;
				else if (features.Any(f => f.resourceType == "pwg:hpIPPPrint"))
					type = DeviceType.SingleFunctionPrinter;
			});
			deviceType = type;
			return result;
		}

		public DeviceManagerResult DoesDeviceSupportScan(out bool supported)
		{
			var scan = false;
			var result = Run(nameof(DoesDeviceSupportScan),
				() => scan = (DiscoveryTree.discoveredFeatures ?? new DiscoveredFeature[0]).Any(f => f.resourceType == "OXPd:Scan"));
			supported = scan;
			return result;
		}

		/// <summary>
		/// Whether the service at the address answers over HTTP at all (any status code counts).
		/// </summary>
		public DeviceManagerResult IsServiceAvailable(string address, out bool available)
		{
			var answered = false;
			var result = Run(nameof(IsServiceAvailable), () =>
			{
				// Blocks on GetAsync with a 30-second timeout. Any response counts as available,
				// whatever its status code. A timeout, a refused connection or an address that is
				// not an absolute URI throws, which gives false with a failed result.
				using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
				using (var response = client.GetAsync(address).GetAwaiter().GetResult())
				{
					answered = response != null;
				}
			});
			available = answered;
			return result;
		}

		public DeviceManagerResult IsApplicationInstalled(TopLevelButtonRecord record, out bool installed)
		{
			var found = false;
			var result = Run(nameof(IsApplicationInstalled), () =>
				Use(CreateProxy(new UIConfigurationProxyFactory()),
					p => found = (p.GetTopLevelButtonRecords() ?? new TopLevelButtonRecord[0]).Any(r => r.id == record.id)));
			installed = found;
			return result;
		}

		public DeviceManagerResult RegisterApplication(TopLevelButtonRecord record)
		{
			return Run(nameof(RegisterApplication),
				() => Use(CreateProxy(new UIConfigurationProxyFactory()), p => p.RegisterTopLevelButton(record)));
		}

		public DeviceManagerResult UnregisterApplication(TopLevelButtonRecord record)
		{
			return Run(nameof(UnregisterApplication),
				() => Use(CreateProxy(new UIConfigurationProxyFactory()), p => p.UnregisterTopLevelButton(record.id)));
		}

		public DeviceManagerResult IsStatisticsRegistered(StatisticsAgentRecord record, out bool registered)
		{
			var found = false;
			var result = Run(nameof(IsStatisticsRegistered), () =>
				Use(CreateProxy(new StatisticsProxyFactory()),
					p => found = (p.GetStatisticsAgentRecords() ?? new StatisticsAgentRecord[0]).Any(r => r.id == record.id)));
			registered = found;
			return result;
		}

		public DeviceManagerResult RegisterStatistics(StatisticsAgentRecord record)
		{
			return Run(nameof(RegisterStatistics),
				() => Use(CreateProxy(new StatisticsProxyFactory()), p => p.RegisterStatisticsAgent(record)));
		}

		public DeviceManagerResult UnregisterStatistics(StatisticsAgentRecord record)
		{
			return Run(nameof(UnregisterStatistics),
				() => Use(CreateProxy(new StatisticsProxyFactory()), p => p.UnregisterStatisticsAgent(record.id)));
		}

		/// <summary>
		/// The quota proxy holds one configuration per device: any configuration set counts.
		/// </summary>
		public DeviceManagerResult IsQuotaRegistered(OXPd.Service.Quota.ProxyConfiguration configuration, out bool registered)
		{
			var found = false;
			var result = Run(nameof(IsQuotaRegistered),
				() => Use(CreateProxy(new QuotaProxyFactory()), p => found = p.GetConfiguration() != null));
			registered = found;
			return result;
		}

		public DeviceManagerResult RegisterQuota(OXPd.Service.Quota.ProxyConfiguration configuration)
		{
			return Run(nameof(RegisterQuota),
				() => Use(CreateProxy(new QuotaProxyFactory()), p => p.SetConfiguration(configuration)));
		}

		public DeviceManagerResult UnregisterQuota()
		{
			return Run(nameof(UnregisterQuota),
				() => Use(CreateProxy(new QuotaProxyFactory()), p => p.SetConfiguration(null)));
		}

		public DeviceManagerResult IsAuthenticationAgentRegistered(AuthenticationAgentRecord record, out bool registered)
		{
			var found = false;
			var result = Run(nameof(IsAuthenticationAgentRegistered), () =>
				Use(CreateProxy(new AuthenticationProxyFactory()),
					p => found = (p.GetAuthenticationAgentRecords() ?? new AuthenticationAgentRecord[0]).Any(r => r.id == record.id)));
			registered = found;
			return result;
		}

		public DeviceManagerResult RegisterAuthenticationAgent(AuthenticationAgentRecord record)
		{
			return Run(nameof(RegisterAuthenticationAgent),
				() => Use(CreateProxy(new AuthenticationProxyFactory()), p => p.RegisterAuthenticationAgent(record)));
		}

		public DeviceManagerResult UnregisterAuthenticationAgent(AuthenticationAgentRecord record)
		{
			return Run(nameof(UnregisterAuthenticationAgent),
				() => Use(CreateProxy(new AuthenticationProxyFactory()), p => p.UnregisterAuthenticationAgent(record.id)));
		}

		public DeviceManagerResult IsAuthorizationAgentRegistered(OXPd.Service.Authorization.ProxyConfiguration configuration, out bool registered)
		{
			var found = false;
			var result = Run(nameof(IsAuthorizationAgentRegistered), () =>
				Use(CreateProxy(new AuthorizationProxyFactory()), p => found = p.GetConfiguration()?.id == configuration.id));
			registered = found;
			return result;
		}

		public DeviceManagerResult RegisterAuthorizationAgent(OXPd.Service.Authorization.ProxyConfiguration configuration)
		{
			return Run(nameof(RegisterAuthorizationAgent),
				() => Use(CreateProxy(new AuthorizationProxyFactory()), p => p.SetConfiguration(configuration)));
		}

		public DeviceManagerResult UnregisterAuthorizationAgent()
		{
			return Run(nameof(UnregisterAuthorizationAgent),
				() => Use(CreateProxy(new AuthorizationProxyFactory()), p => p.SetConfiguration(null)));
		}

		public DeviceManagerResult HasOwnedAccessories(out bool registered)
		{
			var found = false;
			var result = Run(nameof(HasOwnedAccessories), () =>
				Use(CreateProxy(new AccessoriesProxyFactory()), p => found = (p.GetOwnedAccessoryRecords()?.Length ?? 0) > 0));
			registered = found;
			return result;
		}

		public DeviceManagerResult RegisterOwnedAccessory(OXPd.Service.Accessories.OwnedAccessoryRecord record)
		{
			return Run(nameof(RegisterOwnedAccessory),
				() => Use(CreateProxy(new AccessoriesProxyFactory()), p => p.RegisterOwnedAccessory(record)));
		}

		private CallbackOperationServiceClient CreateCallbackClient()
		{
			// Looks up the callback operation feature by both resource type and revision. The
			// feature's resourceUri is appended to the scheme, host and port from DeviceUrl.For;
			// without the feature, the default path plus the client's service name is appended
			// instead.
			var feature = DiscoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(CallbackOperationResourceType, CallbackOperationRevision);
			var serviceUri = DeviceUrl.For(_device.Host, ServicePort)
				+ (feature?.resourceUri ?? DefaultServicePath + CallbackOperationServiceClient.SERVICE_NAME);
			return new CallbackOperationServiceClient(serviceUri, _device.Username, _device.Password);
		}

		public DeviceManagerResult IsCallbackAgentRegistered(out bool registered, CallbackAgentConfiguration configuration)
		{
			var found = false;
			var result = Run(nameof(IsCallbackAgentRegistered), () =>
				Use(CreateCallbackClient(), c => found = (c.GetCallbackAgents(new GetCallbackAgentsRequest()).GetCallbackAgentsResult
					?? new CallbackAgentConfiguration[0]).Any(a => a.agentId == configuration.agentId)));
			registered = found;
			return result;
		}

		public DeviceManagerResult RegisterCallbackAgent(CallbackAgentConfiguration configuration)
		{
			return Run(nameof(RegisterCallbackAgent), () => Use(CreateCallbackClient(), c => c.RegisterCallbackAgent(configuration)));
		}

		public DeviceManagerResult UnregisterCallbackAgent(CallbackAgentConfiguration configuration)
		{
			return Run(nameof(UnregisterCallbackAgent), () => Use(CreateCallbackClient(), c => c.UnregisterCallbackAgent(configuration.agentId)));
		}

		/// <summary>
		/// Opens a TLS connection to the site and returns the certificate it presents.
		/// </summary>
		public DeviceManagerResult GetX509CertificateForSite(string url, out X509Certificate2 certificate)
		{
			X509Certificate2 presented = null;
			var result = Run(nameof(GetX509CertificateForSite), () =>
			{
				// A URL without a port uses its scheme's default, for example 443 for https.
				var uri = new Uri(url);
				using (var tcp = new TcpClient(uri.Host, uri.Port))
				using (var ssl = new SslStream(tcp.GetStream(), false, (s, cert, chain, errors) =>
				{
					// The validation callback copies the presented certificate and returns true
					// whatever the chain or name errors. The handshake therefore completes and the
					// certificate can be read even when it would not validate. The connection is
					// closed once the handshake is done, and no data is exchanged.
					presented = cert == null ? null : new X509Certificate2(cert);
					return true;
				}))
				{
					ssl.AuthenticateAsClient(uri.Host);
				}
			});
			certificate = presented;
			return result;
		}

		public DeviceManagerResult IsHttpsCertificateInstalled(X509Certificate2 certificate, out bool installed)
		{
			var found = false;
			var result = Run(nameof(IsHttpsCertificateInstalled), () =>
				Use(CreateProxy(new CertificateManagementProxyFactory()),
					p => found = (p.ExportCertificates() ?? new byte[0][]).Any(c => c.SequenceEqual(certificate.RawData))));
			installed = found;
			return result;
		}

		public DeviceManagerResult InstallCertificate(X509Certificate2 certificate)
		{
			return Run(nameof(InstallCertificate),
				() => Use(CreateProxy(new CertificateManagementProxyFactory()), p => p.ImportCertificate(certificate.RawData)));
		}

		public DeviceManagerResult UninstallCertificate(X509Certificate2 certificate)
		{
			// Removal is by the raw certificate bytes, as installation is.
			return Run(nameof(UninstallCertificate),
				() => Use(CreateProxy(new CertificateManagementProxyFactory()), p => p.RemoveCertificate(certificate.RawData)));
		}
	}
}
