/*
 * Opens an authenticated session for a Ricoh device and redirects the caller to the web app, or
 * answers 401 Unauthorized when no session can be created. The "cac" workflow with a JWT decodes
 * the token, takes the device id as the asset GUID, authenticates the card with the device details
 * and builds the session from the returned access token. When that path yields no access token, a
 * Basic Authorization header of the form "token:assetId" is tried instead, and the session is
 * created directly from that token. Each path that parses a valid asset GUID rebuilds the redirect
 * data around it, and the final redirect URI carries the token and asset id in its fragment.
 */
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using Evritro.Core.CustomerContext.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.DataTypes;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Controllers
{
    public class RicohAuthSessionController : ApiController
    {
        /// <summary>
        /// Workflow value that selects JWT-based card login; the comparison below is exact and
        /// case-sensitive.
        /// </summary>
        private const string WORKFLOW_CAC = "cac";
        private readonly ILogProvider _logger;
        private readonly IRicohWebEnvironment _webEnvironment;
        private readonly IAwaRedirecter _awaRedirecter;
        private readonly IRicohCacJwtTokenHelper _ricohCacJwtTokenHelper;
        private readonly ISppAuthenticationService _authenticationService;
        private readonly ISessionService _sessionService;
        private readonly IOwinWebApiIpAddressResolver _ipAddressResolver;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly ICustomerKeyProvider _customerKeyProvider;

        public RicohAuthSessionController(
            ILogProvider logger,
            IRicohWebEnvironment webEnvironment,
            ISessionService sessionService,
            IAwaRedirecter awaRedirecter,
            ISppAuthenticationService authenticationService,
            IOwinWebApiIpAddressResolver ipAddressResolver,
            ICustomerIdResolver customerIdResolver,
            ICustomerContextHelper customerContextHelper,
            ICustomerKeyProvider customerKeyProvider,
            IRicohCacJwtTokenHelper ricohCacJwtTokenHelper)
        {
            _logger = logger;
            _webEnvironment = webEnvironment;
            _sessionService = sessionService;
            _awaRedirecter = awaRedirecter;
            _authenticationService = authenticationService;
            _ipAddressResolver = ipAddressResolver;
            _customerIdResolver = customerIdResolver;
            _customerContextHelper = customerContextHelper;
            _customerKeyProvider = customerKeyProvider;
            _ricohCacJwtTokenHelper = ricohCacJwtTokenHelper;
        }

        /// <summary>
        /// Tries the JWT path first and the Basic header path second, and only a non-null session
        /// leads to a redirect; every other outcome, including caught exceptions, ends in 401.
        /// </summary>
        [HttpGet]
        [Route("api/authSession")]
        public async Task<HttpResponseMessage> Get(
            [FromUri] string token, 
            [FromUri] string cardId,
            [FromUri] string workflow,
            [FromUri] string customerId = "", 
            [FromUri] string jwtToken = "")
        {
            String assetIdString = null;
            AccessToken accessToken=null;
            // Placeholder redirect data built before any asset id is known; each branch that
            // parses a valid asset GUID replaces it.
            var awaRedirectData = this.CreateAwaRedirectData(Guid.Empty);
            ISession session = null;
            // Both conditions are needed: another workflow value, or an empty JWT, skips straight
            // to the header-based login below.
            if (workflow == WORKFLOW_CAC && !string.IsNullOrEmpty(jwtToken))
            {
                var jwt = _ricohCacJwtTokenHelper.GetDecodedJwtToken(jwtToken);
                // The JWT's device id doubles as the asset id, so it must parse as a GUID for this
                // path to continue.
                assetIdString = jwt.DeviceId;
                if (Guid.TryParse(assetIdString, out var assetId))
                {
                    awaRedirectData = this.CreateAwaRedirectData(assetId);
                    try
                    {
                        var sppCredentials = new SppCredentials
                        {
                            CardId = jwt.cardId
                        };
                        var assetDetails = new SppAssetDetails()
                        {
                            externalId = jwt.DeviceId,
                            externalSoftwareExternalId = jwt.DeviceSubtype,
                            serialNumber = jwt.DeviceSerialNumber
                        };
                        // A null access token leaves session null and lets the Basic header path
                        // below run.
                        accessToken = await _authenticationService.AuthenticateAsync(jwt.TenantCode, sppCredentials, assetDetails);
                        if (accessToken != null)
                        {
                            // The customer id comes from the JWT claims here, not from the
                            // customerId query parameter.
                            session = await _sessionService.CreateAuthenticatedSessionAsync(awaRedirectData, jwt.CustomerId,
                                assetId,
                                new SppDetails() { AssetId = assetId, Credentials = sppCredentials },
                                accessToken);
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.Runtime.LogError(Vendor.Ricoh,
                            $"Cac Login failed. AssetId: {jwt.DeviceId}, Subtype: {jwt.DeviceSubtype}, Serial Number: {jwt.DeviceSerialNumber}",
                            e);
                    }
                }
                else
                {
                    _logger.Runtime.LogError(Vendor.Ricoh, "JWT is not valid");
                }
            }
            // The header-based login runs whenever the JWT path produced no access token, whether
            // because of the workflow, a bad device id or a failed authentication.
            if(accessToken == null)
            {
                _logger.Runtime.LogVerbose(Vendor.Ricoh, "Calling Get Session");
                if (this.Request.Headers.Authorization != null && "Basic".Equals(this.Request.Headers.Authorization.Scheme, StringComparison.OrdinalIgnoreCase))
                {
                    var param = this.Request.Headers.Authorization.Parameter;
                    // The Basic credential is Base64 text that decodes to "token:assetId".
                    var decode = System.Text.Encoding.Default.GetString(Convert.FromBase64String(param));

                    // A limit of 2 splits only at the first colon: "abc:def:ghi" gives token "abc"
                    // and asset id "def:ghi", which then fails the GUID parse.
                    var parts = decode.Split(new Char[] { ':' }, 2);
                    if (parts.Length == 2)
                    {
                        token = parts[0];
                        assetIdString = parts[1];
                        if (Guid.TryParse(assetIdString, out var assetId))
                        {
                            awaRedirectData = this.CreateAwaRedirectData(assetId);
                            try
                            {
                                _logger.Runtime.LogVerbose(Vendor.Ricoh, "Calling Service session controller with card Id " + cardId + " assetId " + assetIdString);
                                // The literal "undefined" is treated as no token, so no session is
                                // created and the response is 401.
                                if (token != "undefined")
                                {
                                    var sppCredentials = new SppCredentials
                                    {
                                        AccessToken = token,
                                        CardId = cardId
                                    };
                                    // The caller's token is wrapped as an id_token in a session
                                    // authentication response and converted to an access token;
                                    // nothing is checked against the authentication service on
                                    // this path.
                                    session = await _sessionService.CreateAuthenticatedSessionAsync(awaRedirectData, customerId,
                                        assetId,
                                        new SppDetails() { AssetId = assetId, Credentials = sppCredentials },
                                        new SessionAuthenticationResponse()
                                        {
                                            authorization = new authorizationToken()
                                            {
                                                id_token = token
                                            }
                                        }.ToAccessToken());
                                }
                            }
                            catch (Exception e)
                            {
                                _logger.Runtime.LogError(Vendor.Ricoh, "Login through App failed card Id " + cardId + " asset id " + assetIdString, e);
                            }
                        }
                    }
                }
                else if (this.ControllerContext.Request.Headers.TryGetValues("assetid", out var assetIdValues) && Guid.TryParse(assetIdString = assetIdValues.FirstOrDefault(), out var assetId))
                {
                    awaRedirectData = this.CreateAwaRedirectData(assetId);
                }
            }
            // A missing session covers every failure above, since exceptions are logged and
            // swallowed rather than rethrown.
            if (session == null)
            {
                return Request.CreateResponse(HttpStatusCode.Unauthorized);
            }
            var redirectUrl = _webEnvironment.ResolveRedirectUrl(awaRedirectData.Profile);
            _logger.Runtime.LogVerbose(Vendor.Ricoh, "Redirecting to url " + redirectUrl);
            var redirectUri = new Uri($"{redirectUrl}#/authSession?token={token}&assetid={assetIdString}");
            return _awaRedirecter.Redirect(awaRedirectData, assetIdString, redirectUri);
        }

        /// <summary>
        /// Binds the redirect data to the current request and uses the asset id's string form as
        /// the session id, with vendor "ricoh" and no profile.
        /// </summary>
        private IAwaRedirectData CreateAwaRedirectData(Guid assetId)
        {
            return new AwaRedirectData(this.Request)
            {
                SessionId = assetId.ToString(),
                Vendor = "ricoh",
                Profile = null
            };
        }
    }
}
