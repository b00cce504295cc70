using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	using System;

	/// <summary>
	/// Represents the start/stop service object for a service object of KM ASI
	/// </summary>
	/// <seealso cref="IDisposable" />
	public interface IAuthenticationBrowserService : IDisposable
	{
		/// <summary>
		/// Gets the authentication browser server.
		/// </summary>
		AuthBrowserServer AuthenticationBrowserServer { get;  }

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
