namespace Mps.Client.Mfp.CloudConnector.Implementation
{
	using System;
	using Mps.Client.Mfp.CloudConnector.Interfaces;
	using Mps.Client.Mfp.Service.Commons.Interfaces;

	/// <summary>
	/// Implements the interface for sending notifications of changed theme events
	/// </summary>
	internal class ThemeChangeWatcherServiceHost : IThemeChangeWatcherServiceHost
	{
		/// <summary>
		/// Internal class, so it can only be created from this assembly, as the Autofac module does
		/// with an explicit factory.
		/// </summary>
		private readonly IThemeChangedEventObserver _themeChangedEventObserver;
		private readonly Guid _customerId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ThemeChangeWatcherServiceHost"/> class.
		/// </summary>
		/// <param name="clientIdentity">Client identity.</param>
		/// <param name="themeChangedEventObserver">Observer to notify of theme changes.</param>
		public ThemeChangeWatcherServiceHost(IClientIdentity clientIdentity, IThemeChangedEventObserver themeChangedEventObserver)
		{
			this._themeChangedEventObserver = themeChangedEventObserver;
			this._customerId = clientIdentity.CustomerId;
		}

		/// <summary>
		/// Notifies observer of a theme change.
		/// </summary>
		public void NotifyThemeChanged()
		{
			// Observer exceptions are not caught and propagate to the caller.
			this._themeChangedEventObserver.OnThemeChangedEvent(this._customerId);
		}
	}
}
