namespace Mps.Client.Mfp.CloudConnector.Implementation
{
	using System;
	using Mps.Client.Mfp.CloudConnector.Interfaces;
	using Mps.Client.Mfp.Service.Commons.Interfaces;

	/// <summary>
	/// Implements the interface for sending notifications of changed Device Profile events.
	/// </summary>
	public class DeviceProfileChangeWatcherServiceHost : IDeviceProfileChangeWatcherServiceHost
	{
		/// <summary>
		/// Carries no payload from the cloud; the observer receives only the customer id captured
		/// at construction.
		/// </summary>
		private readonly IDeviceProfileChangedEventObserver _deviceProfileChangedEventObserver;
		private readonly Guid _customerId;

		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceProfileChangeWatcherServiceHost"/> class.
		/// </summary>
		/// <param name="clientIdentity">Client identity.</param>
		/// <param name="deviceProfileChangedEventObserver">Observer to notify of Device Profile changes.</param>
		public DeviceProfileChangeWatcherServiceHost(IClientIdentity clientIdentity, IDeviceProfileChangedEventObserver deviceProfileChangedEventObserver)
		{
			this._deviceProfileChangedEventObserver = deviceProfileChangedEventObserver;
			// Customer id is read once here, so a later change to the client identity is not
			// picked up by this singleton.
			this._customerId = clientIdentity.CustomerId;
		}

		/// <summary>
		/// Notifies observer of a change to the current device profile.
		/// </summary>
		public void NotifyDeviceProfileChanged()
		{
			this._deviceProfileChangedEventObserver.OnDeviceProfileChangedEvent(this._customerId);
		}
	}
}
