/*
 * Serves HP device login, card registration and logout by turning each outcome into an HTTP
 * response with a JSON body. Login and registration both load the auth session from the request
 * headers, open a customer context for the customer, asset and session user, and then call the PIN
 * or non-PIN method on the authentication service. Every token, null token or caught exception
 * goes through ResolveAuthenticationRequestAsync, which picks the status code and writes user
 * details to the session only on success. Logout clears user data from the session kept for the
 * asset id.
 */
using Evritro.MpsClientMfpHpClientAuth.Interface;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;
using Constants = ElteLix.Mps.Client.Mfp.Constants;

namespace Evritro.MpsClientMfpHpClientAuth.Implementation
{
    public class HpAuthenticationHelper : IHpAuthenticationHelper
    {

        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly ISppAuthenticationService _authenticationService;
        private readonly ISessionService _sessionService;
        private readonly IHpAuthSessionHelper _hpAuthSessionHelper;
        private readonly ILogger<HpAuthenticationHelper> _logger;

        // We want to capture a connection error message and change it to a network error message declared below.
        private const string ConnectionErrorSubstring = "error connecting to";
        /// <summary>
        /// Matched by exact equality in ResolveAuthenticationRequestAsync, so an error message that
        /// already equals this string also gets 503.
        /// </summary>
        private const string NetworkErrorMessage = "errorNetwork";

        public HpAuthenticationHelper(IDeviceRequestHeaderParser deviceRequestHeaderParser,
                                          ICustomerContextHelper customerContextHelper,
                                          ISppAuthenticationService authenticationService,
                                          ISessionService sessionService,
                                          IHpAuthSessionHelper hpAuthSessionHelper,
                                          ILogger<HpAuthenticationHelper> logger)
        {
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _customerContextHelper = customerContextHelper;
            _authenticationService = authenticationService;
            _sessionService = sessionService;
            _hpAuthSessionHelper = hpAuthSessionHelper;
            _logger = logger;
        }

        /// <summary>
        /// The session is loaded before the customer context is opened because its user id is
        /// passed to BeginCustomerContext, while customer and asset ids come from the headers. Any
        /// exception inside the try, including one from the session lookup, becomes a response
        /// instead of escaping to the caller.
        /// </summary>
        public async Task<HttpResponseMessage> AuthenticateUserAsync(SppCredentials credentials, bool shouldUsePin, HttpRequestHeaders requestHeaders, bool guestPrintEnabled = false)
        {
            _logger.LogInformation($"{Constants.Vendor.Hp}: {nameof(AuthenticateUserAsync)} called. With {credentials.Username}, {credentials.EmailAddress}");

            Guid assetId = Guid.Empty;

            try
            {
                //we need the auth session prior to using the customer context
                var session = await _hpAuthSessionHelper.GetAuthSessionAsync(requestHeaders);

                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(requestHeaders);
                var customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(requestHeaders);

                //begin our customer context
                using (_customerContextHelper.BeginCustomerContext(customerId, assetId.ToString(), session.User.UserId))
                {
                    AccessToken accessToken;

                    // Only the PIN path receives guestPrintEnabled.
                    if (shouldUsePin)
                    {
                        accessToken = await _authenticationService.AuthenticateUserUsingPinAsync(credentials, customerId, assetId, guestPrintEnabled);
                    }
                    else
                    {
                        accessToken = await _authenticationService.AuthenticateUserCredentialsAsync(credentials, customerId, assetId);
                    }

                    // The return is inside the using block, so the customer context stays open
                    // while the session is updated and the response is built.
                    return await ResolveAuthenticationRequestAsync(requestHeaders, accessToken, credentials);
                }
            }
            catch (System.Security.Authentication.InvalidCredentialException exception)
            {
                // Invalid credentials follow the same path as any other exception, giving a null
                // token with the exception message as the error text.
                return await ResolveAuthenticationException(requestHeaders, exception);
            }
            catch (Exception exception)
            {
                return await ResolveAuthenticationException(requestHeaders, exception);
            }
        }

        /// <summary>
        /// assetId stays Guid.Empty when header parsing throws, and the catch block uses that to
        /// log the missing asset id before the general failure.
        /// </summary>
        public async Task<HttpResponseMessage> Logout(HttpRequestHeaders requestHeaders)
        {
            Guid assetId = Guid.Empty;
            try
            {
                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(requestHeaders);

                await _sessionService.RemoveUserDataAndSaveSessionAsync(assetId);
                var responseMessage = new
                {
                    Message = $"Cleared session for assetID {assetId}"
                };

                // Responds 200 with the asset id after the session's user data has been removed
                // and saved.
                return GetResponseMessage(HttpStatusCode.OK, responseMessage);
            }
            catch (Exception exception)
            {
                if (assetId == Guid.Empty)
                {
                    _logger.LogError(exception, "Exception in [HpAuthenticationHelper.Logout].  Could not find asset id in Authorization header");
                }

                _logger.LogError(exception, "Failed to clear the session.");
                var responseMessage = new
                {
                    Message = $"Cleared session for assetID {assetId}"
                };

                // Responds 500 with the same message text as the success case, so callers must
                // tell the two apart by status code.
                return GetResponseMessage(HttpStatusCode.InternalServerError, responseMessage);
            }
        }

        /// <summary>
        /// Unlike AuthenticateUserAsync, customer and asset ids are taken from the loaded session
        /// and not from the request headers.
        /// </summary>
        public async Task<HttpResponseMessage> RegisterCardAsync(SppCredentials credentials, bool shouldRegisterUsingPin, HttpRequestHeaders requestHeaders, bool guestPrintEnabled = false)
        {
            ISession session = null;
            try
            {
                session = await _hpAuthSessionHelper.GetAuthSessionAsync(requestHeaders);
                using (_customerContextHelper.BeginCustomerContext(session.CustomerId, session.Device.AssetId.ToString(), session.User.UserId))
                {
                    // An empty card id in the request is filled from the session user's card. This
                    // changes the caller's credentials object, so the filled value shows up in the
                    // response body and in the session update.
                    if (string.IsNullOrWhiteSpace(credentials.CardId) && !string.IsNullOrWhiteSpace(session?.User?.CardId))
                    {
                        credentials.CardId = session.User.CardId;
                    }

                    AccessToken accessToken;

                    if (shouldRegisterUsingPin)
                    {
                        accessToken = await _authenticationService.RegisterCardUsingPinAsync(credentials, session.CustomerId, session.Device.AssetId,
                            guestPrintEnabled);
                    }
                    else
                    {
                        accessToken = await _authenticationService.RegisterCardAsync(credentials, session.CustomerId, session.Device.AssetId);
                    }

                    return await ResolveAuthenticationRequestAsync(requestHeaders, accessToken, credentials);
                }
            }
            catch (System.Security.Authentication.InvalidCredentialException exception)
            {
                return await ResolveAuthenticationException(requestHeaders, exception);
            }
            catch (Exception exception)
            {
                return await ResolveAuthenticationException(requestHeaders, exception);
            }
        }

        /// <summary>
        /// Passes a null token and null credentials so that the failure branch is taken, with the
        /// exception message used as the error text.
        /// </summary>
        private async Task<HttpResponseMessage> ResolveAuthenticationException(
            HttpRequestHeaders headers,
            Exception exception,
            [CallerMemberName] string callingMethodName = null)
        {
            return await ResolveAuthenticationRequestAsync(headers, null, null, exception.Message);
        }

        /// <summary>
        /// A null token gives 403, or 503 for a network error. For example, "Error connecting to
        /// host" lowercases to a match and becomes errorNetwork with 503, while "Invalid PIN" stays
        /// as it is with 403. A non-null token gives 200.
        /// </summary>
        private async Task<HttpResponseMessage> ResolveAuthenticationRequestAsync(
            HttpRequestHeaders headers,
            AccessToken accessToken,
            SppCredentials credentials,
            string errorMessage = null)
        {
            HttpStatusCode statusCode;

            if (accessToken == null)
            {
                statusCode = HttpStatusCode.Forbidden;

                // A connection error is reported as a network error with 503 (service unavailable), so the client
                // can tell it apart from other failures and change its display.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // The text is lowercased before the check, so the match ignores case. A null
                    // or empty message skips the check and stays 403.
                    errorMessage = errorMessage.ToLower().Contains(ConnectionErrorSubstring)
                                       ? NetworkErrorMessage
                                       : errorMessage;
                }

                if (errorMessage == NetworkErrorMessage)
                {
                    statusCode = HttpStatusCode.ServiceUnavailable;
                }
            }
            else
            {
                statusCode = HttpStatusCode.OK;

                // If this update throws, the exception is caught by the calling method's try
                // block, which turns the request into a 403 failure response even though a token
                // was issued.
                await _hpAuthSessionHelper.UpdateSessionUserDetailsAsync(headers, credentials, accessToken);
            }

            // The JSON keys come from the variable names. On failure accessToken is null, and
            // credentials is null as well when the failure came from an exception.
            var responseMessage = new { accessToken, credentials, errorMessage };

            return GetResponseMessage(statusCode, responseMessage);
        }

        private HttpResponseMessage GetResponseMessage(HttpStatusCode statusCode, object responseContent)
        {
            var response = new HttpResponseMessage(statusCode);
            // The runtime type is used because the content is an anonymous type. Every caller
            // passes a non-null object, so GetType is safe to call here.
            var content = new ObjectContent(responseContent.GetType(), responseContent, new JsonMediaTypeFormatter());
            response.Content = content;

            return response;
        }
    }
}
