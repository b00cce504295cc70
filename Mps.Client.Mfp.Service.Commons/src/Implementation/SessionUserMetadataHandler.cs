using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Keeps, in a device's session, the access token and email address of each user who signed in
    /// there, under the user's key and until the token expires, so that the device's later job and
    /// scan calls can act for that user after the user has signed out. The vendor gives its session
    /// view and the user's key.
    /// </summary>
    public abstract class SessionUserMetadataHandler : IVendorSpecificUserMetadataHandler
    {
        private const string AccessTokenKey = "AccessToken";
        private const string EmailAddressKey = "EmailAddress";
        private const string ExpiresKey = "Expires";
        private const string JobIdKey = "JobId";

        private readonly ISessionService _sessionService;

        protected SessionUserMetadataHandler(ISessionService sessionService)
        {
            _sessionService = sessionService;
        }

        protected abstract VendorSession Convert(ISession session);

        protected abstract string UserKey(IUserInformation user);

        /// <summary>
        /// Adds or refreshes the entry of the user signed in at the asset; no signed-in user, nothing kept.
        /// </summary>
        public Task SaveUserMetadataInfo(Guid assetId) => SaveUserEntry(assetId, null);

        private async Task SaveUserEntry(Guid assetId, string jobId)
        {
            var session = Convert(await _sessionService.GetSessionAsync(assetId));
            var user = session.User;
            if (user?.AccessToken?.AccessToken == null || string.IsNullOrEmpty(UserKey(user)))
            {
                return;
            }

            var expires = user.AccessTokenTtl != default(DateTime) ? user.AccessTokenTtl : DateTime.UtcNow.AddSeconds(user.AccessToken.ExpiresIn);
            var metadata = session.GetUserMetaDataInformation() ?? new ConcurrentDictionary<string, ConcurrentDictionary<string, string>>();
            var entry = new ConcurrentDictionary<string, string>
            {
                [AccessTokenKey] = user.AccessToken.AccessToken,
                [EmailAddressKey] = user.EmailAddress ?? string.Empty,
                [ExpiresKey] = expires.ToString("o", CultureInfo.InvariantCulture)
            };
            if (jobId != null)
            {
                entry[JobIdKey] = jobId;
            }

            metadata[UserKey(user)] = entry;
            session.SetUserMetaDataInformation(metadata);
            await _sessionService.SaveSessionAsync(session);
        }

        public async Task RemoveExpiredUserInfo(Guid assetId)
        {
            var session = Convert(await _sessionService.GetSessionAsync(assetId));
            var metadata = session.GetUserMetaDataInformation();
            if (metadata == null)
            {
                return;
            }

            foreach (var userKey in metadata.Keys.Where(key => !IsValid(metadata[key])).ToList())
            {
                metadata.TryRemove(userKey, out _);
            }

            session.SetUserMetaDataInformation(metadata);
            await _sessionService.SaveSessionAsync(session);
        }

        /// <summary>
        /// The user's access token and email address, or two nulls when the asset keeps no valid entry
        /// for the user.
        /// </summary>
        public async Task<(string, string)> GetValidUserSessionDataAsync(string userKey, Guid assetId)
        {
            var metadata = Convert(await _sessionService.GetSessionAsync(assetId)).GetUserMetaDataInformation();
            if (userKey == null || metadata == null || !metadata.TryGetValue(userKey, out var entry) || !IsValid(entry))
            {
                return (null, null);
            }

            return (entry[AccessTokenKey], entry[EmailAddressKey]);
        }

        /// <summary>
        /// Adds or refreshes, as SaveUserMetadataInfo does, the entry of the user signed in at the
        /// metadata's asset, with the device's job id.
        /// </summary>
        public Task SaveUserMetadataInfoInSession(UserAccountingMetadata userMetadata) => SaveUserEntry(userMetadata.AssetId, userMetadata.JobId);

        private static bool IsValid(ConcurrentDictionary<string, string> entry)
        {
            return entry.TryGetValue(ExpiresKey, out var expires)
                && DateTime.Parse(expires, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) > DateTime.UtcNow;
        }
    }
}
