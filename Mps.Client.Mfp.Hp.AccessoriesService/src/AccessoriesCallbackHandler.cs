/*
 * Receives accessory callbacks through WCF and passes them on to other components. HID report
 * events go straight to the HID report processor. For owned-accessory events, the handler first
 * checks for null data and a parsable server context id. It then parses the Authorization header
 * into attestation credentials, resets the asset's buffered card data and broadcasts a card-reader
 * attached or detached event through the event publisher. The synchronous contract method blocks
 * until that async work finishes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using OXPd.Service.Accessories;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;

namespace Mps.Client.Mfp.Hp.AccessoriesService
{
    /// <summary>
    /// AddressFilterMode.Any makes WCF accept messages whose To address differs from the endpoint
    /// address, instead of rejecting them at the dispatcher.
    /// </summary>
    [ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
    public class AccessoriesCallbackHandler : IAccessoriesServiceCallback
    {
        private readonly ILogProvider _logger;
        private readonly IHidReportProcessor _hidReportProcessor;
        private readonly IEventPublisher _cardEventWriter;
        private readonly IServerContextIdSerializer _serverContextIdSerializer;
        private readonly IBasicAuthHeaderParser _basicAuthHeaderParser;
        /// <summary>
        /// Registered in the module as a single instance, so every handler instance the container
        /// builds resets the same per-asset buffers.
        /// </summary>
        private readonly ICardDatabase _cardDatabase;
        private readonly Dictionary<string, object> _myLocks = new Dictionary<string, object>();

        public AccessoriesCallbackHandler(ILogProvider logger, IHidReportProcessor hidReportProcessor,
            IEventPublisher cardEventWriter, IServerContextIdSerializer serverContextIdSerializer,
            IBasicAuthHeaderParser basicAuthHeaderParser, ICardDatabase cardDatabase)
        {
            _logger = logger;
            _cardEventWriter = cardEventWriter;
            _serverContextIdSerializer = serverContextIdSerializer;
            _basicAuthHeaderParser = basicAuthHeaderParser;
            _hidReportProcessor = hidReportProcessor;
            _cardDatabase = cardDatabase;
        }

        /// <summary>
        /// Forwards the payload unchanged, without a null check; the verbose log renders it through
        /// its ToString.
        /// </summary>
        public void HidReportEvent(HidReportEventData hidReportEventData)
        {
            _logger.Runtime.LogVerbose(Vendor.HP, $"[AccessoriesCallbackHandler.HidReportEvent] called with {hidReportEventData}");
            _hidReportProcessor.ProcessHidReportEvent(hidReportEventData);
        }

        public void OwnedAccessoryEvent(OwnedAccessoryEventData ownedAccessoryEventData)
        {
            // The header is read here, on the thread running the operation, and handed to the task
            // as a value, so the async path never touches WebOperationContext.Current. If there is
            // no web context or request, the header is null, and that null goes to the header
            // parser.
            var authorizationHeader = WebOperationContext.Current?.IncomingRequest?.Headers["Authorization"];

            // Wait blocks the service thread until the broadcast finishes; an exception from the
            // async path surfaces here wrapped in an AggregateException and so reaches WCF.
            Task.Run(async () => { await OwnedAccessoryEventAsync(ownedAccessoryEventData, authorizationHeader); }).Wait();
        }

        private async Task OwnedAccessoryEventAsync(OwnedAccessoryEventData ownedAccessoryEventData, string authorizationHeader)
        {
            //Convention tell us record the calling method and check inputs
            const string callingFunctionDetails = "AccessoriesCallbackHandler.OwnedAccessoryEventAsync";
            if (ownedAccessoryEventData == null)
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{callingFunctionDetails}] called with null ownedAccessoryEventData");
                return;
            }

            // Asset, customer and device details all come from the deserialized server context id,
            // so if it fails to parse, nothing is reset or published.
            if (!_serverContextIdSerializer.TryDeserialize(ownedAccessoryEventData.serverContextId, out IServerContextId serverContextId))
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{callingFunctionDetails}] unable to parse server context Id: '{ownedAccessoryEventData.serverContextId}'");
                return;
            }

            IBasicAuthHeaderParserResponse responseParser;
            try
            {
                responseParser = _basicAuthHeaderParser.ParseBasicAuthHeader(authorizationHeader);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{callingFunctionDetails}] unable to parse basic auth header (1/2) - Exception: {ex}");
                _logger.Runtime.LogVerbose(Vendor.HP, $"[{callingFunctionDetails}] unable to parse basic auth header (2/2) - Raw Header Length: {authorizationHeader?.Length ?? 0}");
                // A parse failure does not stop the event: the broadcast still goes out with an
                // empty attestation username and token, and the raw header is logged only by its
                // length.
                responseParser = new BasicAuthHeaderParserResponse
                {
                    Username = "",
                    Password = "",
                    IsError = true,
                    ErrorDescription = ex.ToString()
                };
            }

            switch (ownedAccessoryEventData.eventCode)
            {
                case OwnedAccessoryEventCode.CardReaderAttached:
                // An attach error is handled exactly like a successful attach, including the
                // published "CardReaderAttached" event type.
                case OwnedAccessoryEventCode.CardReaderAttachedError:
                    // Drops the fragments buffered for this asset, so a swipe after the reader
                    // change starts from an empty stream.
                    _cardDatabase.Reset(serverContextId.AssetId);

                    // Vendor and product ids are cast to int for the event; the device address and
                    // password from the server context are sent only with the attach event.
                    await _cardEventWriter
                        .BroadcastCardEventAsync(new CardReaderEvent()
                        {
                            EventType = "CardReaderAttached",
                            AssetId = serverContextId.AssetId,
                            CustomerId = serverContextId.CustomerId,
                            Vid = (int)ownedAccessoryEventData.vendorId,
                            Pid = (int)ownedAccessoryEventData.productId,
                            UiType = serverContextId.UiType,
                            DeviceIpAddress = serverContextId.DeviceAddress,
                            DevicePassword = serverContextId.DevicePassword,
                            AccessoriesContextId = ownedAccessoryEventData.accessoryContextId,
                            DeviceAttestationUsername = responseParser.Username,
                            DeviceAttestationToken = responseParser.Password
                        });
                    break;

                case OwnedAccessoryEventCode.CardReaderRemoved:
                    _cardDatabase.Reset(serverContextId.AssetId);

                    // The detach event leaves DeviceIpAddress and DevicePassword unset, so they
                    // keep the CardReaderEvent defaults.
                    await _cardEventWriter
                        .BroadcastCardEventAsync(new CardReaderEvent()
                        {
                            EventType = "CardReaderDetached",
                            AssetId = serverContextId.AssetId,
                            CustomerId = serverContextId.CustomerId,
                            Vid = (int)ownedAccessoryEventData.vendorId,
                            Pid = (int)ownedAccessoryEventData.productId,
                            UiType = serverContextId.UiType,
                            AccessoriesContextId = ownedAccessoryEventData.accessoryContextId,
                            DeviceAttestationUsername = responseParser.Username,
                            DeviceAttestationToken = responseParser.Password
                        });
                    break;

                default:
                    // Any other event code is only logged: the card database is not reset and
                    // nothing is published.
                    _logger.Runtime.LogError(Vendor.HP, $"[{callingFunctionDetails}] unhandled event code '{ownedAccessoryEventData.eventCode}' for device '{serverContextId.AssetId}'");
                    break;
            }
        }

        public void RemoteHidReportEvent(string encryptedDataContainer)
        {
        }
    }
}
