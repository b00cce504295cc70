/*
 * Maps an OXPd UI configuration proxy to the device's DeviceUserInterface class.
 */
using OXPd.Helpers;
using ElteLix.Mfp.Utils.Oxpd.Enum;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	public interface IDeviceUiHelper
	{
		DeviceUserInterface GetDeviceUi(IUIConfigurationProxy uiConfigurationProxy);
	}
}
