namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	using System;

	/// <summary>
	/// Provides API for Pull print server
	/// </summary>
	public interface IPullPrintService : IDisposable
	{
		/// <summary>
		/// Starts the PullPrintService pipelines (not the service itself).
		/// </summary>
		void Start();

		/// <summary>
		/// Stops the PullPrintService pipelines (not the service itself).
		/// </summary>
		void Stop();
	}
}
