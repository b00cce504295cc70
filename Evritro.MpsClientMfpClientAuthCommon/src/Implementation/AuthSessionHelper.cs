/*
 * Loads, creates and updates per-device sessions through ISessionService, keyed by the asset id
 * read from the request headers. GetAuthSessionAsync is the single entry point for finding a
 * session: it returns a stored session when one exists, otherwise it creates and saves a new one
 * for the header's customer and asset. UpdateSessionUserDetailsAsync goes through that same
 * lookup, so updating details for a device with no session also creates one.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Threading.Tasks;
using Evritro.Core.CustomerContext;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Types;
using ElteLix.Mps.Client.Mfp.Constants;

namespace Evritro.MpsClientMfpClientAuthCommon.Implementation
{
    public class AuthSessionHelper : IAuthSessionHelper
    {
        private const string AssetIdNotFoundInAuthHeader = "Could not find asset id in Authorization header.";
        private const string CustomerIdNotFoundInAuthHeader = "Could not find customer id in Authorization header.";
        private const string UnableToCreateSessionMessage = "Unable to create a session for asset";
        private readonly ISessionService _sessionService;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly ILogger _logger;

        public AuthSessionHelper(ISessionService sessionService, IDeviceRequestHeaderParser deviceRequestHeaderParser, ICustomerContextHelper customerContextHelper, ILogger logger)
        {
            _sessionService = sessionService;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _customerContextHelper = customerContextHelper;
            _logger = logger;
        }

        /// <summary>
        /// Both ids must parse even when a session already exists, because the customer id is read
        /// before the lookup. Parse failures are rethrown as ApplicationException with a fixed
        /// message, and the inner exception is dropped.
        /// </summary>
        public async Task<ISession> GetAuthSessionAsync(HttpRequestHeaders headers)
        {
            System.Guid assetId;
            try
            {
                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(headers);
            }
            catch (Exception)
            {
                throw new ApplicationException(AssetIdNotFoundInAuthHeader);
            }
            System.Guid customerId;
            try
            {
                customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(headers);
            }
            catch (Exception)
            {
                throw new ApplicationException(CustomerIdNotFoundInAuthHeader);
            }

            ISession session;
            try
            {
                // A null result or a thrown lookup error both fall through to creating a session.
                // Only the thrown case is logged.
                session = await _sessionService.GetSessionAsync(assetId);
                if (session != null)
                {
                    return session;
                }
            }
            catch (Exception)
            {
                _logger.LogError($"{Vendor.EVRITRO}: [{nameof(AuthenticationHelper)}.{nameof(GetAuthSessionAsync)}] Unable to find a session for asset {assetId}.");
            }

            try
            {
                // The session returned by SaveSessionAsync is returned instead of the one just
                // created. Any failure while creating or saving becomes an ApplicationException
                // that names the asset.
                session = _sessionService.CreateSession(customerId, assetId);
                return await _sessionService.SaveSessionAsync(session);
            }
            catch (Exception)
            {
                throw new ApplicationException($"{UnableToCreateSessionMessage} {assetId}.");
            }
        }

        /// <summary>
        /// Re-reads the session from the headers, copies the credentials into it, replaces the
        /// user's token only when a non-null token is given, and saves it.
        /// </summary>
        public async Task UpdateSessionUserDetailsAsync(HttpRequestHeaders headers, SppCredentials credentials, AccessToken accessToken)
        {
            var session = await GetAuthSessionAsync(headers);
            session.UpdateFromCredentials(credentials);
            if (accessToken != null)
            {
                session.User.AccessToken = accessToken;
            }
            await _sessionService.SaveSessionAsync(session);
        }

        public async Task RemoveUserDataAndSaveSessionAsync(System.Guid assetId)
        {
            await _sessionService.RemoveUserDataAndSaveSessionAsync(assetId);
        }
    }
}
