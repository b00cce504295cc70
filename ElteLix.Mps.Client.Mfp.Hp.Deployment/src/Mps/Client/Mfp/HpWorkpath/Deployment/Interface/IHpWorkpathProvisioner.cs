/*
 * Registers or unregisters the application for HP Workpath deployment, returning a GenericResult
 * from each call.
 */
using mps.client.mfp.deployment.common.Interface;
using Mps.Client.Mfp.HpWorkpath.Deployment.Implementation;

namespace Mps.Client.Mfp.HpWorkpath.Deployment.Interface
{
	public interface IHpWorkpathProvisioner
	{
		GenericResult RegisterApplication();
		GenericResult UnRegisterApplication();
	}
}
