namespace Mps.Client.Mfp.CloudConnector.Implementation
{
	using System;
	using Mps.Client.Mfp.CloudConnector.Interfaces;
	using Mps.Client.Mfp.Service.Commons.Interfaces;

	/// <summary>
	/// Implements the interface for sending notifications of changed SecurePrinter settings.
	/// </summary>
	public class SecurePrinterChangeWatcherServiceHost : ISecurePrinterChangeWatcherServiceHost
	{
		/// <summary>
		/// The observer is told only that secure printer settings changed for this customer; what
		/// changed must be fetched by the observer.
		/// </summary>
		private readonly Guid _customerId;
		private readonly ISecurePrinterChangedEventObserver _securePrinterChangedEventObserver;

		/// <summary>
		/// Initializes a new instance of the <see cref="SecurePrinterChangeWatcherServiceHost"/> class.
		/// </summary>
		/// <param name="clientIdentity">Client identity.</param>
		/// <param name="securePrinterChangedEventObserver">Observer to notify of secure printer settings changes.</param>
		public SecurePrinterChangeWatcherServiceHost(IClientIdentity clientIdentity, ISecurePrinterChangedEventObserver securePrinterChangedEventObserver)
		{
			// Customer id is captured once at construction and reused for every notification by
			// this singleton.
			this._customerId = clientIdentity.CustomerId;
			this._securePrinterChangedEventObserver = securePrinterChangedEventObserver;
		}

		/// <summary>
		/// Notifies observer of secure printer settings change.
		/// </summary>
		public void NotifySecurePrinterChanged()
		{
			this._securePrinterChangedEventObserver.OnSecurePrinterChangedEvent(this._customerId);
		}
	}
}
