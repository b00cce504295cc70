using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using mps.client.mfp.deployment.common.Implementation;

namespace Mps.Client.Mfp.CloudConnector.MfpDeployment
{
    /// <summary>
    /// WCF client of the local deployment service; each call hands the setup dictionary over and
    /// gives the service's result back through an out parameter.
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class MfpDeploymentClient : ClientBase<IMfpDeployment>
    {
        public MfpDeploymentClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public void PreRequisites(Dictionary<string, string> setupDetails, out CheckPrerequisitesResult checkPrerequisitesResult)
        {
            checkPrerequisitesResult = Channel.PreRequisites(new PreRequisitesRequest(setupDetails)).checkPrerequisitesResult;
        }

        public void IsInstalled(Dictionary<string, string> setupDetails, out CheckInstallResult checkInstallResult)
        {
            checkInstallResult = Channel.IsInstalled(new IsInstalledRequest(setupDetails)).checkInstallResult;
        }

        public void Install(Dictionary<string, string> setupDetails, out InstallResult installResult)
        {
            installResult = Channel.Install(new InstallRequest(setupDetails)).installResult;
        }

        public void Uninstall(Dictionary<string, string> setupDetails, out UninstallResult uninstallResult)
        {
            uninstallResult = Channel.Uninstall(new UninstallRequest(setupDetails)).uninstallResult;
        }
    }
}
