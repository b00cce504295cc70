using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
using ElteLix.Mps.Client.Mfp.Types;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using Evritro.Rest;
using System;
using System.Threading.Tasks;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	/// <summary>
	/// Provides API to manage the KM device where Security Application is installed or managed device.
	/// </summary>
	/// <remarks>Management of the device include calls to release API server on device to Lock/Unlock the device.</remarks>
	public interface IKmDeviceManager
	{
		/// <summary>
		/// Caches the application list.
		/// </summary>
		/// <param name="device">The KM device.</param>
		void UpdateCachedApplicationList(IKmDevice device);

		/// <summary>
		/// Setups the unlock parameters for the device.
		/// </summary>
		/// <param name="device">The KM device.</param>
		/// <param name="credentials">Authenticated SPP user credentials.</param>
		/// <returns>The authentication request that holds the unlock parameters.</returns>
		AuthenticateUserWithBrowserRequest SetupUnlock(IKmDevice device, AccessToken accessToken, SppCredentials credentials, Guid assetId);

		/// <summary>
		/// Unlocks the device given the authentication request.
		/// </summary>
		/// <param name="device">The IKmDevice instance representing the device to unlock.</param>
		/// <param name="authUserWithBrowserRequest">The authentication request for the user to unlock the device for.</param>
		/// <returns>True if the device is unlocked successfully, false otherwise.</returns>
		Task<bool> Unlock(IKmDevice device, AuthenticateUserWithBrowserRequest authUserWithBrowserRequest, AccessToken accessToken, Guid assetId);

		/// <summary>
		/// Unlocks the device given the authentication request.
		/// </summary>
		/// <param name="device">The IKmDevice instance representing the device to unlock.</param>
		/// <param name="accessToken">The access token for the users.</param>
		/// <param name="credentials">The credentials used to unlock.</param>
		/// <param name="session">The session of the user.</param>
		/// <returns>True if the device is unlocked successfully, false otherwise.</returns>
		Task<bool> Unlock(IKmDevice device, AccessToken accessToken, SppCredentials credentials, ISession session);

		/// <summary>
		/// Navigates to menu.
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="engineSessionId">The engine session identifier.</param>
		/// <param name="assetId">The asset identifier.</param>
		/// <returns>
		///   <c>true</c> if navigation to the menu was successful otherwise, <c>false</c>.
		/// </returns>
		bool NavigateToMenu(IKmDevice device, String engineSessionId, Guid assetId);

		/// <summary>
		/// Locks API server on the device to not allow users to unlock the device.
		/// </summary>
		/// <param name="device">The KM device instance.</param>
		/// <param name="assetId">The device asset ID.</param>
		/// <param name="clearUserDataOnLockFailure">Call Clear User Data (Evritro Clear User Data + KM device CommonLibrary.Logout) if lockout fails, other wise leave user's data cached</param>
		/// <returns><c>true</c> if lock unit was successfull; <c>false</c> otherwise.</returns>
		Task<bool> Lock(IKmDevice device, Guid assetId, bool clearUserDataOnLockFailure = true);

		/// <summary>
		/// Gets the scan capabilities requirements from device. This could have overrides from the registry.
		/// </summary>
		/// <param name="device">The device</param>
		/// <returns>Scan Capabilities</returns>
		ScanFunctionInfo GetScanCapabilitiesFromDevice(IKmDevice device);

#if SEQUENCE_SCAN
		/// <summary>
		/// Starts the scanning.
		/// </summary>
		/// <param name="session">The session.</param>
		/// <param name="sessionId">The session identifier.</param>
		/// <param name="scanConfiguration">The scan configuration.</param>
		/// <param name="device">The device.</param>
		/// <param name="assetId">The asset id.</param>
		/// <returns></returns>
		Task<bool> StartScanning(ISession session, string sessionId, ScanConfiguration scanConfiguration, IKmDevice device, Guid assetId);
#endif

		/// <summary>
		/// Gets whether or not device supports scanning
		/// </summary>
		/// <param name="device">The device</param>
		/// <returns>Supports or not</returns>
		bool IsScanSupported(IKmDevice device);
	}
}
