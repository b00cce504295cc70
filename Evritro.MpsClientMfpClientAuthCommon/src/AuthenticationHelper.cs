/*
 * Turns device sign-in, card registration and logout requests into JSON HTTP responses. The
 * authenticate and register paths first load or create the device's session from the request
 * headers. They then call the SPP authentication service inside a customer context and pass the
 * resulting access token to ResolveAuthenticationRequestAsync. That method picks the status code
 * and, on success, stores the token and credentials back into the session. Any exception is logged
 * and turned into a token-less response whose status depends on the exception message.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.Threading.Tasks;
using Evritro.Core.CustomerContext;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Types;
using ElteLix.Mps.Client.Mfp.Constants;

namespace Evritro.MpsClientMfpClientAuthCommon
{
    public class AuthenticationHelper : IAuthenticationHelper
    {
        /// <summary>
        /// Matched against the lowercased exception message, so this value must itself stay
        /// lowercase or it will never match.
        /// </summary>
        private const string ConnectionErrorSubstring = "error connecting to";
        private const string NetworkErrorMessage = "errorNetwork";
        private readonly ISppAuthenticationService _sppAuthenticationService;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly IAuthSessionHelper _authSessionHelper;
        private readonly ILogger _logger;

        public AuthenticationHelper(ISppAuthenticationService sppAuthenticationService,
                                    IDeviceRequestHeaderParser deviceRequestHeaderParser,
                                    ICustomerContextHelper customerContextHelper,
                                    IAuthSessionHelper authSessionHelper,
                                    ILogger logger
                                    )
        {
            _sppAuthenticationService = sppAuthenticationService;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _customerContextHelper = customerContextHelper;
            _authSessionHelper = authSessionHelper;
            _logger = logger;
        }

        /// <summary>
        /// Returns 200 with the token and credentials when the service issues a token. It returns
        /// 403 when no token is issued or an error occurs, and 503 when the error message mentions
        /// a connection failure. It never throws for authentication failures, because every
        /// exception is converted into a response.
        /// </summary>
        public async Task<HttpResponseMessage> AuthenticateUserAsync(SppCredentials credentials, bool shouldUsePin, HttpRequestHeaders requestHeaders, bool guestPrintEnabled)
        {
            _logger.LogInformation($"{Vendor.EVRITRO}: [{nameof(AuthenticationHelper)}.{nameof(AuthenticateUserAsync)}] called. ShouldUsePin: {shouldUsePin}");
           
            var assetId = Guid.Empty;
            
            try
            {
                // Runs before the header parsing below. It throws ApplicationException when the
                // asset or customer id header cannot be parsed, and the general catch turns that
                // into a 403 with that message.
                var session = await _authSessionHelper.GetAuthSessionAsync(requestHeaders);
                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(requestHeaders);
                var customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(requestHeaders);
                // The context is disposed when the block exits, so both the service call and the
                // session update in ResolveAuthenticationRequestAsync run under this customer,
                // asset and user.
                using (_customerContextHelper.BeginCustomerContext(customerId, assetId.ToString(), session.User.UserId))
                {
                    AccessToken accessToken;
                    // The PIN path also receives guestPrintEnabled; the credential path does not.
                    if(shouldUsePin)
                    {
                         accessToken  = await _sppAuthenticationService.AuthenticateUserUsingPinAsync(credentials, customerId, assetId, guestPrintEnabled);
                    }
                    else
                    {
                        accessToken = await _sppAuthenticationService.AuthenticateUserCredentialsAsync(credentials, customerId, assetId);
                    }

                    return await ResolveAuthenticationRequestAsync(requestHeaders, accessToken, credentials);
                }
            }
            catch (InvalidCredentialException ice)
            {
                return await ResolveAuthenticationException(requestHeaders, ice);
            }
            catch (Exception ex)
            {
                return await ResolveAuthenticationException(requestHeaders, ex);
            }
        }

        /// <summary>
        /// Mirrors AuthenticateUserAsync but takes customer and asset ids from the stored session
        /// rather than from the headers. It may also write into credentials.CardId before the
        /// service call.
        /// </summary>
        public async Task<HttpResponseMessage> RegisterCardAsync(SppCredentials credentials, bool shouldRegisterUsingPin, HttpRequestHeaders requestHeaders, bool guestPrintEnabled)
        {
            _logger.LogInformation($"{Vendor.EVRITRO}:[{nameof(AuthenticationHelper)}.{nameof(RegisterCardAsync)}] Register called " +
                $" shouldRegisterUsingPin: {shouldRegisterUsingPin}");
            

            ISession session = null;

            try
            {
                session = await _authSessionHelper.GetAuthSessionAsync(requestHeaders);
                using (_customerContextHelper.BeginCustomerContext(session.CustomerId, session.Device.AssetId.ToString(), session.User.UserId))
                {
                    // When the caller sent no card id, the one already held on the session user is
                    // copied into credentials, so the service call and the later session update
                    // both see it.
                    if (string.IsNullOrWhiteSpace(credentials.CardId)) //somehow this didn't get in session earlier
                    {
                        if (!string.IsNullOrWhiteSpace(session?.User?.CardId))
                        {
                            credentials.CardId = session.User.CardId;
                        }
                    }

                    AccessToken accessToken; 
                    if(shouldRegisterUsingPin)
                    {
                        accessToken = await _sppAuthenticationService.RegisterCardUsingPinAsync(credentials, session.CustomerId, session.Device.AssetId, guestPrintEnabled);
                    }
                    else
                    {
                        accessToken = await _sppAuthenticationService.RegisterCardAsync(credentials, session.CustomerId, session.Device.AssetId);
                    }

                    return await ResolveAuthenticationRequestAsync(requestHeaders, accessToken, credentials);
                }
            }
            catch (InvalidCredentialException sppex)
            {
                return await ResolveAuthenticationException(requestHeaders, sppex);
            }
            catch (Exception ex)
            {
                return await ResolveAuthenticationException(requestHeaders, ex);
            }

        }

        /// <summary>
        /// Clears the user data held in the session for the asset named in the headers. It returns
        /// 200 on success and 500 when the asset id cannot be parsed or the clear fails, and both
        /// bodies carry the same text.
        /// </summary>
        public async Task<HttpResponseMessage> Logout(HttpRequestHeaders requestHeaders )
        {
            _logger.LogInformation($"{Vendor.EVRITRO}: [{nameof(AuthenticationHelper)}.{nameof(Logout)}] called.");

            var assetId = Guid.Empty;

            try
            {
                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(requestHeaders);
                await _authSessionHelper.RemoveUserDataAndSaveSessionAsync(assetId);
                var okResult = new { exceptionMessage = $"Cleared session for assetID {assetId}" };

                return GetResponseMessage(HttpStatusCode.OK, okResult);
            }
            catch (Exception ex)
            {
                // assetId is still Guid.Empty only when header parsing threw, which separates a
                // missing or invalid header from a failed session clear in the logs.
                if (assetId == Guid.Empty)
                {
                    _logger.LogError($"{Vendor.EVRITRO}: {ex}, Exception in [{nameof(AuthenticationHelper)}.{nameof(Logout)}].  Could not find asset id in Authorization header");
                }
                _logger.LogError($"{Vendor.EVRITRO}: {ex}, Failed to clear the session.");

                var okResult = new { exceptionMessage = $"Cleared session for assetID {assetId}" };
                return GetResponseMessage(HttpStatusCode.InternalServerError, okResult);
            }
            
        }

        /// <summary>
        /// Chooses the status from the token and the error text. A null token gives 403, or 503
        /// when errorMessage mentions a connection error. A non-null token gives 200 and saves
        /// credentials and token into the session before the response is built.
        /// </summary>
        private async Task<HttpResponseMessage> ResolveAuthenticationRequestAsync(HttpRequestHeaders headers, AccessToken accessToken, SppCredentials credentials, string errorMessage = null)
        {
            HttpStatusCode statusCode;
            if (accessToken == null)
            {
                statusCode = HttpStatusCode.Forbidden;

                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // Example: "Error connecting to host" lowercases to contain "error connecting
                    // to", so errorMessage becomes "errorNetwork" and the status becomes 503. Any
                    // other text is kept as is and the status stays 403.
                    errorMessage = errorMessage.ToLower().Contains(ConnectionErrorSubstring) ? NetworkErrorMessage : errorMessage;
                }
                if (errorMessage == NetworkErrorMessage)
                {
                    statusCode = HttpStatusCode.ServiceUnavailable;
                }
            }
            else
            {
                statusCode = HttpStatusCode.OK;
                await _authSessionHelper.UpdateSessionUserDetailsAsync(headers, credentials, accessToken);
            }

            // The anonymous object is serialized as JSON with accessToken, credentials and
            // errorMessage fields. On error paths the first two are null.
            var result = new { accessToken, credentials, errorMessage };

            return GetResponseMessage(statusCode, result);
        }

        /// <summary>
        /// CallerMemberName fills callingMethodName with the public method that caught the
        /// exception, so the log names AuthenticateUserAsync or RegisterCardAsync.
        /// </summary>
        private async Task<HttpResponseMessage> ResolveAuthenticationException(HttpRequestHeaders headers, Exception exception, [CallerMemberName]string callingMethodName = null)
        {
            _logger.LogError($"{Vendor.EVRITRO}: {exception}:: Exception caught in [{callingMethodName}]");

            var errorMessage = exception.Message;
            // Passing null credentials and token forces the failure branch, so no session update
            // happens for errors.
            return await ResolveAuthenticationRequestAsync(headers, null, null, errorMessage);
        }

        private HttpResponseMessage GetResponseMessage(HttpStatusCode statusCode, object responseContent)
        {
            var respMessage = new HttpResponseMessage(statusCode);
            // Serializes using the runtime type so anonymous objects keep their fields.
            // responseContent must therefore be non-null, because GetType is called on it.
            var objectContent = new ObjectContent(responseContent.GetType(), responseContent, new JsonMediaTypeFormatter());
            respMessage.Content = objectContent;

            return respMessage;
        }
    }
}
