using System;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces
{
    /// <summary>
    /// Reports the outcome and progress of printer provisioning to the iMFP data service, and reads
    /// what the service keeps for provisioning (printer credentials, the customer's theme).
    /// </summary>
    public interface ISppDeploymentService
    {
        void SecurePrinterProvisioningInstalledResponse(InstallResponse response);

        void SecurePrinterProvisioningPingResponse(PingResponse response);

        void SecurePrinterProvisioningUninstalledResponse(UninstallResponse response);

        void SecurePrinterProvisioningValidatedInstallResponse(ValidatedInstallResponse response);

        /// <summary>
        /// Posts the response to the callback the provisioning request named.
        /// </summary>
        void SecurePrinterProvisioningResponse<T>(string callbackUriFragment, T response);

        void SecurePrinterLogExecutionProgress(string workflowId, ExecutionProgress progress);

        PrinterCredentialsResponse GetPrinterCredentials(Guid customerId, Guid assetId, string manufacturer);

        string GetThemeName(Guid customerId);
    }
}
