/*
 * Handles an HP device's POST to authsession by decoding the server context id from the body,
 * opening a customer context, and then loading or creating the device's session, keyed by asset
 * id. The session is updated in a fixed order. Card-reader and metadata fields are captured from
 * any old session, and the session is kept or replaced depending on whether the body carries a
 * user name. Vendor and attestation token are then stamped, authentication and app-load state
 * recorded, the workflow string set and the session saved. The reply is a redirect built by the
 * AWA redirecter, and any exception thrown on the way becomes a 500 response.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using System.Collections.Concurrent;
using Evritro.MpsClientMfpHpClientAuth.Implementation;
using Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Hp.Auth.WebApi.Extensions;
using ElteLix.Mps.Client.Mfp.Constants;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Session;
using ElteLix.Mps.Client.Mfp.Common.Implementation;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Controllers
{
    [RoutePrefix("authsession")]
    public class HpAuthSessionController : ApiController
    {
        /// <summary>
        /// Log prefixes are built once per class so that every log line from a method starts with
        /// the same tag.
        /// </summary>
        private static string MethodNameDefault = $"[{nameof(HpAuthSessionController)}.Default]";
        private static string MethodNameDefaultImplementation = $"[{nameof(HpAuthSessionController)}.{nameof(DefaultImplementation)}]";

        readonly IHpWebEnvironment _webEnvironment;
        readonly IAwaRedirecter _awaRedirecter;
        private readonly ISessionService _sessionService;
        private readonly ILogProvider _logger;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly IServerContextIdSerializer _serverContextIdSerializer;
        private readonly ISppSettingsService _sppSettingsService;

        public HpAuthSessionController(
            ILogProvider logger,
            ISessionService sessionService,
            IDeviceRequestHeaderParser deviceRequestHeaderParser,
            IHpWebEnvironment webEnvironment,
            IAwaRedirecter awaRedirecter,
            ICustomerContextHelper customerContextHelper,
            IServerContextIdSerializer serverContextIdSerializer,
            ISppSettingsService sppSettingsService
        )
        {
            _logger = logger;
            _sessionService = sessionService;
            _webEnvironment = webEnvironment;
            _awaRedirecter = awaRedirecter;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _customerContextHelper = customerContextHelper;
            _serverContextIdSerializer = serverContextIdSerializer;
            _sppSettingsService = sppSettingsService;
        }

        /// <summary>
        /// The empty route under the "authsession" prefix makes this the handler for POST
        /// authsession.
        /// </summary>
        [HttpPost]
        [Route("")]
        public async Task<HttpResponseMessage> Default([FromBody] HpAuthSessionData ipqfsData)
        {
            try
            {
                IServerContextId serverContextId = null;
                // The null-conditional passes a null id to TryDeserialize when the body itself is
                // null; a failed deserialize is only logged here.
                if (!_serverContextIdSerializer.TryDeserialize(ipqfsData?.ServerContextId, out serverContextId))
                {
                    _logger.Runtime.LogError(Vendor.HP, MethodNameDefault + " - Error Unable to deserialize server context id: " + ipqfsData?.ServerContextId);
                }
                // The using declaration keeps the customer context open until the try block ends,
                // so the awaited session work below runs inside it.
                using var customerContext = _customerContextHelper.BeginCustomerContext(serverContextId.CustomerId, serverContextId.AssetId.ToString(), "");
                // If the customer, its Id or the Guid parse is missing or fails, customerId keeps
                // its default value, and that value is passed on to session creation and the TTL
                // lookup.
                Guid.TryParse(customerContext?.Customer?.Id, out Guid customerId);
                HttpResponseMessage response = await DefaultImplementation(ipqfsData, customerId, serverContextId);

                return response;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.HP, ex, MethodNameDefault + " - Error");
                return Request.CreateResponse(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Get or create session for HP device callback
        /// </summary>
        private async Task<HttpResponseMessage> DefaultImplementation(HpAuthSessionData ipqfsData, Guid customerId, IServerContextId serverContextId)
        {
            _logger.Runtime.LogVerbose(Vendor.HP, MethodNameDefaultImplementation + " called.");

            // Only the first value of the OXPd.AuthenticationContextId header is used.
            if (Request.Headers.TryGetValues("OXPd.AuthenticationContextId", out var headerValue))
            {
                ipqfsData.OxPdAuthenticationContextId = headerValue.FirstOrDefault();
            }
            else
            {
                // This sentinel is compared in UpdateAuthenticationStateAsync, where it decides
                // between locking the session and treating it as unlocked.
                ipqfsData.OxPdAuthenticationContextId = "DefaultAuthContext";
            }

            if (string.IsNullOrEmpty(ipqfsData.Vendor))
            {
                //Vendor not supplied. Default to hp for backward compatibility
                ipqfsData.Vendor = "hp";
            }

            // Other is replaced on every request, so anything posted in it is dropped and only the
            // two flags below can appear.
            ipqfsData.Other = new List<string>();
            if (GetAuthenticationModeRequestUIParameter())
            {
                ipqfsData.Other.Add("hp:IsAuthMode");
            }

            if (GetButtonModeRequestUIParameter())
            {
                ipqfsData.Other.Add("hp:IsButtonMode");
            }

            // Loads or creates the asset's session, updates it and saves it before the redirect is
            // built.
            ISession hpSession = await SetupSessionAsync(customerId, serverContextId.AssetId, ipqfsData);

            // The asset id comes from the decoded server context, not from the posted body.
            var awaRedirectData = ipqfsData.ToAwaRedirectData(
                Request,
                serverContextId.AssetId
                );

            // The redirect is built on a fresh empty response from the current request.
            var result = _awaRedirecter.GenerateRedirect(Request.CreateResponse(), awaRedirectData);

            return result;
        }

        /// <summary>
        /// Sets up the session for HP device authentication, handling session creation, serialization, and recovery
        /// </summary>
        private async Task<ISession> SetupSessionAsync(Guid customerId, Guid assetId, HpAuthSessionData ipqfsData)
        {
            string methodName = $"[{nameof(HpAuthSessionController)}.{nameof(SetupSessionAsync)}]";

            _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} Searching for existing session with asset id: {assetId}");
            // The lookup may return null when the asset has no session; later steps handle that
            // case.
            ISession session = await _sessionService.GetSessionAsync(assetId);

            // This must run before the session is possibly replaced on the next line, or the
            // card-reader, accessory and user metadata of the old session would be lost.
            var sessionContext = PreserveSessionContext(session);
            session = HandleSessionCreationOrReset(session, customerId, assetId, ipqfsData, methodName);
            // Vendor and attestation token are overwritten on each call, whether the session is
            // kept or new.
            session.Device.Vendor = Vendor.HP;
            session.Device.AttestationToken = ExtractAttestationToken();

            HpSession hpSession = HpSession.Convert(session);
            RestoreSessionContext(hpSession, sessionContext);

            await UpdateAuthenticationStateAsync(hpSession, session, ipqfsData, customerId);
            RecordAppLoadState(session, assetId, methodName);

            // The raw server context id string from the body is stored on the session as well.
            hpSession.ServerContextId = ipqfsData.ServerContextId;

            UpdateAuthenticationWorkflow(session, ipqfsData.AW);

            // If the workflow step above throws, this save is skipped and the exception reaches
            // Default's catch, which returns 500.
            return await _sessionService.SaveSessionAsync(session);
        }

        /// <summary>
        /// Preserves session context data that should persist across session recreations
        /// </summary>
        private SessionContext PreserveSessionContext(ISession session)
        {
            // With no prior session an empty context is returned, so RestoreSessionContext writes
            // nulls into the first three fields.
            if (session == null)
            {
                return new SessionContext();
            }

            HpSession hpSession = HpSession.Convert(session);
            return new SessionContext
            {
                MessageId = hpSession.CardReaderAttachedMessageId,
                EventData = hpSession.CardReaderAttachedEvent,
                AccessoryContextId = hpSession.AccessoryContextId,
                UserMetaDataInfo = hpSession.UserMetaDataInformation
            };
        }

        /// <summary>
        /// Restores preserved session context data
        /// </summary>
        private void RestoreSessionContext(HpSession hpSession, SessionContext context)
        {
            hpSession.CardReaderAttachedMessageId = context.MessageId;
            hpSession.CardReaderAttachedEvent = context.EventData;
            hpSession.AccessoryContextId = context.AccessoryContextId;

            if (context.UserMetaDataInfo != null)
            {
                hpSession.UserMetaDataInformation = context.UserMetaDataInfo;
            }
            else
            {
                string methodName = $"[{nameof(HpAuthSessionController)}.{nameof(RestoreSessionContext)}]";
                _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} UserMetaDataInformation is null.");
            }
        }

        /// <summary>
        /// Handles session creation or reset logic based on device state
        /// </summary>
        private ISession HandleSessionCreationOrReset(ISession session, Guid customerId, Guid assetId, HpAuthSessionData ipqfsData, string methodName)
        {
            // Example: with an existing session and UN "u1" the session is kept as is; with UN
            // empty or whitespace, or with no session at all, a new one is created.
            bool shouldCreateNewSession = session == null || string.IsNullOrWhiteSpace(ipqfsData.UN);

            if (!shouldCreateNewSession)
            {
                return session;
            }

            // Because shouldCreateNewSession is true here, a non-null session always means UN was
            // blank, which is the sign-out case.
            if (session != null && string.IsNullOrWhiteSpace(ipqfsData.UN))
            {
                HandleDeviceHomeSignOut(session, assetId, methodName);
            }
            else
            {
                _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} No existing session found. Creating new session for device with asset ID {assetId}.");
            }

            // The old session is not returned, so markers written to it by HandleDeviceHomeSignOut
            // are copied onto the new session.
            ISession newSession = _sessionService.CreateSession(customerId, assetId);
            // Markers are copied only if present; HandleDeviceHomeSignOut writes them only when
            // the old session was unlocked.
            if (session != null)
            {
                foreach (var key in new[] { "DeviceHomeSignOutDetected", "SignOutResetTimestamp" })
                {
                    if (session.AdditionalInfo.TryGetValue(key, out var value))
                    {
                        newSession.AdditionalInfo[key] = value;
                    }
                }
            }

            return newSession;
        }

        /// <summary>
        /// Handles device home sign-out detection scenarios
        /// </summary>
        private void HandleDeviceHomeSignOut(ISession session, Guid assetId, string methodName)
        {
            HpSession hpSessionBeforeReset = HpSession.Convert(session);
            // Both flags are read before the session is replaced and are used only for logging and
            // for the decision to set markers.
            bool hasAccessToken = session.User?.AccessToken != null;
            bool wasUnlocked = hpSessionBeforeReset.IsUnlocked;

            if (wasUnlocked)
            {
                // Set marker to indicate we're creating a fresh session due to device home sign-out
                session.AdditionalInfo["DeviceHomeSignOutDetected"] = "true";
                // The "o" format gives a round-trip ISO 8601 UTC timestamp, so the value can be
                // parsed back exactly.
                session.AdditionalInfo["SignOutResetTimestamp"] = DateTime.UtcNow.ToString("o");
                _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} Device home sign-out detected. Session was unlocked, device now locked. Storing timestamp to ignore in-flight card swipes.");
            }

            LogDeviceHomeSignOutScenario(hasAccessToken, wasUnlocked, assetId, methodName);
        }

        /// <summary>
        /// Logs different device home sign-out scenarios for diagnostics
        /// </summary>
        private void LogDeviceHomeSignOutScenario(bool hasAccessToken, bool wasUnlocked, Guid assetId, string methodName)
        {
            // All four combinations of the two flags are covered: both set, token only, unlocked
            // only, and neither.
            if (hasAccessToken || wasUnlocked)
            {
                if (hasAccessToken && wasUnlocked)
                {
                    _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} Device locked (UN empty) but session shows authenticated user for asset {assetId}. " +
                        "AccessToken present: True, IsUnlocked: True. This likely indicates a device home sign-out. Creating new session to clear user data. Storing wasUnlocked=true to prevent card swipe race condition.");
                }
                else if (hasAccessToken && !wasUnlocked)
                {
                    _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} WARNING: Device locked (UN empty) with inconsistent session state for asset {assetId}. " +
                        "AccessToken present: True, IsUnlocked: False. Possible session state inconsistency. Creating new session to clear user data.");
                }
                else
                {
                    _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} WARNING: Device locked (UN empty) with inconsistent session state for asset {assetId}. " +
                        "AccessToken present: False, IsUnlocked: True. Session marked unlocked but no access token found. Creating new session to clear user data. Storing wasUnlocked=true to prevent card swipe race condition.");
                }
            }
            else
            {
                _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} Device locked and no authenticated user in session for asset {assetId}. Creating new session.");
            }
        }

        /// <summary>
        /// Extracts attestation token from request headers if available
        /// </summary>
        private string ExtractAttestationToken()
        {
            // Returns the first Authorization header value, or null when there is no request or no
            // such header.
            return Request?.Headers.Contains("Authorization") == true
                ? Request.Headers.GetValues("Authorization").First()
                : null;
        }

        /// <summary>
        /// Updates HP authentication state based on whether client is coming from login or system reboot
        /// </summary>
        private async Task UpdateAuthenticationStateAsync(HpSession hpSession, ISession session, HpAuthSessionData ipqfsData, Guid customerId)
        {
            // Example: a session with no stored context id, or a request carrying a real header
            // id, stores the incoming id and locks. A session with a stored id plus a request
            // without the header (sentinel, matched case-insensitively) keeps the stored id and
            // unlocks.
            if (string.IsNullOrWhiteSpace(hpSession.AuthenticationContextId) ||
                !string.Equals(ipqfsData.OxPdAuthenticationContextId, "DefaultAuthContext", StringComparison.OrdinalIgnoreCase))
            {
                hpSession.AuthenticationContextId = ipqfsData.OxPdAuthenticationContextId;
                hpSession.IsUnlocked = false;
            }
            else
            {
                hpSession.IsUnlocked = true;
                
                // Renew access token TTL when the user is authenticated
                if (session.User != null)
                {
                    // The TTL is looked up per customer and applied only when the session has a
                    // user.
                    var ttlSeconds = await _sppSettingsService.GetUserAuthTtlAsync(customerId);
                    session.User.RenewAccessTokenTtl(ttlSeconds);
                }
            }
        }

        /// <summary>
        /// Records app load state for swipe validation
        /// </summary>
        private void RecordAppLoadState(ISession session, Guid assetId, string methodName)
        {
            // Both keys are overwritten on every call, so they always reflect the latest app load
            // for this asset.
            session.AdditionalInfo["AppStateTimestamp"] = DateTime.UtcNow.ToString("o");
            session.AdditionalInfo["AppState"] = "AppLoad";
            _logger.Runtime.LogVerbose(Vendor.HP, $"{methodName} App loaded/reset for asset {assetId}. " +
                $"Storing AppState {session.AdditionalInfo["AppState"]} at {session.AdditionalInfo["AppStateTimestamp"]} for swipe validation.");
        }
        
        private bool GetAuthenticationModeRequestUIParameter()
        {
            // Key and value must match exactly and case-sensitively, so "IsAuthMode=True" does not
            // set the flag; any single matching pair is enough.
            return Request.GetQueryNameValuePairs()
                        .Where(kvp => kvp.Key == "IsAuthMode" && kvp.Value == "true")
                        .Count() > 0;
        }

        private bool GetButtonModeRequestUIParameter()
        {
            return Request.GetQueryNameValuePairs()
                        .Where(kvp => kvp.Key == "IsButtonMode" && kvp.Value == "true")
                        .Count() > 0;
        }

        /// <summary>
        /// Updates the authentication workflow for the HP session
        /// </summary>
        private void UpdateAuthenticationWorkflow(ISession hpSession, string workflows)
        {
            // A null or empty AW ends the request with an exception after the session was modified
            // in memory but before it was saved.
            if (string.IsNullOrEmpty(workflows))
            {
                throw new System.MissingFieldException(nameof(HpAuthSessionController), nameof(HpAuthSessionData.AW));
            }

            hpSession.Device.AuthWorkflows = new AuthenticationWorkflows(workflows);
        }

        /// <summary>
        /// Holds the fields carried over from an old session into a replacement; a null
        /// UserMetaDataInfo is not restored, so the new session keeps its own value.
        /// </summary>
        private class SessionContext
        {
            public string MessageId { get; set; }

            public string EventData { get; set; }

            public string AccessoryContextId { get; set; }

            public ConcurrentDictionary<string, ConcurrentDictionary<string, string>> UserMetaDataInfo { get; set; }
        }
    }
}
