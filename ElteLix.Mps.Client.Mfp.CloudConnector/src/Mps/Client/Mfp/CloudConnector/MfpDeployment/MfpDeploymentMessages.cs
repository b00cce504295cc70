using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using mps.client.mfp.deployment.common.Implementation;

namespace Mps.Client.Mfp.CloudConnector.MfpDeployment
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="PreRequisites", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PreRequisitesRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public Dictionary<string, string> setupDetails;

        public PreRequisitesRequest()
        {
        }

        public PreRequisitesRequest(Dictionary<string, string> setupDetails)
        {
            this.setupDetails = setupDetails;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="PreRequisitesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PreRequisitesResponse
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public CheckPrerequisitesResult checkPrerequisitesResult;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="IsInstalled", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsInstalledRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public Dictionary<string, string> setupDetails;

        public IsInstalledRequest()
        {
        }

        public IsInstalledRequest(Dictionary<string, string> setupDetails)
        {
            this.setupDetails = setupDetails;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="IsInstalledResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsInstalledResponse
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public CheckInstallResult checkInstallResult;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="Install", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class InstallRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public Dictionary<string, string> setupDetails;

        public InstallRequest()
        {
        }

        public InstallRequest(Dictionary<string, string> setupDetails)
        {
            this.setupDetails = setupDetails;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="InstallResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class InstallResponse
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public InstallResult installResult;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="Uninstall", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UninstallRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public Dictionary<string, string> setupDetails;

        public UninstallRequest()
        {
        }

        public UninstallRequest(Dictionary<string, string> setupDetails)
        {
            this.setupDetails = setupDetails;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="UninstallResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UninstallResponse
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public UninstallResult uninstallResult;
    }
}
