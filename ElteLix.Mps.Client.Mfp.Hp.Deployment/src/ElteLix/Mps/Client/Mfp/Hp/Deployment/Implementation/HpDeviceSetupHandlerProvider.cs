/*
 * Lets MfpDeploymentService route to the injected HP handler: SupportsVendor accepts "hp" in any
 * letter case, so "HP" from DeviceMake matches, and every match gets the same handler instance.
 */
using mps.client.mfp.deployment.common.Interface;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	public class HpDeviceSetupHandlerProvider : IVendorSpecificSetupProvider
	{
		private readonly IHpDeviceSetupHandler _handler;

		public HpDeviceSetupHandlerProvider(IHpDeviceSetupHandler handler)
		{
			_handler = handler;
		}

		public bool SupportsVendor(string vendorString)
		{
			return vendorString.ToLower() == "hp";
		}

		public IDeviceSetupHandler GetVendorSpecificHandler()
		{
			return _handler;
		}
	}
}
