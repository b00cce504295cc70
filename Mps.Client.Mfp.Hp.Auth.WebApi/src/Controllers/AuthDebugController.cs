/*
 * Exposes two debug-only GET endpoints that turn query-string parameters into a card reader event
 * and feed it into the pipeline. One writes a push message straight into the push message cache;
 * the other hands the event to the injected event publisher. Both answer 404 unless the debugging
 * environment has debugging enabled. Both build the event through the shared BuildCardReaderEvent
 * and answer 400 when it yields null. Only the CardSwipe, CardReaderAttached and
 * CardReaderDetached event types are accepted; any other value is rejected.
 */
using System;
using System.Threading.Tasks;
using System.Web.Http;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Newtonsoft.Json;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Controllers
{
    [RoutePrefix("api/authdebug")]
    public class AuthDebugController : ApiController
    {
        private readonly ILogProvider _logger;
        private readonly IDebuggingEnvironment _debuggingEnvironment;
        private readonly ILocalPushEventListener _accessoriesListener;
        private readonly IPushMessageCache _cache;
        /// <summary>
        /// Optional publisher; when it is null the writer endpoint reports it as unavailable
        /// instead of publishing.
        /// </summary>
        private readonly IEventPublisher _cardEventWriter;

        /// <summary>
        /// The listener and publisher have null defaults, so the controller can still be
        /// constructed when nothing is supplied for them.
        /// </summary>
        public AuthDebugController(
            ILogProvider logger,
            IDebuggingEnvironment debuggingEnvironment,
            IPushMessageCache cache,
            ILocalPushEventListener accessoriesListener = null,
            IEventPublisher eventPublisher = null)
        {
            _logger = logger;
            _debuggingEnvironment = debuggingEnvironment;
            _accessoriesListener = accessoriesListener;
            _cache = cache;
            _cardEventWriter = eventPublisher;
        }

        /// <summary>
        /// With all defaults, a bare request is a CardSwipe with empty asset and customer GUIDs and
        /// no cardId, so it ends in a 400. Vid and pid arrive as strings and are parsed only for
        /// attach and detach events.
        /// </summary>
        [HttpGet]
        [Route("")]
        public async Task<IHttpActionResult> Get(
            Guid assetId = default,
            Guid customerId = default,
            string cardId = null,
            string eventType = "CardSwipe",
            string deviceIpAddress = null,
            string devicePassword = null,
            string uiType = null,
            string accessoriesContextId = null,
            string vid = "1008",
            string pid = "69",
            string deviceAttestationToken = null,
            string deviceAttestationUsername = null)
        {
            // The awaited task is already complete, so the action runs synchronously up to its
            // return.
            await Task.CompletedTask;
            _logger.Runtime.LogVerbose(Vendor.Hp, "AuthDebug direct cache GET endpoint accessed.");
            // When debugging is off the request gets 404 before any event is built or cached.
            if (!_debuggingEnvironment.EnableDebug)
            {
                return NotFound();
            }

            var cardEvent = BuildCardReaderEvent(
                assetId,
                customerId,
                cardId,
                eventType,
                deviceIpAddress,
                devicePassword,
                uiType,
                accessoriesContextId,
                vid,
                pid,
                deviceAttestationToken,
                deviceAttestationUsername);
            // Null here means either a swipe without a cardId or an unrecognised eventType.
            if (cardEvent == null)
            {
                return BadRequest("Invalid event configuration.");
            }

            _logger.Runtime.LogVerbose(Vendor.Hp, $"Inserting Card Reader Event directly to cache: {JsonConvert.SerializeObject(cardEvent)}");

            // The push message wraps the event and supplies the IdempotentId that is echoed in the
            // log and in the response. The second constructor argument is passed as null.
            var pushMessage = new Mps.Client.Mfp.MessageQueue.Implementation.CardEventPushMessage(cardEvent, null);
            _cache.AddOrUpdate(pushMessage);

            _logger.Runtime.LogVerbose(Vendor.Hp, $"Message inserted into cache with IdempotentId: {pushMessage.IdempotentId}");

            return Ok(new
            {
                message = $"CardReaderEvent ({eventType}) inserted directly into cache (instant).",
                debugEnabled = _debuggingEnvironment.EnableDebug,
                writer = "Direct Cache Insertion",
                eventType = eventType,
                assetId = assetId,
                customerId = customerId,
                idempotentId = pushMessage.IdempotentId,
                note = "Message is immediately available for processing. Retry notifications will NOT be started automatically."
            });
        }

        /// <summary>
        /// Takes the same parameters and defaults as Get, but the event goes to the injected
        /// publisher instead of the cache.
        /// </summary>
        [HttpGet]
        [Route("writer")]
        public async Task<IHttpActionResult> GetWriter(
            Guid assetId = default,
            Guid customerId = default,
            string cardId = null,
            string eventType = "CardSwipe",
            string deviceIpAddress = null,
            string devicePassword = null,
            string uiType = null,
            string accessoriesContextId = null,
            string vid = "1008",
            string pid = "69",
            string deviceAttestationToken = null,
            string deviceAttestationUsername = null)
        {
            _logger.Runtime.LogVerbose(Vendor.Hp, "AuthDebug Writer GET endpoint accessed.");
            if (!_debuggingEnvironment.EnableDebug)
            {
                return NotFound();
            }

            // Checked before the event is built, so a missing publisher gives this 400 even when
            // the parameters are also invalid. The body is pre-serialized JSON passed as the error
            // message string.
            if (_cardEventWriter == null)
            {
                return BadRequest(JsonConvert.SerializeObject(new
                {
                    message = "Card Event Writer is not available.",
                    debugEnabled = _debuggingEnvironment.EnableDebug,
                    writer = "Card Event Writer (Not Configured)"
                }));
            }

            var cardEvent = BuildCardReaderEvent(
                assetId,
                customerId,
                cardId,
                eventType,
                deviceIpAddress,
                devicePassword,
                uiType,
                accessoriesContextId,
                vid,
                pid,
                deviceAttestationToken,
                deviceAttestationUsername);
            if (cardEvent == null)
            {
                return BadRequest("Invalid event configuration.");
            }

            _logger.Runtime.LogVerbose(Vendor.Hp, $"Writing Card Reader Event via ICardEventWriter: {JsonConvert.SerializeObject(cardEvent)}");

            // Awaited before answering, so a publishing failure surfaces from the action instead
            // of after a 200 is sent.
            await _cardEventWriter.BroadcastCardEventAsync(cardEvent);

            return Ok(new
            {
                message = $"CardReaderEvent ({eventType}) written via ICardEventWriter.",
                debugEnabled = _debuggingEnvironment.EnableDebug,
                writer = "ICardEventWriter (Cloud: Redis PubSub, On-Premise: Local Listener)",
                eventType = eventType,
                assetId = assetId,
                note = "Message written through the configured event writer for this deployment mode."
            });
        }

        /// <summary>
        /// Matches eventType exactly and case-sensitively, so "cardswipe" is rejected. Only the
        /// identifiers relevant to the event type are copied onto the result.
        /// </summary>
        private CardReaderEvent BuildCardReaderEvent(
            Guid assetId,
            Guid customerId,
            string cardId,
            string eventType,
            string deviceIpAddress,
            string devicePassword,
            string uiType,
            string accessoriesContextId,
            string vid,
            string pid,
            string deviceAttestationToken,
            string deviceAttestationUsername)
        {
            if (eventType == "CardSwipe")
            {
                // A swipe needs a card identifier; a null, empty or whitespace cardId yields null
                // and therefore a 400.
                if (string.IsNullOrWhiteSpace(cardId))
                {
                    return null;
                }

                // A swipe carries only the asset, customer, card and type; all device parameters
                // such as vid and pid are ignored.
                return new CardReaderEvent
                {
                    AssetId = assetId,
                    CustomerId = customerId,
                    CardId = cardId,
                    EventType = eventType
                };
            }

            if (eventType == "CardReaderAttached" || eventType == "CardReaderDetached")
            {
                // Each missing device field gets a placeholder, so attach and detach events are
                // always fully populated. AccessoriesContextId gets a fresh GUID on every call
                // when it is not supplied. A vid that is missing or not an integer falls back to
                // 1008: vid=abc gives 1008, vid=12 gives 12. Pid falls back to 69 in the same way.
                return new CardReaderEvent
                {
                    AssetId = assetId,
                    CustomerId = customerId,
                    EventType = eventType,
                    DeviceIpAddress = deviceIpAddress ?? "127.0.0.1",
                    DevicePassword = devicePassword ?? "password",
                    UiType = uiType ?? "default",
                    AccessoriesContextId = accessoriesContextId ?? Guid.NewGuid().ToString(),
                    Vid = int.TryParse(vid, out var v) ? v : 1008,
                    Pid = int.TryParse(pid, out var p) ? p : 69,
                    DeviceAttestationToken = deviceAttestationToken ?? "token",
                    DeviceAttestationUsername = deviceAttestationUsername ?? "username"
                };
            }

            // Any other event type, including null, ends here and produces the 400.
            return null;
        }
    }
}
