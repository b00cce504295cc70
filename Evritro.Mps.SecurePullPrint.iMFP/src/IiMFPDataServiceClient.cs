using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Evritro.Mps.SecurePullPrint.iMFP
{
    /// <summary>
    /// The iMFP data service: the cloud index of secure pull-print jobs, the job transactions
    /// recorded at printers, printer credentials and the outcome of printer provisioning. Every
    /// call carries the bearer token of the user or of this client.
    /// </summary>
    public interface IiMFPDataServiceClient
    {
        Task<PagedQueryResponse<Job>> GetJobsAsync(string token, Guid assetId, int? offset = null, int? limit = null, CancellationToken cancellationToken = default);

        Task<Job> GetJobByIdAsync(string token, Guid jobId, CancellationToken cancellationToken = default);

        Task DeleteJobByIdAsync(string token, Guid jobId, CancellationToken cancellationToken = default);

        Task<JobDelete> DeleteJobsAsync(string token, DeleteJobsRequest request, CancellationToken cancellationToken = default);

        Task<JobRelease> ReleaseJobsAsync(string token, ReleaseJobsRequest request, CancellationToken cancellationToken = default);

        Task<JobRelease> ReleaseAllJobsAsync(string token, ReleaseAllJobsRequest request, CancellationToken cancellationToken = default);

        Task<SecureJobReleaseStatus> ReleaseJobsStatusAsync(string token, Guid jobReleaseId, CancellationToken cancellationToken = default);

        Task CreateCopyTransactionAsync(string token, CopyTransaction transaction, CancellationToken cancellationToken = default);

        Task CreateFaxTransactionAsync(string token, FaxTransaction transaction, CancellationToken cancellationToken = default);

        Task CreateScanTransactionAsync(string token, ScanTransaction transaction, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the body as sent: the display text of the cost, JSON-encoded.
        /// </summary>
        Task<string> GetJobCostPresentationAsync(string token, double cost, CancellationToken cancellationToken = default);

        Task SecurePrinterProvisioningInstalledResponseAsync(string token, InstallResponse response, CancellationToken cancellationToken = default);

        Task SecurePrinterProvisioningPingResponseAsync(string token, PingResponse response, CancellationToken cancellationToken = default);

        Task SecurePrinterProvisioningUninstalledResponseAsync(string token, UninstallResponse response, CancellationToken cancellationToken = default);

        Task SecurePrinterProvisioningValidatedInstallResponseAsync(string token, ValidatedInstallResponse response, CancellationToken cancellationToken = default);

        /// <summary>
        /// Posts a response to the callback a provisioning request named, relative to the service.
        /// </summary>
        Task SecurePrinterProvisioningResponseAsync<T>(string token, string callbackUriFragment, T response, CancellationToken cancellationToken = default);

        Task SecurePrinterProvisioningExecutionProgressAsync(string token, string workflowId, ExecutionProgress progress, CancellationToken cancellationToken = default);

        Task<PrinterCredentialsResponse> GetCredentialsAsync(string token, Guid assetId, string manufacturer, CancellationToken cancellationToken = default);

        Task SetPreferredCredentialAsync(string token, Guid assetId, string credentialId, CancellationToken cancellationToken = default);

        /// <summary>
        /// The pages the user of the token may still produce, by count kind, paper size, sides and
        /// job attribute; a negative count means no limit.
        /// </summary>
        Task<Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, int>>>>> GetCopyCountAsync(string token, CancellationToken cancellationToken = default);

        /// <summary>
        /// Hands scanned pages, with where to deliver them, to the service, which delivers them for
        /// the user of the token.
        /// </summary>
        Task UploadScannedDataAsync<T>(string token, Guid assetId, T scannedData, CancellationToken cancellationToken = default);
    }
}
