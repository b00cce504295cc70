using System;
using System.Security.Cryptography.X509Certificates;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mfp.Utils.Oxpd.Implementation;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	public interface IOxpdServiceRegistrant
	{
		/// <summary>
		/// Returns a value indicating whether or not the application is registered as a PrintRelease OxpdAgent.
		/// Is set even if the registration fails.
		/// </summary>
		bool PrintReleaseRegistered { get; set; }

		/// <summary>
		/// Returns a value indicating whether or not the application is registered as a Statistics OxpdAgent.
		/// Is set even if the registration fails.
		/// </summary>
		bool StatisticsServiceRegistered { get; set; }

		/// <summary>
		/// Returns a value indicating whether or not the application is registered as a Quota Proxy OxpdAgent.
		/// Is set even if the registration fails.
		/// </summary>
		bool QuotaServiceRegistered { get; set; }

		/// <summary>
		/// Returns a value indicating whether or not the application is registered as a Accessories OxpdAgent.
		/// Is set even if the registration fails.
		/// </summary>
		bool AccessoriesServiceRegistered { get; set; }

		/// <summary>
		/// Returns a value indicating whether or not the application is registered as a Authentication OxpdAgent.
		/// Is set even if the registration fails.
		/// </summary>
		bool AuthenticationServiceRegistered { get; set; }

		/// <summary>
		/// Returns a value indicating whether or not the application is registered as a Authorization Proxy OxpdAgent.
		/// Is set even if the registration fails.
		/// </summary>
		bool AuthorizationServiceRegistered { get; set; }

		/// <summary>
		/// Returns the model of the device after successful call to IsValidDevice().
		/// </summary>
		string DeviceModel { get; set; }

		/// <summary>
		/// Returns the firmware level of the device after successful call to IsValidDevice().
		/// </summary>
		string DeviceFirmware { get; set; }
		/// <summary>
		/// Describes the most recent failing operation; Exception holds its cause, if one was
		/// caught.
		/// </summary>
		string LastError { get; set; }
		Exception Exception { get; set; }

		/// <summary>
		/// Provides the X509Certificate2 object for site to install on an HP device.
		/// </summary>
		/// <param name="url">Full https url to get certificate from.</param>
		/// <returns>X509Certificate2Instance</returns>
		X509Certificate2 GetX509Certificate2ForSite(string url);

		/// <summary>
		/// Use this method to ensure that the device has the certificates it needs to communicate with the server.
		/// This method is fail-safe and will not error even if the certificate is already installed on the device.
		/// If the certificate is already on the server the method will replace it.
		/// </summary>
		/// <param name="thumbprints">
		/// Array of certificate thumbprints to check and install if needed. If this is not supplied it will
		/// attempt to validate the certificates needed for the Evritro Mps AFU.
		/// </param>
		bool InstallCertificates(string[] thumbprints = null);

		/// <summary>
		/// Use this method to ensure that the device has the certificates it needs to communicate with the server.
		/// This method is fail-safe and will not error even if the certificate is already installed on the device.
		/// </summary>
		/// <param name="thumbprints">
		/// Array of certificate thumbprints to uninstall. If this is not supplied it will
		/// attempt to uninstall the certificates needed for the Evritro Mps AFU.
		/// </param>
		bool UninstallCertificates(string[] thumbprints = null);

		/// <summary>
		/// The returned result tells whether the query itself worked; isRegistered is meaningful
		/// only when it did.
		/// </summary>
		DeviceManagerResult IsPrintReleaseRegistered(out bool isRegistered);

		/// <summary>
		/// Handles the necessary steps to register the Evritro topLevelButton. 
		/// This method first attempts to unregister any existing instance of the top level button and
		/// then handles the top level button registration.
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns>
		bool RegisterTopLevelButton();

		/// <summary>
		/// This method handles the unregistering and unloading of the TopLevelButton record
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns>
		bool UnregisterTopLevelButton();

		/// <summary>
		/// The returned result reports whether the query worked; isRegistered holds the answer.
		/// </summary>
		DeviceManagerResult IsStatisticsRegistered(out bool isRegistered);

		/// <summary>
		/// Handles the registration of the Statistics OxpdAgent registration
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool RegisterStatistics();

		/// <summary>
		/// This method handles the unregistering of the Statistics OxpdAgent
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns>
		bool UnregisterStatistics();

		/// <summary>
		/// Handles the registration of the Quota Proxy OxpdAgent registration
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool RegisterQuota();

		/// <summary>
		/// This method handles the unregistering of the Quota Proxy OxpdAgent
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool UnregisterQuota();

		/// <summary>
		/// The returned result reports whether the query worked; isRegistered holds the answer.
		/// </summary>
		DeviceManagerResult IsAuthenticationRegistered(out bool isRegistered);

		/// <summary>
		/// Handles the registration of the Authentication OxpdAgent registration
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool RegisterAuthentication();

		/// <summary>
		/// This method handles the unregistering of the Authentication OxpdAgent
		/// </summary>
		bool UnregisterAuthentication();

		/// <summary>
		/// The returned result reports whether the query worked; isRegistered holds the answer.
		/// </summary>
		DeviceManagerResult IsAuthorizationRegistered(out bool isRegistered);

		/// <summary>
		/// Handles the registration of the Authorization Proxy OxpdAgent registration
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool RegisterAuthorization();

		/// <summary>
		/// This method handles the unregistering of the Authorization Proxy OxpdAgent
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool UnregisterAuthorization();

		/// <summary>
		/// The returned result reports whether the query worked; isRegistered holds the answer.
		/// </summary>
		DeviceManagerResult IsAccessoriesServiceRegistered(out bool isRegistered);

		/// <summary>
		/// Handles the registration of the Accessories OxpdAgent registration
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool RegisterAccessoriesService();

		/// <summary>
		/// This method handles the unregistering of the Accessories OxpdAgent
		/// </summary>
		/// <returns>Returns a boolean value representing the success of the method</returns> 
		bool UnregisterAccessoriesService();

		/// <summary>
		/// Registers the Callback Agent on the device.
		/// </summary>
		/// <returns>True if callback service was installed properly; otherwise, false.</returns>
		bool RegisterCallbackAgent();

		/// <summary>
		/// Unregisters the Callback Agent on the device.
		/// </summary>
		/// <returns>True if callback service was uninstalled properly; otherwise, false.</returns>
		bool UnregisterCallbackAgent();
	}
}
