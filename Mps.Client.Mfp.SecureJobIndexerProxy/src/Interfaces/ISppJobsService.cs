/*
 * Every call takes the user's access token and an optional cancellation token. Jobs are listed per
 * asset, fetched or deleted one at a time by job Guid or in a batch request, and released in
 * batches. A release's status is then read by its own Guid. The three Transact calls record copy,
 * fax and scan transactions and return no result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.Rest;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces
{
    /// <summary>
    /// The secure pull-print jobs of a signed-in user, and the copy, fax and scan transactions
    /// recorded at printers, through the iMFP data service.
    /// </summary>
    public interface ISppJobsService
    {
        /// <summary>
        /// Unlike GetAllJobsAsync below, this takes a limit. Both return a paged response of jobs
        /// for the asset.
        /// </summary>
        Task<PagedQueryResponse<Job>> GetJobsAsync(AccessToken token, Guid assetId, int limit, CancellationToken cancellationToken = default);

        Task<PagedQueryResponse<Job>> GetAllJobsAsync(AccessToken token, Guid assetId, CancellationToken cancellationToken = default);

        Task<Job> GetJobByIdAsync(AccessToken token, Guid jobGuid, CancellationToken cancellationToken = default);

        Task DeleteJobByIdAsync(AccessToken token, Guid jobGuid, CancellationToken cancellationToken = default);

        Task<JobDelete> DeleteJobsAsync(AccessToken token, DeleteJobsRequest deleteJobsRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// vendor is optional and defaults to null, as it does for ReleaseAllJobsAsync.
        /// </summary>
        Task<JobRelease> ReleaseJobsAsync(AccessToken token, ReleaseJobsRequest request, string vendor = null, CancellationToken cancellationToken = default);

        Task<JobRelease> ReleaseAllJobsAsync(AccessToken token, ReleaseAllJobsRequest request, string vendor = null, CancellationToken cancellationToken = default);

        Task<SecureJobReleaseStatus> ReleaseJobsStatusAsync(AccessToken token, Guid jobReleaseId, CancellationToken cancellationToken = default);

        Task TransactCopyJobAsync(AccessToken token, CopyTransaction request, CancellationToken cancellationToken = default);

        Task TransactFaxJobAsync(AccessToken token, FaxTransaction request, CancellationToken cancellationToken = default);

        Task TransactScanJobAsync(AccessToken token, ScanTransaction request, CancellationToken cancellationToken = default);
    }
}
