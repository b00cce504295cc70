/*
 * Contract for one vendor's device setup. Each operation takes the setup details as a string
 * dictionary and reports through an out parameter of the matching concrete result type, and Vendor
 * names the vendor handled.
 */
using ElteLix.Mps.Client.Mfp.Constants;
using System.Collections.Generic;
using mps.client.mfp.deployment.common.Implementation;

namespace mps.client.mfp.deployment.common.Interface
{
    public interface IDeviceSetupHandler
    {
        Vendor Vendor { get; }

        void CheckPrerequisites(IDictionary<string, string> setupDetails, out CheckPrerequisitesResult checkPrerequisitesResult);
        void Install(IDictionary<string, string> setupDetails, out InstallResult installResult);
        void Uninstall(IDictionary<string, string>setupDetails, out UninstallResult uninstallResult);
        public void CheckInstall(IDictionary<string, string>setupDetails, out CheckInstallResult checkInstallResult);
    }
}
