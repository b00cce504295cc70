namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	/// <summary>
	/// Sets up the device SDK and starts and stops the device-facing services together.
	/// </summary>
	public interface IOpenApiServiceManager
	{
		/// <summary>
		/// Starts the services.
		/// </summary>
		void Start();

		/// <summary>
		/// Stops the services.
		/// </summary>
		void Stop();
	}
}
