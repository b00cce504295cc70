/*
 * Wraps the secure pull print data service client for job lookup, deletion, release and copy, fax
 * and scan transactions, passing on only the bearer string from the caller's AccessToken. Each
 * call writes verbose "->" and "<-" lines and, on an exception, an error entry tagged with the
 * Ricoh vendor, then rethrows. Release calls first resolve the customer from the request's asset
 * and look up the pull print setting, which overwrites the request's IsDownload before the POST.
 * Job list reads go through CheckFinishingOptionsInJobList, which fills default finishing options
 * on jobs that have none when cloud authentication is off.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Job = Evritro.Mps.SecurePullPrint.iMFP.DataService.Models.Job;
using JobDelete = Evritro.Mps.SecurePullPrint.iMFP.DataService.Models.JobDelete;
using JobRelease = Evritro.Mps.SecurePullPrint.iMFP.DataService.Models.JobRelease;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Implementations;

public class SppJobsService : ISppJobsService
{
    private readonly ICustomerIdResolver _customerIdResolver;
    private readonly ISppSettingsService _sppSettingsService;
    /// <summary>
    /// Every job, release and transaction call goes through this client; this class keeps no other
    /// state between calls.
    /// </summary>
    private readonly IiMFPDataServiceClient _dataServiceClient;
    private readonly ISecurePullPrintEnvironment _securePullPrintEnvironment;
    private readonly ILogProvider _logger;

    public SppJobsService(
        ICustomerIdResolver customerIdResolver,
        ISppSettingsService sppSettingsService,
        IiMFPDataServiceClient dataClientService,
        ISecurePullPrintEnvironment securePullPrintEnvironment,
        ILogProvider logProvider)
    {
        // Each dependency is checked here, so a missing registration fails at construction instead
        // of at the first call.
        _customerIdResolver = customerIdResolver ?? throw new ArgumentNullException(nameof(customerIdResolver));
        _sppSettingsService = sppSettingsService ?? throw new ArgumentNullException(nameof(sppSettingsService));
        _dataServiceClient = dataClientService ?? throw new ArgumentNullException(nameof(dataClientService));
        _securePullPrintEnvironment = securePullPrintEnvironment ?? throw new ArgumentNullException(nameof(securePullPrintEnvironment));
        _logger = logProvider ?? throw new ArgumentNullException(nameof(logProvider));
    }

    /// <summary>
    /// The client's task is returned without awaiting it. The catch therefore sees only exceptions
    /// thrown while the call is being started, a faulted task reaches the caller without this error
    /// entry, and the "&lt;-" line is written before the request completes.
    /// </summary>
    public Task DeleteJobByIdAsync(AccessToken token, Guid jobGuid, CancellationToken cancellationToken = default)
    {
        try
        {
            var vendor = Vendor.Ricoh;
            _logger.Runtime.LogVerbose(vendor, $"[{nameof(SppJobsService)}.DeleteJobByIdAsync] API Call: -> DELETE");
            var response = _dataServiceClient.DeleteJobByIdAsync(token.AccessToken, jobGuid);
            _logger.Runtime.LogVerbose(vendor, $"[{nameof(SppJobsService)}.DeleteJobByIdAsync] API Call: <- DELETE");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling DeleteJobByIdAsync");
            throw;
        }
    }

    /// <summary>
    /// Same non-awaited pattern as DeleteJobByIdAsync: the "&lt;-" log does not mean the delete has
    /// finished.
    /// </summary>
    public Task<JobDelete> DeleteJobsAsync(AccessToken token, DeleteJobsRequest deleteJobsRequest, CancellationToken cancellationToken = default)
    {
        try
        {
            var vendor = Vendor.Ricoh;
            _logger.Runtime.LogVerbose(vendor, $"[{nameof(SppJobsService)}.DeleteJobsAsync] API Call: -> DELETE");

            var response = _dataServiceClient.DeleteJobsAsync(token.AccessToken, deleteJobsRequest);
            _logger.Runtime.LogVerbose(vendor, $"[{nameof(SppJobsService)}.DeleteJobsAsync] API Call: <- DELETE");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling DeleteJobsAsync");
            throw;
        }
    }

    /// <summary>
    /// Non-awaited like the delete methods, so a failed GET surfaces to the caller through the
    /// task, not through this catch.
    /// </summary>
    public Task<Job> GetJobByIdAsync(AccessToken token, Guid jobGuid, CancellationToken cancellationToken = default)
    {
        try
        {
            var vendor = Vendor.Ricoh;
            _logger.Runtime.LogVerbose(vendor,
                $"[{nameof(SppJobsService)}.GetJobByIdAsync] API Call: -> GET");

            var response = _dataServiceClient.GetJobByIdAsync(token.AccessToken, jobGuid);

            _logger.Runtime.LogVerbose(vendor,
                $"[{nameof(SppJobsService)}.GetJobByIdAsync] API Call: <- GET");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling GetJobByIdAsync");
            throw;
        }
    }

    /// <summary>
    /// Only the raw token string reaches the helper, so the returned page already has default
    /// finishing options applied where they apply.
    /// </summary>
    public async Task<PagedQueryResponse<Job>> GetJobsAsync(AccessToken token, Guid assetId, int limit, CancellationToken cancellationToken = default)
    {
        return await CheckFinishingOptionsInJobList(token.AccessToken, assetId, limit);
    }

    public async Task<PagedQueryResponse<Job>> GetAllJobsAsync(AccessToken token, Guid assetId, CancellationToken cancellationToken = default)
    {
        // Forwards a limit of 0 and reuses GetJobsAsync, so the same default-filling applies to
        // this list.
        return await GetJobsAsync(token, assetId, 0, cancellationToken);
    }

    public async Task<JobRelease> ReleaseAllJobsAsync(AccessToken token, ReleaseAllJobsRequest request, string vendor, CancellationToken cancellationToken = default)
    {
        try
        {
            // The customer has to be resolved first because the setting lookup is keyed by
            // customer, vendor and asset together.
            var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(request.AssetId);
            // The caller's request object is changed in place: any IsDownload value it carried is
            // replaced by the pull print setting, and the caller sees the new value after return.
            request.IsDownload = await _sppSettingsService.GetPullPrintEnabledAsync(customerId, vendor, request.AssetId);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.ReleaseAllJobsAsync] API Call: -> POST");
            // This call is awaited, so unlike the non-awaited methods a failing POST is logged by
            // the catch below.
            var response = await _dataServiceClient.ReleaseAllJobsAsync(token.AccessToken, request);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.ReleaseAllJobsAsync] API Call: <- POST");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling ReleaseAllJobsAsync");
            throw;
        }
    }

    /// <summary>
    /// Same resolve, set IsDownload, then POST sequence as ReleaseAllJobsAsync, applied to the jobs
    /// named in the request.
    /// </summary>
    public async Task<JobRelease> ReleaseJobsAsync(AccessToken token, ReleaseJobsRequest request, string vendor, CancellationToken cancellationToken = default)
    {
        try
        {
            var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(request.AssetId);
            request.IsDownload = await _sppSettingsService.GetPullPrintEnabledAsync(customerId, vendor, request.AssetId);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.ReleaseJobsAsync] API Call: -> POST");
            var response = await _dataServiceClient.ReleaseJobsAsync(token.AccessToken, request);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.ReleaseJobsAsync] API Call: <- POST");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling ReleaseJobsAsync");
            throw;
        }
    }

    public async Task<SecureJobReleaseStatus> ReleaseJobsStatusAsync(AccessToken token, Guid jobReleaseId, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.ReleaseJobsStatusAsync] API Call: -> GET");
            // Awaited, so a failed status query is logged here before it is rethrown.
            var response = await _dataServiceClient.ReleaseJobsStatusAsync(token.AccessToken, jobReleaseId);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.ReleaseJobsStatusAsync] API Call: <- GET");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling ReleaseJobsStatusAsync");
            throw;
        }
    }

    /// <summary>
    /// Non-awaited like DeleteJobByIdAsync, so the catch covers only failures thrown while starting
    /// the call.
    /// </summary>
    public Task TransactCopyJobAsync(AccessToken token, CopyTransaction request, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.TransactCopyJobAsync] API Call: -> POST");
            var response = _dataServiceClient.CreateCopyTransactionAsync(token.AccessToken, request);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.TransactCopyJobAsync] API Call: <- POST");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling TransactCopyJobAsync");
            throw;
        }
    }

    /// <summary>
    /// Same non-awaited pattern as the copy transaction.
    /// </summary>
    public Task TransactFaxJobAsync(AccessToken token, FaxTransaction request, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.TransactFaxJobAsync] API Call: -> POST");
            var response = _dataServiceClient.CreateFaxTransactionAsync(token.AccessToken, request);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.TransactFaxJobAsync] API Call: <- POST");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling TransactFaxJobAsync");
            throw;
        }
    }

    /// <summary>
    /// Same non-awaited pattern as the copy and fax transactions.
    /// </summary>
    public Task TransactScanJobAsync(AccessToken token, ScanTransaction request, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.TransactScanJobAsync] API Call: -> POST");
            var response = _dataServiceClient.CreateScanTransactionAsync(token.AccessToken, request);
            _logger.Runtime.LogVerbose(Vendor.Ricoh,$"[{nameof(SppJobsService)}.TransactScanJobAsync] API Call: <- POST");
            return response;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling TransactScanJobAsync");
            throw;
        }
    }

    /// <summary>
    /// Fetches one page of jobs for the asset and fills in default finishing options on jobs that
    /// lack them. Only the fetch is inside the try, so the defaulting step is not covered by the
    /// error log.
    /// </summary>
    private async Task<PagedQueryResponse<Job>> CheckFinishingOptionsInJobList(string token, Guid assetId, int limit)
    {
        PagedQueryResponse<Job> response;
        try
        {
            _logger.Runtime.LogVerbose(Vendor.Ricoh, $"[{nameof(SppJobsService)}.CheckFinishingOptionsInJobList] API Call: -> GET");

            response = await _dataServiceClient.GetJobsAsync(token, assetId, limit: limit);

            _logger.Runtime.LogVerbose(Vendor.Ricoh, $"[{nameof(SppJobsService)}.CheckFinishingOptionsInJobList] API Call: <- GET");          
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.Ricoh, e, "Exception caught in SppJobsService while calling CheckFinishingOptionsInJobList");
            throw;
        }

        // A null response is returned unchanged, with no defaults applied.
        if (response != null)
        {
            // The new list holds the same Job references as response.Items, so setting
            // SubmittedOptions below changes the jobs in the returned response.
            var jobs = new List<Job>(response.Items);
            foreach (var job in jobs)
            {
                // For example, a job with SubmittedOptions null while UseCloudAuthentication is
                // false gets Copies 1, Duplex "LongEdge" and Mono false. With cloud authentication
                // on, or when options were already submitted, the job is left as received.
                if (job.SubmittedOptions == null && !_securePullPrintEnvironment.UseCloudAuthentication)
                {
                    var finishing = new JobFinishingOptions
                    {
                        Copies = 1,
                        Duplex = "LongEdge",
                        Mono = false                        
                    };
                    job.SubmittedOptions = new JobSubmittedOptions
                    {
                        Finishing = finishing
                    };
                }
            }
        }
        return response;
    }
}
