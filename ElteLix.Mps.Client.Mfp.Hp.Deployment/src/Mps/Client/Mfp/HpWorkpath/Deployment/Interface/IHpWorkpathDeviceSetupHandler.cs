/*
 * Extends the common setup-handler interface without adding members, so implementers meet only
 * that contract.
 */
using mps.client.mfp.deployment.common.Interface;

namespace Mps.Client.Mfp.HpWorkpath.Deployment.Interface
{
    public interface IHpWorkpathDeviceSetupHandler : IDeviceSetupHandler
    {
    }
}
