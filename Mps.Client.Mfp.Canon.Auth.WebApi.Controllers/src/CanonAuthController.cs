/*
 * Handles device sign-in and card registration requests under api/auth, using either a username
 * and password or a PIN. The four public actions only choose a worker and a PIN flag.
 * AuthenticateUserAsync and RegisterCardAsync read the asset and customer ids from the request
 * headers, open a customer context and call the authentication service. When the service returns a
 * token, they write the device session through GetAndUpdateSessionAsync. Every outcome, including
 * exceptions routed through ResolveException, becomes a response from
 * ResolveAuthenticationRequest, so a failure reaches the caller as a status code and ErrMsg rather
 * than as a thrown exception.
 */
using Mps.Client.Mfp.Canon.Auth.WebApi.Enums;
using Mps.Client.Mfp.SecureJobIndexerProxy;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using System;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web.Http;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Mps.Client.Mfp.Service.Commons.Extensions;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Controllers
{
    [RoutePrefix("api/auth")]
    public class CanonAuthController : ApiController
    {
        private readonly ISppAuthenticationService _authenticationService;
        private readonly IOwinWebApiIpAddressResolver _ipAddressResolver;
        private readonly ISessionService _sessionService;
        private readonly ILogProvider _logger;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly IStringLocalizer _stringLocalizer;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly IUserMetadataCacheHandler _userMetadataCacheHandler;

        public CanonAuthController(
            ISppAuthenticationService authenticationService,
            IOwinWebApiIpAddressResolver ipAddressResolver,
            ISessionService sessionService,
            ILogProvider logger,
            IDeviceRequestHeaderParser deviceRequestHeaderParser,
            IStringLocalizer stringLocalizer,
            ICustomerContextHelper customerContextHelper,
            IUserMetadataCacheHandler userMetadataCacheHandler)
        {
            _authenticationService = authenticationService;
            _ipAddressResolver = ipAddressResolver;
            _sessionService = sessionService;
            _logger = logger;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _stringLocalizer = stringLocalizer;
            _customerContextHelper = customerContextHelper;
            _userMetadataCacheHandler = userMetadataCacheHandler;
        }
        /// <summary>
        /// Authenticate given credentials with service.
        /// </summary>
        /// <param name="canonCredentials">
        /// Required values in credentials structure: Username Password.
        /// </param>
        /// <returns></returns>
        /// <exception cref="ServiceUnavailableException">
        /// </exception>
        /// <exception cref="ForbiddenException">
        /// </exception>
        /// <exception cref="BadRequestException"></exception>
        [HttpPost, Route("")]
        public async Task<HttpResponseMessage> AuthenticateUser([FromBody] SppCredentials canonCredentials)
        {
            // Password sign-in: the false flag makes the worker call
            // AuthenticateUserCredentialsAsync and leave Password as it was sent.
            return await AuthenticateUserAsync(canonCredentials, false);
        }

        /// <summary>
        /// Registers a card and associates it with the user based on given credentials.
        /// </summary>
        /// <param name="canonCredentials">
        /// Required values in credentials structure: Username, Password, and CardNumber.
        /// </param>
        /// <returns></returns>
        /// <exception cref="ServiceUnavailableException">
        /// </exception>
        /// <exception cref="ForbiddenException">
        /// </exception>
        /// <exception cref="BadRequestException"></exception>
        /// <exception cref="InternalServerErrorException"></exception>
        [HttpPost, Route("register")]
        public async Task<HttpResponseMessage> Register([FromBody] SppCredentials canonCredentials)
        {
            // The false flag selects RegisterCardAsync on the service; unlike sign-in,
            // registration does not read the session back or update the user metadata cache.
            return await RegisterCardAsync(canonCredentials, false);
        }

        /// <summary>
        /// Authenticate given pin credentials with service.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ServiceUnavailableException">
        /// </exception>
        /// <exception cref="ForbiddenException">
        /// </exception>
        /// <exception cref="BadRequestException"></exception>
        [HttpPost, Route("auth-using-pin")]
        public async Task<HttpResponseMessage> AuthenticateUserUsingPin([FromBody] SppCredentials credentials)
        {
            // PIN sign-in: the true flag makes the worker call the PIN method and then copy
            // PinCode into Password.
            return await AuthenticateUserAsync(credentials, true);
        }

        /// <summary>
        /// Registers a card using pin and associates it with the user based on given id crendentials.
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns></returns>
        /// <exception cref="ServiceUnavailableException">
        /// </exception>
        /// <exception cref="ForbiddenException">
        /// </exception>
        /// <exception cref="BadRequestException"></exception>
        /// <exception cref="InternalServerErrorException"></exception>
        [HttpPost, Route("register-using-pin")]
        public async Task<HttpResponseMessage> RegisterUsingPin([FromBody] SppCredentials credentials)
        {
            // Follows the same path as Register but calls RegisterCardUsingPinAsync and copies
            // PinCode into Password afterwards.
            return await RegisterCardAsync(credentials, true);
        }
        /// <summary>
        /// Maps the outcome to a status. A token gives 200 whatever the message; no token gives
        /// 403, or 503 when the message is or becomes errorNetwork. For example, a null token with
        /// the message "Error connecting to server" is lowercased, matches, is replaced by
        /// errorNetwork and yields 503, while "Invalid password" is kept as written and yields 403.
        /// </summary>
        private HttpResponseMessage ResolveAuthenticationRequest(AccessToken accessToken,
            SppCredentials credentials, string errorMessage = null)
        {
            var responseCode = HttpStatusCode.OK;

            if (accessToken == null)
            {
                responseCode = HttpStatusCode.Forbidden;
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // Lowercasing is used only for the test; a message that does not match is
                    // returned with its original casing.
                    errorMessage = errorMessage.ToLower()
                        .Contains("error connecting to") ? "errorNetwork" : errorMessage;
                }

                // A caller that passes errorNetwork directly also gets 503, since this check runs
                // whether or not the text was replaced above.
                if (errorMessage == "errorNetwork")
                {
                    responseCode = HttpStatusCode.ServiceUnavailable;
                }
            }

            if (credentials != null)
            {
                // The home folder is blanked only in this body; the workers call this after any
                // session update, so the session was updated from credentials while the value was
                // still set.
                credentials.HomeFolder = string.Empty;
            }
            // The anonymous property names AccessToken, Credentials and ErrMsg form the response
            // body; on the exception path Credentials and AccessToken are both null.
            var result = new { AccessToken = accessToken, Credentials = credentials, ErrMsg = errorMessage };
            return Request.CreateResponse(responseCode, result);
        }
        /// <summary>
        /// Loads the session for the asset, creating one for the header's customer id when none
        /// exists, then copies the credentials and token into it, clears the relock flag and saves
        /// it. Any failure is logged and rethrown, so the calling worker's catch turns it into an
        /// error response, and the sign-in is reported as failed even though the service issued a
        /// token.
        /// </summary>
        private async Task GetAndUpdateSessionAsync(Guid assetId, SppCredentials credentials, AccessToken accessToken)
        {
            var methodName = "CanonAuthController.GetAndUpdateSessionAsync";
            // Credentials must be non-null here, because the username is read before the try block
            // starts.
            _logger.Runtime.Log(Vendor.Canon, $"[{methodName}] called with user {credentials.Username} and asset {assetId}");

            try
            {
                var session = await _sessionService.GetSessionAsync(assetId);
                if (session == null)
                {
                    var customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(Request.Headers);
                    session = _sessionService.CreateSession(customerId, assetId);
                }

                session.UpdateFromCredentials(credentials);
                session.User.AccessToken = accessToken;
                // Every successful sign-in or registration resets this setting to false, whatever
                // the stored session held.
                session.User.UserFeatureSettings.MoreDeviceFunctionsDeviceRelock = false;

                await _sessionService.SaveSessionAsync(session);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.Canon, ex, "Exception caught in [" + methodName + "] continuing...");
                // A bare throw keeps the original stack trace for the second log entry that
                // ResolveException writes.
                throw;
            }
        }

        private async Task<HttpResponseMessage> AuthenticateUserAsync(SppCredentials credentials, bool shouldUsePin)
        {
            var methodName = "CanonAuthController.AuthenticateUserAsync";
            _logger.Runtime.Log(Vendor.Canon, $"[{methodName}] called");
            var assetId = Guid.Empty;
            var customerId = Guid.Empty;

            try
            {
                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(Request.Headers);
                customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(Request.Headers);

                // The context is disposed when the using block ends, whether that happens by a
                // return or by an exception that the outer catch then handles.
                using (_customerContextHelper.BeginCustomerContext(customerId))
                {
                    AccessToken accessToken;
                    if (shouldUsePin)
                    {
                        accessToken = await _authenticationService.AuthenticateUserUsingPinAsync(credentials, customerId, assetId);
                        // This is set after the service call, so the service sees the credentials
                        // as sent, while the session and the response then carry the PIN in
                        // Password.
                        credentials.Password = credentials.PinCode;
                    }
                    else
                    {
                        accessToken = await _authenticationService.AuthenticateUserCredentialsAsync(credentials, customerId, assetId);
                    }

                    // The session is written only when the service returns a token, so a failed
                    // sign-in leaves the device session untouched.
                    if (accessToken != null)
                    {
                        await GetAndUpdateSessionAsync(assetId, credentials, accessToken);

                        // The session is read back after the save, so the metadata cache receives
                        // the session as stored, including one that was just created.
                        var session = await _sessionService.GetSessionAsync(assetId);

                        _userMetadataCacheHandler.SaveUserAccountingMetadata(session, accessToken, credentials.Username);
                    }

                    // A null token without an exception gives 403 with a null ErrMsg, since no
                    // message is passed.
                    return ResolveAuthenticationRequest( accessToken, credentials, null);
                }
            }
            catch (Exception ex)
            {
                return ResolveException(ex, methodName);
            }
        }
        /// <summary>
        /// Follows the same flow as AuthenticateUserAsync for card registration: headers, customer
        /// context, service call, a session update when a token is returned, then the common
        /// response.
        /// </summary>
        private async Task<HttpResponseMessage> RegisterCardAsync(SppCredentials credentials, bool shouldRegisterUsingPin)
        {
            var methodName = "CanonAuthController.RegisterCardAsync";
            _logger.Runtime.Log(Vendor.Canon, $"[{methodName}] called");
            var assetId = Guid.Empty;
            var customerId = Guid.Empty;

            try
            {
                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(Request.Headers);
                customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(Request.Headers);
                using (_customerContextHelper.BeginCustomerContext(customerId))
                {
                    AccessToken accessToken;
                    if (shouldRegisterUsingPin)
                    {
                        accessToken = await _authenticationService.RegisterCardUsingPinAsync(credentials, customerId, assetId);
                        credentials.Password = credentials.PinCode;
                    }
                    else
                    {
                        accessToken = await _authenticationService.RegisterCardAsync(credentials, customerId, assetId);
                    }

                    if (accessToken != null)
                    {
                        await GetAndUpdateSessionAsync(assetId, credentials, accessToken);
                    }

                    return ResolveAuthenticationRequest(accessToken, credentials, null);
                }
            }
            catch (Exception ex)
            {
                return ResolveException(ex, methodName);
            }
        }

        /// <summary>
        /// The workers pass their own methodName, so the CallerMemberName default applies only to a
        /// call that leaves the argument out.
        /// </summary>
        private HttpResponseMessage ResolveException(Exception e, [CallerMemberName]string callingMethodName = null) 
        {
            _logger.Runtime.LogError(Vendor.Canon, e, $"Exception caught in [{callingMethodName}] {e.Message.ToString()}");

            // Null token and credentials make the response 403, or 503 when the localized text for
            // the exception contains "error connecting to". The language is taken from the request
            // headers.
            return ResolveAuthenticationRequest( null, null, _stringLocalizer.GetAuthenticationErrorString(e,Request.Headers.GetRequestedLanguage(), Vendor.Canon));
        }
    }

}
