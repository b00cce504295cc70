/*
 * Registering and unregistering go through Run, which builds a fresh handler per call, returns
 * false on any failure and leaves the reason in LastError and Exception. The one exception is
 * UnregisterAccessoriesService, which contacts no device. The Is... checks go through Query, which
 * returns the device's DeviceManagerResult instead. Register methods that have a flag set it to
 * Run's outcome, and Unregister methods clear it only on success, so the flags record this
 * instance's own calls. Certificates fetched from a site are cached by thumbprint and looked up
 * there before the certificate stores. LastError and Exception are never reset on success, so they
 * may describe an earlier call.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using ElteLix.Mfp.Utils.Oxpd.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using HpConstants = ElteLix.Mps.Client.Mfp.Hp.Commons.Constants;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	/// <summary>
	/// Registers and unregisters the add-on's OXPd agents on one device. Each operation opens its own
	/// ServiceRegistrantHandler (device connection, UI class, server context id) and fills the
	/// default records with the host's addresses, moved to the custom ports HpSettings names.
	/// </summary>
	public class OxpdServiceRegistrant : IOxpdServiceRegistrant
	{
		private readonly IHpDeviceSetupDetails _details;
		private readonly ILogProvider _logger;
		private readonly IAuthServiceEnvironment _authServiceEnvironment;
		private readonly IStatisticsEnvironment _statisticsEnvironment;
		private readonly IAccessoriesEnvironment _accessoriesEnvironment;
		private readonly IWebServiceEnvironment _webServiceEnvironment;
		private readonly IOxpdRecordProvider _recordProvider;
		/// <summary>
		/// Thumbprint-keyed, ignoring case, so a lower-case thumbprint still matches; filled by
		/// GetX509Certificate2ForSite and read first by FindCertificate for the life of this
		/// instance.
		/// </summary>
		private readonly Dictionary<string, X509Certificate2> _siteCertificates = new Dictionary<string, X509Certificate2>(StringComparer.OrdinalIgnoreCase);

		public bool PrintReleaseRegistered { get; set; }
		public bool StatisticsServiceRegistered { get; set; }
		public bool QuotaServiceRegistered { get; set; }
		public bool AccessoriesServiceRegistered { get; set; }
		public bool AuthenticationServiceRegistered { get; set; }
		public bool AuthorizationServiceRegistered { get; set; }
		public string DeviceModel { get; set; }
		public string DeviceFirmware { get; set; }
		public string LastError { get; set; }
		public Exception Exception { get; set; }

		public OxpdServiceRegistrant(IHpDeviceSetupDetails details, ILogProvider logger, IAuthServiceEnvironment authServiceEnvironment,
			IStatisticsEnvironment statisticsEnvironment, IAccessoriesEnvironment accessoriesEnvironment, IWebServiceEnvironment webServiceEnvironment)
		{
			_details = details;
			_logger = logger;
			_authServiceEnvironment = authServiceEnvironment;
			_statisticsEnvironment = statisticsEnvironment;
			_accessoriesEnvironment = accessoriesEnvironment;
			_webServiceEnvironment = webServiceEnvironment;
			// The registrant makes its own OxpdRecordProvider, so the default records and their
			// fixed ids come from that class alone.
			_recordProvider = new OxpdRecordProvider(logger);
		}

		private static string WithPort(string address, bool useCustomPort, int port)
		{
			if (!useCustomPort || string.IsNullOrEmpty(address))
				return address;
			return new UriBuilder(address) { Port = port }.Uri.ToString();
		}

		/// <summary>
		/// Runs one device step: false when the device cannot be reached or the step fails, with
		/// LastError and Exception telling why.
		/// </summary>
		private bool Run(string methodName, bool isSecuring, Func<ServiceRegistrantHandler, DeviceManagerResult> step)
		{
			// Built outside the try, so an exception from the handler's constructor reaches the
			// caller; each call gets a new handler and so a new device connection.
			var handler = new ServiceRegistrantHandler(_details, _logger, methodName, isSecuring);
			try
			{
				// An initialization failure is not logged here; only its error and exception are
				// copied.
				if (!handler.InitializeService())
				{
					LastError = handler.LastError;
					Exception = handler.Exception;
					return false;
				}

				var result = step(handler);
				if (result.Success)
					return true;

				LastError = result.Error;
				Exception = result.Exception;
				_logger.Deployment.LogError(Vendor.HP, result.Exception, $"[OxpdServiceRegistrant.{methodName}] {_details.DeviceAddress}: {result.Error}");
				return false;
			}
			catch (Exception e)
			{
				// Exceptions thrown by InitializeService or by the step land here and are logged
				// like a failed step.
				LastError = e.Message;
				Exception = e;
				_logger.Deployment.LogError(Vendor.HP, e, $"[OxpdServiceRegistrant.{methodName}] {_details.DeviceAddress}");
				return false;
			}
		}

		/// <summary>
		/// Unlike Run, this always passes true as the handler's securing argument, catches nothing
		/// and logs nothing; an initialization failure becomes a synthetic failed result carrying
		/// the handler's error.
		/// </summary>
		private DeviceManagerResult Query(string methodName, Func<DeviceManager, DeviceManagerResult> query)
		{
			var handler = new ServiceRegistrantHandler(_details, _logger, methodName, true);
			if (handler.InitializeService())
				return query(handler.DeviceManager);
			LastError = handler.LastError;
			Exception = handler.Exception;
			return new DeviceManagerResult { Success = false, Error = handler.LastError, Exception = handler.Exception };
		}

		public X509Certificate2 GetX509Certificate2ForSite(string url)
		{
			// Talks to the device directly, without a ServiceRegistrantHandler, signing in with
			// the fixed user name admin and the setup's DevicePassword; DeviceUsername is not
			// used.
			var device = new Device { Address = _details.DeviceAddress, Username = "admin", Password = _details.DevicePassword };
			var result = new DeviceManager(device).GetX509CertificateForSite(url, out var certificate);
			// A successful call with no certificate also returns null, with LastError set to the
			// result's Error, which may be empty.
			if (!result.Success || certificate == null)
			{
				LastError = result.Error;
				Exception = result.Exception;
				return null;
			}
			// Cached so a later FindCertificate with this thumbprint needs no store search.
			_siteCertificates[certificate.Thumbprint] = certificate;
			return certificate;
		}

		private X509Certificate2 FindCertificate(string thumbprint)
		{
			if (_siteCertificates.TryGetValue(thumbprint, out var known))
				return known;

			// Searched after the cache: the personal store of the local machine, then that of the
			// current user; the first match wins, and expired certificates are included since
			// validOnly is false.
			foreach (var location in new[] { StoreLocation.LocalMachine, StoreLocation.CurrentUser })
			{
				using (var store = new X509Store(StoreName.My, location))
				{
					store.Open(OpenFlags.ReadOnly);
					var found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
					if (found.Count > 0)
						return found[0];
				}
			}
			return null;
		}

		private List<X509Certificate2> Certificates(string[] thumbprints)
		{
			var certificates = new List<X509Certificate2>();
			// With no thumbprints, the single certificate is the one the device fetches for the
			// web service's base URL; if that fails the list is empty.
			if (thumbprints == null)
			{
				var site = GetX509Certificate2ForSite(_webServiceEnvironment.BaseUrl);
				if (site != null)
					certificates.Add(site);
				return certificates;
			}

			// An empty array gives an empty list; an unknown thumbprint is logged and skipped
			// without counting as a failure, so the install and uninstall methods can still return
			// true.
			foreach (var thumbprint in thumbprints)
			{
				var certificate = FindCertificate(thumbprint);
				if (certificate != null)
					certificates.Add(certificate);
				else
					_logger.Deployment.LogError(Vendor.HP, $"[OxpdServiceRegistrant.Certificates] certificate {thumbprint} not found.");
			}
			return certificates;
		}

		public bool InstallCertificates(string[] thumbprints = null)
		{
			var success = true;
			foreach (var certificate in Certificates(thumbprints))
			{
				// Each certificate gets its own Run; &= keeps the loop going after a failure while
				// the overall result stays false.
				success &= Run(nameof(InstallCertificates), true, h =>
				{
					// An installed copy is uninstalled first and that result is not checked; a
					// failed check also falls through to the install, whose result decides the
					// step.
					var result = h.DeviceManager.IsHttpsCertificateInstalled(certificate, out var installed);
					if (result.Success && installed)
						h.DeviceManager.UninstallCertificate(certificate);
					return h.DeviceManager.InstallCertificate(certificate);
				});
			}
			return success;
		}

		public bool UninstallCertificates(string[] thumbprints = null)
		{
			var success = true;
			foreach (var certificate in Certificates(thumbprints))
			{
				success &= Run(nameof(UninstallCertificates), false, h =>
				{
					var result = h.DeviceManager.IsHttpsCertificateInstalled(certificate, out var installed);
					// A failed check is returned as the failure; a certificate that is not
					// installed returns the check's successful result, so Run counts it as done.
					return !result.Success || !installed ? result : h.DeviceManager.UninstallCertificate(certificate);
				});
			}
			return success;
		}

		public DeviceManagerResult IsPrintReleaseRegistered(out bool isRegistered)
		{
			// A local stands in because C# lambdas cannot capture an out parameter; it stays false
			// when Query fails before the device is asked.
			var registered = false;
			var result = Query(nameof(IsPrintReleaseRegistered),
				m => m.IsApplicationInstalled(_recordProvider.GetDefaultTopLevelButtonRecord(), out registered));
			isRegistered = registered;
			return result;
		}

		public bool RegisterTopLevelButton()
		{
			// The flag takes Run's outcome, so a failed attempt sets it false even if an earlier
			// call had succeeded.
			return PrintReleaseRegistered = Run(nameof(RegisterTopLevelButton), true, h =>
			{
				var record = _recordProvider.GetDefaultTopLevelButtonRecord();
				// Names from the setup override the default title and description only when
				// non-empty; the two arrays are separate, so each is changed alone.
				if (!string.IsNullOrEmpty(_details.HomeScreenButtonName))
					record.title[0].value = _details.HomeScreenButtonName;
				if (!string.IsNullOrEmpty(_details.HomeScreenButtonDescription))
					record.description[0].value = _details.HomeScreenButtonDescription;
				// The button opens the auth session address, moved to the print release port when
				// that override is on.
				record.browserTarget.webApplication.uri = WithPort(_authServiceEnvironment.AuthSessionAddress,
					h.HpSettings.UsePrintReleaseCustomPort, h.HpSettings.PrintReleaseCustomPort);
				return h.DeviceManager.RegisterApplication(record);
			});
		}

		public bool UnregisterTopLevelButton()
		{
			var success = Run(nameof(UnregisterTopLevelButton), false,
				h => h.DeviceManager.UnregisterApplication(_recordProvider.GetDefaultTopLevelButtonRecord()));
			if (success)
				PrintReleaseRegistered = false;
			return success;
		}

		public DeviceManagerResult IsStatisticsRegistered(out bool isRegistered)
		{
			var registered = false;
			var result = Query(nameof(IsStatisticsRegistered),
				m => m.IsStatisticsRegistered(_recordProvider.GetDefaultStatisticsRecord(), out registered));
			isRegistered = registered;
			return result;
		}

		public bool RegisterStatistics()
		{
			return StatisticsServiceRegistered = Run(nameof(RegisterStatistics), true, h =>
			{
				var record = _recordProvider.GetDefaultStatisticsRecord();
				// The server context id comes from the handler opened for this call.
				record.serverContextId = h.ServerContextId;
				record.statisticsAgent.uri = WithPort(_statisticsEnvironment.StatisticsServiceAddress,
					h.HpSettings.UseStatisticsCustomPort, h.HpSettings.StatisticsCustomPort);
				return h.DeviceManager.RegisterStatistics(record);
			});
		}

		public bool UnregisterStatistics()
		{
			var success = Run(nameof(UnregisterStatistics), false,
				h => h.DeviceManager.UnregisterStatistics(_recordProvider.GetDefaultStatisticsRecord()));
			if (success)
				StatisticsServiceRegistered = false;
			return success;
		}

		public bool RegisterQuota()
		{
			// Sends the provider's empty default configuration unchanged, with no address or port
			// override.
			return QuotaServiceRegistered = Run(nameof(RegisterQuota), true,
				h => h.DeviceManager.RegisterQuota(_recordProvider.GetDefaultQuotaProxyConfiguration()));
		}

		public bool UnregisterQuota()
		{
			var success = Run(nameof(UnregisterQuota), false, h => h.DeviceManager.UnregisterQuota());
			if (success)
				QuotaServiceRegistered = false;
			return success;
		}

		public DeviceManagerResult IsAuthenticationRegistered(out bool isRegistered)
		{
			var registered = false;
			var result = Query(nameof(IsAuthenticationRegistered),
				m => m.IsAuthenticationAgentRegistered(_recordProvider.GetDefaultAuthenticationAgentRecord(), out registered));
			isRegistered = registered;
			return result;
		}

		public bool RegisterAuthentication()
		{
			return AuthenticationServiceRegistered = Run(nameof(RegisterAuthentication), true, h =>
			{
				var record = _recordProvider.GetDefaultAuthenticationAgentRecord();
				record.serverContextId = h.ServerContextId;
				record.authenticationAgent.uri = WithPort(_authServiceEnvironment.AuthenticationServiceAddress,
					h.HpSettings.UseAuthenticationCustomPort, h.HpSettings.AuthenticationCustomPort);
				return h.DeviceManager.RegisterAuthenticationAgent(record);
			});
		}

		public bool UnregisterAuthentication()
		{
			var success = Run(nameof(UnregisterAuthentication), false,
				h => h.DeviceManager.UnregisterAuthenticationAgent(_recordProvider.GetDefaultAuthenticationAgentRecord()));
			if (success)
				AuthenticationServiceRegistered = false;
			return success;
		}

		public DeviceManagerResult IsAuthorizationRegistered(out bool isRegistered)
		{
			var registered = false;
			var result = Query(nameof(IsAuthorizationRegistered),
				m => m.IsAuthorizationAgentRegistered(_recordProvider.GetDefaultAuthorizationProxyConfiguration(), out registered));
			isRegistered = registered;
			return result;
		}

		public bool RegisterAuthorization()
		{
			return AuthorizationServiceRegistered = Run(nameof(RegisterAuthorization), true, h =>
			{
				// Unlike statistics and authentication, no server context id is set on this
				// configuration.
				var configuration = _recordProvider.GetDefaultAuthorizationProxyConfiguration();
				configuration.authorizationAgent.uri = WithPort(_authServiceEnvironment.AuthorizationServiceAddress,
					h.HpSettings.UseAuthorizationCustomPort, h.HpSettings.AuthorizationCustomPort);
				return h.DeviceManager.RegisterAuthorizationAgent(configuration);
			});
		}

		/// <summary>
		/// Clears the authorization proxy only while it is this add-on's configuration.
		/// </summary>
		public bool UnregisterAuthorization()
		{
			var success = Run(nameof(UnregisterAuthorization), false, h =>
			{
				// A failed check makes Run return false; an absent registration counts as success
				// and still clears the flag.
				var result = h.DeviceManager.IsAuthorizationAgentRegistered(_recordProvider.GetDefaultAuthorizationProxyConfiguration(), out var registered);
				return !result.Success || !registered ? result : h.DeviceManager.UnregisterAuthorizationAgent();
			});
			if (success)
				AuthorizationServiceRegistered = false;
			return success;
		}

		public DeviceManagerResult IsAccessoriesServiceRegistered(out bool isRegistered)
		{
			var registered = false;
			// Takes no record: HasOwnedAccessories answers for the device as a whole.
			var result = Query(nameof(IsAccessoriesServiceRegistered), m => m.HasOwnedAccessories(out registered));
			isRegistered = registered;
			return result;
		}

		public bool RegisterAccessoriesService()
		{
			// Sends the empty default owned-accessory record as it is.
			return AccessoriesServiceRegistered = Run(nameof(RegisterAccessoriesService), true,
				h => h.DeviceManager.RegisterOwnedAccessory(_recordProvider.GetDefaultOwnedAccessoryRecord()));
		}

		/// <summary>
		/// The device's accessories service has no operation that removes an owned-accessory
		/// registration, so there is nothing to send.
		/// </summary>
		public bool UnregisterAccessoriesService()
		{
			_logger.Deployment.Log(Vendor.HP, $"[OxpdServiceRegistrant.UnregisterAccessoriesService] {_details.DeviceAddress}: the accessories service has no unregister operation.");
			// Returns true and clears the flag without opening any device connection.
			AccessoriesServiceRegistered = false;
			return true;
		}

		public bool RegisterCallbackAgent()
		{
			// No registered flag is kept for the callback agent; the caller gets only Run's
			// outcome.
			return Run(nameof(RegisterCallbackAgent), true, h =>
			{
				var configuration = _recordProvider.GetDefaultCallbackAgentConfiguration();
				// The HP web app serves the callbacks, under its own address.
				var webAddress = _authServiceEnvironment.AuthenticationWebAddress.TrimEnd('/');
				configuration.agentContext = h.ServerContextId;
				configuration.requestTarget.uri = webAddress + HpConstants.AuthenticationCallbackRequesUri;
				configuration.responseTarget.uri = webAddress + HpConstants.AuthenticationCallbackResponseUri;
				// Request and response targets sign with the same client secret; the client id was
				// already set by the record provider.
				configuration.requestTarget.authorization.clientSecret = _authServiceEnvironment.AuthenticationCallbackClientSecret;
				configuration.responseTarget.authorization.clientSecret = _authServiceEnvironment.AuthenticationCallbackClientSecret;
				return h.DeviceManager.RegisterCallbackAgent(configuration);
			});
		}

		public bool UnregisterCallbackAgent()
		{
			return Run(nameof(UnregisterCallbackAgent), false, h =>
			{
				var configuration = _recordProvider.GetDefaultCallbackAgentConfiguration();
				// Checked first so only a registered agent is unregistered; an absent one counts
				// as success.
				var result = h.DeviceManager.IsCallbackAgentRegistered(out var registered, configuration);
				return !result.Success || !registered ? result : h.DeviceManager.UnregisterCallbackAgent(configuration);
			});
		}
	}
}
