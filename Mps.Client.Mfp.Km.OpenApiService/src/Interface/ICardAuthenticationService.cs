namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

	/// <summary>
	/// Represents the authentication service that gets used by card authentication application!
	/// </summary>
	public interface ICardAuthenticationService
	{
		/// <summary>
		/// Unlocks the device
		/// </summary>
		/// <param name="sender">Object that raised the event.</param>
		/// <param name="e">Event arguments.</param>
		void OnUserAuthenticate(object sender, UserAuthenticateWithBrowserEventArgs e);
	}
}
