/*
 * Exposes a test-only entry point that builds a device session on the server as if a device had
 * opened the authentication app, then returns a redirect. Default gates all work on the debugging
 * flag. DefaultImplementation resolves the customer and device, fills the session, and optionally
 * runs a card authentication through DoCardSwipe. It then persists the session and hands off to
 * the redirecter. The session is stored under the device id, and that same id travels as the
 * redirect's session id, so later requests can find the session by it.
 */
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Controllers
{

    [RoutePrefix("mock")]
    public class MockController : ApiController
    {
        /// <summary>
        /// Lowercase vendor name for the redirect data; the session itself records the vendor as
        /// the Vendor.RICOH enum value instead.
        /// </summary>
        private const string VENDOR = "ricoh";
        private readonly Evritro.Mfp.Services.Lib.Session.Interfaces.ISessionService _sessionService;
        private readonly IAwaRedirecter _awaRedirecter;
        private readonly IRicohWebEnvironment _ricohWebEnvironment;
        private readonly ILogProvider _logger;
        private readonly ISppAuthenticationService _authenticationService;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly IDebuggingEnvironment _debuggingEnvironment;

        public MockController(
            Evritro.Mfp.Services.Lib.Session.Interfaces.ISessionService sessionService,
            IRicohWebEnvironment ricohWebEnvironment,
            IAwaRedirecter awaRedirecter,
            ILogProvider logger,
            ISppAuthenticationService authenticationService,
            ICustomerIdResolver customerIdResolver,
            IDebuggingEnvironment debuggingEnvironment)
            : base()
        {
            _sessionService = sessionService;
            _ricohWebEnvironment = ricohWebEnvironment;
            _awaRedirecter = awaRedirecter;
            _logger = logger;
            _authenticationService = authenticationService;
            _customerIdResolver = customerIdResolver;
            _debuggingEnvironment = debuggingEnvironment;
        }

        // GET mock?deviceId=1111-aaaa-22cc-333a
        [HttpGet, HttpPost, Route("")]
        public async Task<HttpResponseMessage> Default(string cardId = null, bool useProxCard = true, bool useKeyboard = true, string deviceId = null)
        {
            // When mocks are disabled the route answers 404, so the endpoint looks absent rather
            // than forbidden, and no session is created.
            if (_debuggingEnvironment.EnableMocks)
            {
                var response = await DefaultImplementation(cardId, useProxCard, useKeyboard, deviceId);
                return response;
            }
            else
            {
                return new HttpResponseMessage(HttpStatusCode.NotFound);
            }
        }

        private async Task<HttpResponseMessage> DefaultImplementation(string cardId = null, bool useProxCard = true, bool useKeyboard = true, string deviceId = null)
        {
            // The card id is stored in the session as Base64 of its ASCII bytes, e.g. "1234"
            // becomes "MTIzNA==". A null card id stays null and an empty one becomes an empty
            // string.
            string cardIdBase64 = cardId != null ? System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(cardId)) : null;

            Guid iDeviceId = Guid.Empty;
            // A missing or malformed deviceId does not fail the request; a random Guid is used
            // instead, so each such call creates a session for a new device.
            if (!Guid.TryParse(deviceId, out iDeviceId))
            {
                iDeviceId = Guid.NewGuid();
            }

            // The customer must be resolved before CreateSession, which takes both the customer id
            // and the device id.
            var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(iDeviceId);

            var session = _sessionService.CreateSession(customerId, iDeviceId);
        
            session.User.CardId = cardIdBase64;

            session.Device.Vendor = Vendor.RICOH;

            session.Device.AuthWorkflows = new AuthenticationWorkflows()
            {
                IsProximityCardEnabled = useProxCard,
                IsUserPasswordEnabled = useKeyboard
            };

            // Blank or whitespace card ids skip authentication. The raw card id, not the Base64
            // form, goes to the swipe.
            if (!string.IsNullOrWhiteSpace(cardId))
            {
                await DoCardSwipe(cardId, session);
            }
        
            // DoCardSwipe also saves, so with a card id the session is written twice. This second
            // save keeps the session persisted when no swipe happened.
            await _sessionService.SaveSessionAsync(session);

            // SessionId is the device Guid as a string, the same id the session was created with.
            var data = new AwaRedirectData(Request)
            {
                SessionId = iDeviceId.ToString(),
                Vendor = VENDOR
            };

            return _awaRedirecter.GenerateRedirect(Request.CreateResponse(), data);
        }

        private async Task DoCardSwipe(string cardId, ISession session)
        {
            SppCredentials credentials = new SppCredentials();
            credentials.CardId = cardId;

            AccessToken accessToken = null;

            // Any authentication exception is swallowed, so a failed swipe leaves the session
            // without an access token but still saved.
            try
            {
                accessToken = await _authenticationService.AuthenticateCardAsync(credentials, session.CustomerId, session.Device.AssetId, session.Device.Vendor);
            }
            catch (Exception)
            {
                // ignore authentication failure
            }

            // The token and credential details are copied into the session only when
            // authentication returned a token.
            if (accessToken != null)
            {
                session.User.AccessToken = accessToken;

                session.UpdateFromCredentials(credentials);
            }

            await _sessionService.SaveSessionAsync(session);
        }
    }
}
