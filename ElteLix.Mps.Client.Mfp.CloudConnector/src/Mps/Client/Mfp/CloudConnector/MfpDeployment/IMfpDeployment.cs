using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.CloudConnector.MfpDeployment
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract( ConfigurationName="MfpDeployment.IMfpDeployment")]
    public interface IMfpDeployment
    {
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/PreRequisites", ReplyAction="http://tempuri.org/IMfpDeployment/PreRequisitesResponse")]
        PreRequisitesResponse PreRequisites(PreRequisitesRequest request);
    
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/PreRequisites", ReplyAction="http://tempuri.org/IMfpDeployment/PreRequisitesResponse")]
        Task<PreRequisitesResponse> PreRequisitesAsync(PreRequisitesRequest request);
        
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/IsInstalled", ReplyAction="http://tempuri.org/IMfpDeployment/IsInstalledResponse")]
        IsInstalledResponse IsInstalled(IsInstalledRequest request);
    
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/IsInstalled", ReplyAction="http://tempuri.org/IMfpDeployment/IsInstalledResponse")]
        Task<IsInstalledResponse> IsInstalledAsync(IsInstalledRequest request);
        
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/Install", ReplyAction="http://tempuri.org/IMfpDeployment/InstallResponse")]
        InstallResponse Install(InstallRequest request);
    
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/Install", ReplyAction="http://tempuri.org/IMfpDeployment/InstallResponse")]
        Task<InstallResponse> InstallAsync(InstallRequest request);
        
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/Uninstall", ReplyAction="http://tempuri.org/IMfpDeployment/UninstallResponse")]
        UninstallResponse Uninstall(UninstallRequest request);
    
        [OperationContract(Action="http://tempuri.org/IMfpDeployment/Uninstall", ReplyAction="http://tempuri.org/IMfpDeployment/UninstallResponse")]
        Task<UninstallResponse> UninstallAsync(UninstallRequest request);
    }
}
