/*
 * Extends the common setup-handler interface and adds no members of its own.
 */
using mps.client.mfp.deployment.common.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	public interface IHpDeviceSetupHandler : IDeviceSetupHandler
	{
	}
}
