using ElteLix.Mps.Client.Mfp.Interfaces;
using OXPd.Service.Accessories;
using OXPd.Service.Authentication;
using OXPd.Service.Authorization;
using OXPd.Service.Quota;
using OXPd.Service.Statistics;
using OXPd.Service.UIConfiguration;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	/// <summary>
	/// Provides a convenient way to get HP services Oxpd Records
	/// </summary>
	public interface IOxpdRecordProvider
	{
		/// <summary>
		/// This method provides the default settings for the Evritro AFU TopLevelButton
		/// </summary>
		/// <returns>TopLevelButtonRecord</returns>
		TopLevelButtonRecord GetDefaultTopLevelButtonRecord();

		/// <summary>
		/// This method provides the default setting for the Statistics OXPd Agent
		/// </summary>
		/// <returns>StatisticsAgentRecord</returns>
		StatisticsAgentRecord GetDefaultStatisticsRecord();

		/// <summary>
		/// This method provides the default settings for the Quota Proxy Configuration
		/// </summary>
		/// <returns>ProxyConfiguration</returns>
		OXPd.Service.Quota.ProxyConfiguration GetDefaultQuotaProxyConfiguration();

		/// <summary>
		/// This method provides the default settings for the Accessories OwnedAccessoryRecord
		/// </summary>
		/// <returns>OwnedAccessoryRecord</returns>
		OwnedAccessoryRecord GetDefaultOwnedAccessoryRecord();

		/// <summary>
		/// This method provides the default settings for the Authentication Agent
		/// </summary>
		/// <returns>AuthenticationAgentRecord</returns>
		AuthenticationAgentRecord GetDefaultAuthenticationAgentRecord();

		/// <summary>
		/// This method provides the default settings for the Authorization Proxy Configuration
		/// </summary>
		/// <returns>ProxyConfiguration</returns>
		OXPd.Service.Authorization.ProxyConfiguration GetDefaultAuthorizationProxyConfiguration();

		/// <summary>
		/// Provides the default settings for the Callback Agent, in the same way as the other
		/// default records.
		/// </summary>
		CallbackAgentConfiguration GetDefaultCallbackAgentConfiguration();

	}
}
