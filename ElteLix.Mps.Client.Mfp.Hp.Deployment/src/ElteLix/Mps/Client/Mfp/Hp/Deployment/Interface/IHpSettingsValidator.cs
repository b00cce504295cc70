using mps.client.mfp.deployment.common.Interface;
using System;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	public interface IHpSettingsValidator
	{
		/// <summary>
		/// Returns true of the top level button is installed on the device.
		/// </summary>
		bool IsTopLevelButtonInstalled { get; }

		/// <summary>
		/// Returns true if Statistics Agent is Registered.
		/// </summary>
		bool IsStatisticsRegistered { get; }

		/// <summary>
		/// Returns true if the Authentication Agent is registered.
		/// </summary>
		bool IsAuthenticationRegistered { get; }

		/// <summary>
		/// Returns true if the Authorization Agent is registered.
		/// </summary>
		bool IsAuthorizationRegistered { get; }

		/// <summary>
		/// Returns true if the Callback Agent is registered.
		/// </summary>
		bool IsCallbackAgentRegistered { get; }

		/// <summary>
		/// Describes the last failed validation; Exception holds its cause, if one was caught.
		/// </summary>
		string LastError { get; set; }

		Exception Exception { get; set; }

		bool ValidateDeviceSettings(IHpDeviceSetupDetails details);

		bool IsSolutionInstalled(IHpDeviceSetupDetails details);

		bool ValidateDeviceHasNeededCertificates(IHpDeviceSetupDetails details);

		bool ValidateServerSettings(IHpDeviceSetupDetails details);

		/// <summary>
		/// When the firmware is too old, minFirmwareRequired gives the version to show to the user.
		/// </summary>
		bool IsDeviceFirmwareVersionOk(IHpDeviceSetupDetails details, out string minFirmwareRequired);

		bool IsValidDeviceUi(IHpDeviceSetupDetails details);

		bool IsValidDeviceType(IHpDeviceSetupDetails details);
	}
}
