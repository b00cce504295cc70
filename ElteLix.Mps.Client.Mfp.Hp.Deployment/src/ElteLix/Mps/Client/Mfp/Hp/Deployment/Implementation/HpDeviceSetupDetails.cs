using System.Collections.Generic;
using mps.client.mfp.deployment.common.Implementation;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	/// <summary>
	/// The setup values of one HP device, read from the setup dictionary by key name. Keys that are
	/// absent leave their value null.
	/// </summary>
	public class HpDeviceSetupDetails : DeviceSetupDetails, IHpDeviceSetupDetails
	{
		public HpDeviceSetupDetails(IDictionary<string, string> setupDetails)
		{
			string Get(string key) => setupDetails.TryGetValue(key, out var value) ? value : null;

			DeviceId = Get("DeviceId");
			DeviceAddress = Get("DeviceAddress");
			CustomerId = Get("CustomerId");
			WorkflowId = Get("WorkflowId");
			DeviceUsername = Get("DeviceUsername");
			DevicePassword = Get("DevicePassword");
			DeviceMake = Get("DeviceMake");
			WorkflowCard = Get("WorkflowCard");
			WorkflowCredentials = Get("WorkflowCredentials");
			WorkflowSmartCard = Get("WorkflowSmartCard");
			CredentialType = Get("CredentialType");
			CardReaderSupported = Get("CardReaderSupported");
			SecureAssetToken = Get("SecureAssetToken");
		}
	}
}
