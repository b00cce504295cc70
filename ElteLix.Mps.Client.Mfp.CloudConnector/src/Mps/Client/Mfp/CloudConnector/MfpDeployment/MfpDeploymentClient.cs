using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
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
            : base(ConfiguredBinding(endpointConfigurationName), new EndpointAddress(remoteAddress))
        {
        }

        /// <summary>
        /// The binding of the named client endpoint, read from the program's own configuration file: under Mono,
        /// ConfigurationManager's sections are those of the web configuration once System.Web has been used.
        /// </summary>
        private static Binding ConfiguredBinding(string endpointConfigurationName)
        {
            var serviceModel = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
            var endpoint = serviceModel.Client.Endpoints.Cast<ChannelEndpointElement>().FirstOrDefault(e => e.Name == endpointConfigurationName)
                ?? throw new InvalidOperationException($"The client endpoint '{endpointConfigurationName}' is missing from the configuration file.");
            var bindings = serviceModel.Bindings[endpoint.Binding];
            var binding = (Binding)Activator.CreateInstance(bindings.BindingType);
            bindings.ConfiguredBindings.FirstOrDefault(b => b.Name == endpoint.BindingConfiguration)?.ApplyConfiguration(binding);
            return binding;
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
