/*
 * Handles the HP device sign-in flow and keeps the device's stored session in step with it.
 * GetAuthSession turns the posted server context id into customer and asset ids and opens a
 * customer context. DefaultImplementation then fills defaults from headers and query flags, and
 * SetupSessionAsync loads or creates the asset's session, updates it and saves it. The caller gets
 * an AWA redirect response. GetAuthSessionAsync and UpdateSessionUserDetailsAsync instead read the
 * asset and customer ids from request headers, find or create the same per-asset session and store
 * user credentials on it.
 */
using Microsoft.Extensions.Logging;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpHpClientAuth.Extensions;
using Evritro.MpsClientMfpHpClientAuth.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Implementation;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Vendor = ElteLix.Mps.Client.Mfp.Constants.Vendor;

namespace Evritro.MpsClientMfpHpClientAuth.Implementation
{
    public class HpAuthSessionHelper : IHpAuthSessionHelper
    {
        private readonly IAwaRedirecter _awaRedirecter;
        private readonly ISessionService _sessionService;
        private readonly ILogger<HpAuthSessionHelper> _logger;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly IServerContextIdSerializer _serverContextIdSerializer;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        /// <summary>
        /// Log prefixes: MethodNameDefault tags GetAuthSession errors, and the other two tag
        /// informational messages from the methods they name.
        /// </summary>
        private static string MethodNameDefault = "[HpAuthSessionHelper.GetAuthSession]";
        private static string MethodNameDefaultImplementation = "[HpAuthSessionHelper.DefaultImplementation]";
        private static string MethodNameSetupSessionAsync = "[HpAuthSessionHelper.SetupSessionAsync]";

        public HpAuthSessionHelper(
            ILogger<HpAuthSessionHelper> logger,
            ISessionService sessionService,
            IAwaRedirecter awaRedirecter,
            ICustomerContextHelper customerContextHelper,
            IServerContextIdSerializer serverContextIdSerializer,
            IDeviceRequestHeaderParser deviceRequestHeaderParser)

        {
            _logger = logger;
            _sessionService = sessionService;
            _awaRedirecter = awaRedirecter;
            _customerContextHelper = customerContextHelper;
            _serverContextIdSerializer = serverContextIdSerializer;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
        }

        /// <summary>
        /// Any exception on the way, including a missing AW value thrown from
        /// UpdateAuthenticationWorkflow, ends in the catch below and yields a bare 500 response
        /// instead of a redirect.
        /// </summary>
        public async Task<HttpResponseMessage> GetAuthSession(HpAuthSessionData ipqfsData, HttpRequestMessage requestMessage)
        {
            try
            {
                // A failed deserialization is only logged here, and execution continues with the
                // out value.
                if (!_serverContextIdSerializer.TryDeserialize(ipqfsData?.ServerContextId, out IServerContextId serverContextId))
                {
                    _logger.LogError($"{Vendor.Hp}: {MethodNameDefault} - Error Unable to deserialize server context id: {ipqfsData?.ServerContextId}");
                }

                // DefaultImplementation is awaited inside the using block, so the customer context
                // stays open for the whole session setup and redirect build.
                using (var customerContext = _customerContextHelper.BeginCustomerContext(serverContextId.CustomerId, serverContextId.AssetId.ToString(), ""))
                {
                    // If the context has no customer or its id does not parse, customerId stays
                    // Guid.Empty and is still passed on.
                    Guid.TryParse(customerContext?.Customer?.Id, out var customerId);

                    return await DefaultImplementation(ipqfsData, customerId, serverContextId, requestMessage);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError($"{Vendor.Hp}: {ex}, {nameof(GetAuthSession)} - Error");
                return GetResponseMessage(HttpStatusCode.InternalServerError, null);
            }
        }

        private async Task<HttpResponseMessage> DefaultImplementation(HpAuthSessionData ipqfsData, Guid customerId, IServerContextId serverContextId, HttpRequestMessage requestMessage)
        {
            _logger.LogInformation($"{Vendor.Hp}: {MethodNameDefaultImplementation} called.");

            // Only the first OXPd.AuthenticationContextId header value is used.
            if (requestMessage.Headers.TryGetValues("OXPd.AuthenticationContextId", out var contextHeader))
            {
                ipqfsData.OxPdAuthenticationContextId = contextHeader.FirstOrDefault();
            }
            else
            {
                // The "DefaultAuthContext" placeholder tells SetupSessionAsync that the device
                // sent no context id, which lets it keep the session's existing one.
                ipqfsData.OxPdAuthenticationContextId = "DefaultAuthContext";
            }

            if (string.IsNullOrEmpty(ipqfsData.Vendor))
            {
                ipqfsData.Vendor = "hp";
            }

            // Other is replaced by a fresh list on each call, so whatever the caller put there is
            // dropped before the mode flags are added.
            ipqfsData.Other = new List<string>();

            // For example, a query of "?IsAuthMode=true&IsButtonMode=false" adds only
            // "hp:IsAuthMode".
            if (GetAuthenticationModeRequestUIParameter(requestMessage))
            {
                ipqfsData.Other.Add("hp:IsAuthMode");
            }

            if (GetButtonModeRequestUIParameter(requestMessage))
            {
                ipqfsData.Other.Add("hp:IsButtonMode");
            }

            // The session must be saved before the redirect is built, since the redirect only
            // carries the asset id and the session is looked up by it later.
            await SetupSessionAsync(customerId, serverContextId.AssetId, ipqfsData, requestMessage);

            var awaRedirectData = ipqfsData.ToAwaRedirectData(requestMessage, serverContextId.AssetId);

            return _awaRedirecter.GenerateRedirect(requestMessage.CreateResponse(), awaRedirectData);
        }

        private async Task<ISession> SetupSessionAsync(Guid customerId, Guid assetId, HpAuthSessionData ipqfsData, HttpRequestMessage requestMessage)
        {
            _logger.LogInformation($"{Vendor.Hp}: {nameof(SetupSessionAsync)} Searching for existing session with asset id: {assetId}");

            // Sessions are keyed by asset id, so each device has at most one stored session to
            // reuse here.
            var existingSession = await _sessionService.GetSessionAsync(assetId);

            string cardReaderMessageId = null;
            string cardReaderEventId = null;
            string accessoryContextId = null;

            // Card reader and accessory values are read before the session may be replaced below,
            // so they carry over even into a newly created session.
            if (existingSession != null)
            {
                var convertedSession = HpSession.Convert(existingSession);

                // The event is copied only together with a non-null message id, so the pair stays
                // consistent.
                if (convertedSession.CardReaderAttachedMessageId != null)
                {
                    cardReaderMessageId = convertedSession.CardReaderAttachedMessageId;
                    cardReaderEventId = convertedSession.CardReaderAttachedEvent;
                }

                accessoryContextId = convertedSession.AccessoryContextId;
            }

            // A new session is created when none exists or when the request carries no UN value,
            // so a request without UN starts fresh instead of resuming.
            if (existingSession == null || string.IsNullOrWhiteSpace(ipqfsData.UN))
            {
                _logger.LogInformation($"{Vendor.Hp}: {MethodNameSetupSessionAsync} Creating new session for device with asset ID {assetId}.");
                existingSession = _sessionService.CreateSession(customerId, assetId);
            }

            // The attestation token is overwritten on every call: it gets the first Authorization
            // header value, or null when the header is absent.
            existingSession.Device.AttestationToken = requestMessage?.Headers.Contains("Authorization") ?? false
                ? requestMessage.Headers.GetValues("Authorization").First()
                : null;

            var hpSession = HpSession.Convert(existingSession);
            hpSession.CardReaderAttachedMessageId = cardReaderMessageId;
            hpSession.CardReaderAttachedEvent = cardReaderEventId;
            hpSession.AccessoryContextId = accessoryContextId;

            // A missing stored context, or a real context id from the device, sets the new id and
            // locks the session. Only the placeholder with a stored id keeps the old id and marks
            // the session unlocked. For example, stored "abc" and header missing gives unlocked;
            // stored "abc" and header "xyz" gives "xyz" and locked.
            if (string.IsNullOrWhiteSpace(hpSession.AuthenticationContextId) ||
                !string.Equals(ipqfsData.OxPdAuthenticationContextId, "DefaultAuthContext", StringComparison.OrdinalIgnoreCase))
            {
                hpSession.AuthenticationContextId = ipqfsData.OxPdAuthenticationContextId;
                hpSession.IsUnlocked = false;
            }
            else
            {
                hpSession.IsUnlocked = true;
            }

            hpSession.ServerContextId = ipqfsData.ServerContextId;
            // Throws MissingFieldException when AW is null or empty, which aborts before the save.
            UpdateAuthenticationWorkflow(existingSession, ipqfsData.AW);

            return _sessionService.SaveSessionAsync(existingSession).Result;
        }

        private bool GetAuthenticationModeRequestUIParameter(HttpRequestMessage requestMessage)
        {
            // Key and value match exactly and case-sensitively, so "IsAuthMode=True" or
            // "isauthmode=true" does not count; a request with no query yields an empty list and
            // false.
            return ParseQueryString(requestMessage.RequestUri.Query)
                    .Where(kvp => kvp.Key == "IsAuthMode" &&
                    kvp.Value == "true").Count() > 0;
        }

        private bool GetButtonModeRequestUIParameter(HttpRequestMessage requestMessage)
        {
            return ParseQueryString(requestMessage.RequestUri.Query)
                    .Where(kvp => kvp.Key == "IsButtonMode" &&
                    kvp.Value == "true").Count() > 0;
        }

        private void UpdateAuthenticationWorkflow(ISession hpSession, string workflows)
        {
            // AW is required; GetAuthSession's catch turns this exception into a 500 response.
            if (string.IsNullOrEmpty(workflows))
            {
                throw new MissingFieldException("HpAuthSessionHelper", "AW");
            }

            hpSession.Device.AuthWorkflows = new AuthenticationWorkflows(workflows);
        }

        /// <summary>
        /// With null content, the response has a status code and no body; otherwise the object is
        /// serialized as JSON.
        /// </summary>
        private HttpResponseMessage GetResponseMessage(System.Net.HttpStatusCode statusCode, object responseContent)
        {
            var ipqfsResponseMessage = new HttpResponseMessage(statusCode);

            if (responseContent != null)
            {
                var ipqfsContent = new ObjectContent(responseContent.GetType(), responseContent, new JsonMediaTypeFormatter());

                ipqfsResponseMessage.Content = ipqfsContent;
            }

            return ipqfsResponseMessage;
        }

        /// <summary>
        /// Splits a raw query into key/value pairs in order, without URL decoding and keeping
        /// duplicate keys. For example, "?a=1&amp;b&amp;c=x=y" gives (a,1), (b,"") and (c,"x=y").
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> ParseQueryString(string query)
        {
            if (query == null)
            {
                throw new ArgumentNullException("query");
            }

            // A leading "?" is dropped, so both Uri.Query values and bare query strings work; "?"
            // alone yields an empty result.
            if (query.StartsWith("?"))
            {
                query = query.Substring(1);
            }

            if (string.IsNullOrEmpty(query))
            {
                return Array.Empty<KeyValuePair<string, string>>();
            }

            var ipqfsKvp = new List<KeyValuePair<string, string>>();

            // Each outer pass reads one segment; the inner loop leaves i on the '&' or at the end,
            // and the outer i++ steps past it.
            for (int i = 0, length = query.Length; i < length; i++)
            {
                var tempIndex = i;
                var equalIndex = -1;

                // Only the first '=' splits key from value, so later '=' characters stay in the
                // value.
                for (; i < length; i++)
                {
                    var c = query[i];

                    if (c == '=')
                    {
                        if (equalIndex < 0)
                        {
                            equalIndex = i;
                        }
                    }
                    else if (c == '&')
                    {
                        break;
                    }
                }

                string key = null;
                string value = null;

                // An empty segment, as between "&&", yields an entry with an empty key and empty
                // value, while a trailing '&' adds nothing.
                if (equalIndex >= 0)
                {
                    key = query.Substring(tempIndex, equalIndex - tempIndex);
                    value = query.Substring(equalIndex + 1, (i - equalIndex - 1));
                }
                else
                {
                    key = query.Substring(tempIndex, i - tempIndex);
                }

                // A segment without '=' gets an empty value, never null, so callers can compare
                // values directly.
                if (value == null)
                {
                    value = string.Empty;
                }

                ipqfsKvp.Add(new KeyValuePair<string, string>(key, value));
            }

            return ipqfsKvp;
        }

        /// <summary>
        /// The session is found or created from the headers, so this also works for a device that
        /// has no stored session yet.
        /// </summary>
        public async Task UpdateSessionUserDetailsAsync(
            HttpRequestHeaders headers,
            SppCredentials credentials,
            AccessToken accessToken)
        {
            var session = await GetAuthSessionAsync(headers);

            session.UpdateFromCredentials(credentials);

            // A null token leaves any access token already on the session in place.
            if (accessToken != null)
            {
                session.User.AccessToken = accessToken;
            }

            await _sessionService.SaveSessionAsync(session);
        }

        public async Task<ISession> GetAuthSessionAsync(
            HttpRequestHeaders requestHeaders)
        {
            Guid assetId;
            ISession ipqfsSession;

            try
            {
                // Header parsing failures are rethrown as ApplicationException with the parser's
                // message appended.
                assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(requestHeaders);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(
                    "Could not find asset id in Authorization header." + ex.Message);
            }

            Guid customerId;
            try
            {
                customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(requestHeaders);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(
                    "Could not find customer id in Authorization header." + ex.Message);
            }

            // A lookup that throws is logged and treated like a missing session, falling through
            // to creation.
            try
            {
                ipqfsSession = await _sessionService.GetSessionAsync(assetId);

                if (ipqfsSession != null)
                {
                    return ipqfsSession;
                }
            }
            catch (Exception)
            {
                _logger.LogError($"[{nameof(HpAuthSessionHelper)}.{nameof(GetAuthSessionAsync)}] Unable to find a session for asset {assetId}.");
            }

            try
            {
                // The new session is saved before it is returned, so the next lookup by asset id
                // finds it.
                ipqfsSession = _sessionService.CreateSession(customerId, assetId);

                return await _sessionService.SaveSessionAsync(ipqfsSession);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(
                    $"Unable to create a session for asset {assetId}." + ex);
            }
        }
    }
}
