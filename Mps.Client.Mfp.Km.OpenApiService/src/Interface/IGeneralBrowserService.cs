namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	using System;

	/// <summary>
	/// Provides API for the general browser (scan workflow) server.
	/// </summary>
	public interface IGeneralBrowserService : IDisposable
	{
		/// <summary>
		/// Starts the service.
		/// </summary>
		void Start();

		/// <summary>
		/// Stops the service.
		/// </summary>
		void Stop();
	}
}
