namespace Mps.Client.Mfp.CloudConnector.Implementation
{
	using System;
	using Mps.Client.Mfp.CloudConnector.Interfaces;
	using Mps.Client.Mfp.Service.Commons.Interfaces;

	/// <summary>
	/// Implements the interface for sending notifications of Secure Release settings changes.
	/// </summary>
	public class SecureSettingsChangeWatcherServiceHost : ISecureSettingsChangeWatcherServiceHost
	{
		/// <summary>
		/// Relays Secure Release settings changes; the observer gets only the customer id, never
		/// the new settings.
		/// </summary>
		private readonly ISecureReleaseSettingsChangedEventObserver _secureReleaseSettingsChangedEventObserver;
		private readonly Guid _customerId;

		/// <summary>
		/// Initializes a new instance of the <see cref="SecureSettingsChangeWatcherServiceHost"/> class.
		/// </summary>
		/// <param name="clientIdentity">Client identity.</param>
		/// <param name="secureReleaseSettingsChangedEventObserver">Observer to Secure Release settings changed.</param>
		public SecureSettingsChangeWatcherServiceHost(
			IClientIdentity clientIdentity,
			ISecureReleaseSettingsChangedEventObserver secureReleaseSettingsChangedEventObserver)
		{
			this._secureReleaseSettingsChangedEventObserver = secureReleaseSettingsChangedEventObserver;
			// Customer id is taken once here; this host is registered as a single instance, so it
			// stays fixed for the process.
			this._customerId = clientIdentity.CustomerId;
		}

		/// <summary>
		/// Notifies observer of changes to the Secure Print settings.
		/// </summary>
		public void NotifySettingsChanged()
		{
			// No try/catch here, so an exception from the observer propagates to whoever invoked
			// the notification.
			this._secureReleaseSettingsChangedEventObserver.OnSettingsChangedEvent(this._customerId);
		}
	}
}
