namespace Mps.Client.Mfp.CloudConnector.Implementation
{
	using System;
	using Mps.Client.Mfp.CloudConnector.Interfaces;
	using Mps.Client.Mfp.Service.Commons.Interfaces;
	using Evritro.IdentityModel.Events;
	using ElteLix.Mps.Client.Mfp.Constants;
	using ElteLix.Mps.Client.Mfp.Interfaces;

	/// <summary>
	/// Implements the interface for sending notifications of device code authorization events.
	/// </summary>
	public class DeviceCodeAuthorizationWatcherServiceHost : IDeviceCodeAuthorizationWatcherServiceHost
	{
		/// <summary>
		/// Bridges cloud notifications to the local observer, stamping each event with this
		/// client's customer id.
		/// </summary>
		private readonly IDeviceCodeAuthorizationEventObserver _deviceCodeAuthorizationEventObserver;
		private readonly Guid _customerId;
		private readonly ILogProvider _logger;

		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceCodeAuthorizationWatcherServiceHost"/> class.
		/// </summary>
		/// <param name="clientIdentity">Client identity.</param>
		/// <param name="deviceCodeAuthorizationEventObserver">Observer to notify of device code authorization events.</param>
		/// <param name="logger">Log writer.</param>
		public DeviceCodeAuthorizationWatcherServiceHost(IClientIdentity clientIdentity, IDeviceCodeAuthorizationEventObserver deviceCodeAuthorizationEventObserver, ILogProvider logger)
		{
			this._customerId = clientIdentity.CustomerId;
			this._deviceCodeAuthorizationEventObserver = deviceCodeAuthorizationEventObserver;
			this._logger = logger;
		}

		/// <summary>
		/// Notifies observer of a device code authorization event that occurred.
		/// </summary>
		/// <param name="assetId">Asset ID.</param>
		/// <param name="userCode">User code.</param>
		/// <param name="result">Authorization result (Approved or Declined).</param>
		public void NotifyDeviceCodeAuthorization(string assetId, string userCode, DeviceCodeAuthorizationResult result)
		{
			var methodName = $"[{nameof(DeviceCodeAuthorizationWatcherServiceHost)}.{nameof(this.NotifyDeviceCodeAuthorization)}]";
			try
			{
				// Null ids become empty strings so the event is always built; downstream
				// Guid.Parse then fails on them, not here.
				DeviceCodeAuthorizationEvent deviceCodeAuthEvent = new DeviceCodeAuthorizationEvent()
				{
					CustomerId = this._customerId.ToString(),
					AssetId = assetId ?? string.Empty,
					UserCode = userCode ?? string.Empty,
					Result = result
				};

				// Exceptions thrown by the observer are logged and swallowed, so the caller never
				// sees a notification failure.
				this._deviceCodeAuthorizationEventObserver.OnDeviceCodeAuthorizationEvent(deviceCodeAuthEvent);
			}
			catch (Exception exception)
			{
				this._logger.Runtime.LogError(
					Vendor.Evritro,
					exception,
					methodName + " Exception caught while notifying device code authorization event");
			}
		}
	}
}
