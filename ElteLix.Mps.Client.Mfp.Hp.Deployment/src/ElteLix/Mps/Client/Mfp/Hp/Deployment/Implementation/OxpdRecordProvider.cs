/*
 * Every Get method builds a new record on each call, so callers such as OxpdServiceRegistrant can
 * fill in addresses and override titles without touching later records. The statistics,
 * authentication and authorization records share one name and the same timeout and retry values
 * from Agent(). The quota and owned-accessory records are empty objects. OxpdServiceRegistrant
 * passes these same defaults to its registration checks and to its unregister calls.
 */
using HpConstants = ElteLix.Mps.Client.Mfp.Hp.Commons.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using OXPd.Common;
using OXPd.Service.Accessories;
using OXPd.Service.Authentication;
using OXPd.Service.Statistics;
using OXPd.Service.UIConfiguration;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	/// <summary>
	/// The OXPd records the add-on registers, identified by the fixed agent ids. Addresses and server
	/// context ids depend on the device and the host, so the registrant fills them in.
	/// </summary>
	public class OxpdRecordProvider : IOxpdRecordProvider
	{
		private const string Name = "Secure Print";
		private readonly ILogProvider _logger;

		public OxpdRecordProvider(ILogProvider logger)
		{
			_logger = logger;
		}

		/// <summary>
		/// One English entry; OxpdServiceRegistrant overwrites element 0 to rename the home screen
		/// button, and title and description get separate arrays, so either can change without the
		/// other.
		/// </summary>
		private static LocalizedString[] Localized(string value)
		{
			return new[] { new LocalizedString { code = "en", value = value } };
		}

		/// <summary>
		/// Shared by the statistics, authentication and authorization agents: SOAP 1.2 binding with
		/// identical timeout and retry settings for each.
		/// </summary>
		private static WebResourceWithTimeoutAndRetry Agent()
		{
			return new WebResourceWithTimeoutAndRetry { binding = Binding.Soap12, connectionTimeout = 30, responseTimeout = 60, maxConsecutiveRetries = 3, retryInterval = 10 };
		}

		public TopLevelButtonRecord GetDefaultTopLevelButtonRecord()
		{
			return new TopLevelButtonRecord
			{
				id = HpConstants.GuidHpMpsPrintRelease,
				title = Localized(Name),
				description = Localized(Name),
				browserTarget = new BrowserTarget { webApplication = new WebResource { binding = Binding.Plain } }
			};
		}

		public StatisticsAgentRecord GetDefaultStatisticsRecord()
		{
			return new StatisticsAgentRecord
			{
				id = HpConstants.GuidHpMpsStatisticsAgent,
				name = Name,
				localizedName = Localized(Name),
				statisticsAgent = Agent()
			};
		}

		public OXPd.Service.Quota.ProxyConfiguration GetDefaultQuotaProxyConfiguration()
		{
			return new OXPd.Service.Quota.ProxyConfiguration();
		}

		public OwnedAccessoryRecord GetDefaultOwnedAccessoryRecord()
		{
			return new OwnedAccessoryRecord();
		}

		public AuthenticationAgentRecord GetDefaultAuthenticationAgentRecord()
		{
			return new AuthenticationAgentRecord
			{
				id = HpConstants.GuidHpMpsAuthenticationAgent,
				name = Name,
				localizedName = Localized(Name),
				authenticationAgent = Agent(),
				enableSignoutNotification = true
			};
		}

		public OXPd.Service.Authorization.ProxyConfiguration GetDefaultAuthorizationProxyConfiguration()
		{
			return new OXPd.Service.Authorization.ProxyConfiguration
			{
				id = HpConstants.GuidHpMpsAuthorizationAgent,
				name = Name,
				localizedName = Localized(Name),
				authorizationAgent = Agent()
			};
		}

		/// <summary>
		/// Subscribes to one trigger, unfiltered; agentContext and the target addresses are left
		/// for the registrant, and Target() gives request and response separate objects, so each
		/// gets its own uri.
		/// </summary>
		public CallbackAgentConfiguration GetDefaultCallbackAgentConfiguration()
		{
			return new CallbackAgentConfiguration
			{
				agentId = HpConstants.GuidHpMpsCallbackOperationAgent,
				triggers = new[]
				{
					new CallbackTrigger { triggerName = HpConstants.HidReportEventCallbackTrigger, triggerFilterType = CallbackTriggerFilterType.Unfiltered }
				},
				requestTarget = Target(),
				responseTarget = Target()
			};
		}

		/// <summary>
		/// The device signs what it sends to a target with the agent's id and the secret the registrant fills in.
		/// </summary>
		private static CallbackTarget Target()
		{
			return new CallbackTarget
			{
				authorization = new CallbackTargetAuthorization { authorizationType = CallbackTargetAuthorizationType.OXPdHMAC, clientId = HpConstants.GuidHpMpsCallbackOperationAgent }
			};
		}
	}
}
