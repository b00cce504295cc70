/*
 * Runs each HID report event through a fixed chain: check the event, decode the server context id
 * into asset and customer, strip the USB wrapping from the reports, pass the fragment to the card
 * data parser, translate the raw id for the reader's vendor and product, and publish the result.
 * Any early failure is logged and the event dropped. Exceptions after the context id is decoded
 * are caught and logged as well, so nothing reaches the caller.
 */
using System;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using OXPd.Service.Accessories;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    /// <summary>
    /// Turns the HID reports of a swipe into a card id and broadcasts it as a CardSwipe event.
    /// A swipe may span several report events; the parser joins them by ordinal until the
    /// carriage return that ends a card read.
    /// </summary>
    public class HidReportProcessor : IHidReportProcessor
    {
        /// <summary>
        /// A carriage return ends a card read: the parser uses it to find complete swipes, and
        /// trailing ones are trimmed from the translated id.
        /// </summary>
        private const char CardIdDelimiter = '\r';

        private readonly ILogProvider _logger;
        private readonly IServerContextIdSerializer _serverContextIdSerializer;
        private readonly IUsbUnwrapper _usbUnwrapper;
        private readonly ICardDataParser _cardDataParser;
        private readonly ICardIdTranslator _cardIdTranslator;
        private readonly IEventPublisher _eventPublisher;

        public HidReportProcessor(ILogProvider logger, IServerContextIdSerializer serverContextIdSerializer, IUsbUnwrapper usbUnwrapper,
            ICardDataParser cardDataParser, ICardIdTranslator cardIdTranslator, IEventPublisher eventPublisher)
        {
            _logger = logger;
            _serverContextIdSerializer = serverContextIdSerializer;
            _usbUnwrapper = usbUnwrapper;
            _cardDataParser = cardDataParser;
            _cardIdTranslator = cardIdTranslator;
            _eventPublisher = eventPublisher;
        }

        public void ProcessHidReportEvent(HidReportEventData hidReportEventData)
        {
            const string methodName = "HidReportProcessor.ProcessHidReportEvent";
            // The one check covers both a null event and an event whose reports are null.
            if (hidReportEventData?.reports == null)
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{methodName}] called without reports");
                return;
            }

            // The error here cannot name an asset because the context is unread; past this point
            // serverContextId is set, so the catch below can log its AssetId.
            if (!_serverContextIdSerializer.TryDeserialize(hidReportEventData.serverContextId, out IServerContextId serverContextId))
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{methodName}] unable to parse server context Id: '{hidReportEventData.serverContextId}'");
                return;
            }

            try
            {
                // The ids are cast to int once and reused for unwrapping, translation and the
                // published event.
                var vendorId = (int)hidReportEventData.vendorId;
                var productId = (int)hidReportEventData.productId;
                var partialCardData = _usbUnwrapper.RemoveUsbWrapper(hidReportEventData.reports, vendorId, productId);
                // The ordinal lets the parser place this fragment among earlier ones for the same
                // asset, since one swipe may arrive over several events.
                var cardData = _cardDataParser.GetCardId(serverContextId.AssetId, serverContextId.CustomerId, partialCardData, hidReportEventData.ordinal, CardIdDelimiter);
                // An empty id is the normal result while a swipe is still incomplete, for example
                // from LocalCardDataParser when no run ends in the delimiter yet, so the method
                // returns without logging.
                if (string.IsNullOrEmpty(cardData.CardId))
                    return;

                // The null-conditional lets a null translation reach the empty check below;
                // TrimEnd removes every trailing carriage return, so "1234\r\r" becomes "1234".
                var cardId = _cardIdTranslator.GetCardId(serverContextId.AssetId, serverContextId.CustomerId, vendorId, productId, cardData.CardId)?.TrimEnd(CardIdDelimiter);
                if (string.IsNullOrEmpty(cardId))
                {
                    _logger.Runtime.LogError(Vendor.HP, $"[{methodName}] no card id decoded on {serverContextId.AssetId}");
                    return;
                }

                // The broadcast is waited on synchronously, so the method returns only after
                // publishing and a publishing failure lands in the catch below instead of being
                // lost in an unobserved task.
                _eventPublisher.BroadcastCardEventAsync(new CardReaderEvent
                {
                    EventType = "CardSwipe",
                    AssetId = serverContextId.AssetId,
                    CustomerId = serverContextId.CustomerId,
                    CardId = cardId,
                    Vid = vendorId,
                    Pid = productId,
                    UiType = serverContextId.UiType,
                    DeviceIpAddress = serverContextId.DeviceAddress,
                    DevicePassword = serverContextId.DevicePassword
                }).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                // Failures in unwrapping, parsing, translating or publishing are logged with the
                // asset id and swallowed; the event is not retried.
                _logger.Runtime.LogError(Vendor.HP, ex, $"Exception caught in [{methodName}] on {serverContextId.AssetId}");
            }
        }
    }
}
