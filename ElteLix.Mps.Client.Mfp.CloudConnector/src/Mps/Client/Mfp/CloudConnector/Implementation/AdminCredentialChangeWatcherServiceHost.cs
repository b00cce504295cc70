namespace Mps.Client.Mfp.CloudConnector.Implementation
{
	using System;
	using Mps.Client.Mfp.CloudConnector.Interfaces;
	using Mps.Client.Mfp.Service.Commons.Interfaces;

	/// <summary>
	/// Implements the interface for sending notifications of changed device admin credentials.
	/// </summary>
	public class AdminCredentialChangeWatcherServiceHost : IAdminCredentialChangeWatcherServiceHost
	{
		private readonly IAdminCredentialChangedEventObserver _adminCredentialChangedEventObserver;
		private readonly Guid _customerId;

		/// <summary>
		/// Initializes a new instance of the <see cref="AdminCredentialChangeWatcherServiceHost"/> class.
		/// </summary>
		/// <param name="clientIdentity">Client identity.</param>
		/// <param name="adminCredentialChangedEventObserver">Observer to notify of admin credential changes.</param>
		public AdminCredentialChangeWatcherServiceHost(IClientIdentity clientIdentity, IAdminCredentialChangedEventObserver adminCredentialChangedEventObserver)
		{
			this._adminCredentialChangedEventObserver = adminCredentialChangedEventObserver;
			this._customerId = clientIdentity.CustomerId;
		}

		/// <summary>
		/// Notifies observer of a change to the device admin credentials.
		/// </summary>
		public void NotifyAdminCredentialChanged()
		{
			this._adminCredentialChangedEventObserver.OnAdminCredentialChangedEvent(this._customerId);
		}
	}
}
