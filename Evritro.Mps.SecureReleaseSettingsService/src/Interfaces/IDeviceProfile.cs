/*
 * Declares the asynchronous operations on a customer's device profiles and their asset
 * assignments, from single-profile create, read, update, delete and copy through batch asset
 * queries to purging the customer's profile data. Each method takes the customer id first and an
 * optional cancellation token last.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Evritro.Mps.SecureReleaseSettingsService.Interfaces;

public interface IDeviceProfile
{
    /// <summary>
    /// The token argument is the PaginationToken of the page before, so reading every profile is a
    /// loop that stops once a returned page carries a null token.
    /// </summary>
    Task<PagedResult<DeviceProfile>> GetNextSetAsync(Guid customerId, int? pageSize, string paginationToken, CancellationToken cancellationToken = default);

    Task<DeviceProfile> CreateAsync(Guid customerId, NewDeviceProfileRequest request, CancellationToken cancellationToken = default);

    Task<DeviceProfile> GetAsync(Guid customerId, Guid profileId, CancellationToken cancellationToken = default);

    Task<DeviceProfile> UpdateAsync(Guid customerId, Guid profileId, UpdateDeviceProfileRequest request, CancellationToken cancellationToken = default);

    Task DeleteAsync(Guid customerId, Guid profileId, CancellationToken cancellationToken = default);

    Task<DeviceProfile> DuplicateAsync(Guid customerId, Guid profileId, CancellationToken cancellationToken = default);

    Task<DeviceProfileSummary> GetSummaryAsync(Guid customerId, Guid profileId, CancellationToken cancellationToken = default);

    /// <summary>
    /// All listed assets are assigned to the one profile in a single call rather than one call per
    /// asset.
    /// </summary>
    Task BatchAssignAssetAsync(Guid customerId, Guid profileId, ICollection<Guid> assetIds, CancellationToken cancellationToken = default);

    Task<ICollection<AssetProfile>> BatchGetAssetProfileAsync(Guid customerId, ICollection<Guid> assetIds, CancellationToken cancellationToken = default);

    Task<ICollection<Guid>> GetAssetsAsync(Guid customerId, Guid profileId, CancellationToken cancellationToken = default);

    Task<ICollection<ProfileAssetSummary>> GetProfileAssetSummariesAsync(Guid customerId, CancellationToken cancellationToken = default);

    Task<AssetsWithOfflinePrintInfo> GetAssetsWithOfflinePrintInfoAsync(Guid customerId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Removes profile data for the whole customer, not for a single profile.
    /// </summary>
    Task PurgeCustomerProfileDataAsync(Guid customerId, CancellationToken cancellationToken = default);
}
