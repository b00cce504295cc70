/*
 * Keeps card-reader attach state in the asset's session and closes out a finished reader
 * initialization. The session is loaded or created, edited through its HP view and then saved as
 * the original session object. The completion path uses the message's idempotent id both as the
 * cache key and as the id the initialization handler receives.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.MessageQueue.Implementation;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Newtonsoft.Json;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    /// <summary>
    /// Keeps the callback that prepares a reader's initialization parameters, stores the prepared
    /// parameters of an attach in the device's session, and reports a finished initialization: the
    /// attach message leaves the push cache and the reader's initialization handler is told.
    /// </summary>
    public class CardEventActioner : ICardEventActioner
    {
        private readonly ISessionService _sessionService;
        private readonly IPushMessageCache _pushMessageCache;
        private readonly Lazy<ICardReaderInitializationHandler> _cardReaderInitializationHandler;
        /// <summary>
        /// Only one callback is held; each registration replaces the one before.
        /// </summary>
        private Func<CardEventPushMessage, Dictionary<string, object>> _prepareInitializationParameters;

        public CardEventActioner(ISessionService sessionService, IPushMessageCache pushMessageCache,
            Lazy<ICardReaderInitializationHandler> cardReaderInitializationHandler)
        {
            _sessionService = sessionService;
            _pushMessageCache = pushMessageCache;
            _cardReaderInitializationHandler = cardReaderInitializationHandler;
        }

        public void RegisterPrepareInitializationParametersCallback(Func<CardEventPushMessage, Dictionary<string, object>> callback)
        {
            _prepareInitializationParameters = callback;
        }

        public async Task SetCardReaderSessionVariablesAsync(Guid customerId, Guid assetId, string messageId, Dictionary<string, object> vendorSpecificParameters)
        {
            // A missing session is created rather than failing, so an asset with no session still
            // gets its attach parameters recorded.
            var session = await _sessionService.GetSessionAsync(assetId) ?? _sessionService.CreateSession(customerId, assetId);
            var hpSession = HpSession.Convert(session);
            hpSession.CardReaderAttachedMessageId = messageId;
            hpSession.CardReaderAttachedEvent = JsonConvert.SerializeObject(vendorSpecificParameters);
            // Both keys must be present, or the indexer throws KeyNotFoundException after the
            // message id and serialized event have been set but before anything is saved; a value
            // that is not a string becomes null through the cast.
            hpSession.AccessoryContextId = vendorSpecificParameters["accessoryContextId"] as string;
            hpSession.ServerContextId = vendorSpecificParameters["serverContextId"] as string;
            await _sessionService.SaveSessionAsync(session);
        }

        public void ProcessCompletedCardReaderInitializationEvent(CardEventPushMessage message)
        {
            // TryRemove ignores an entry that is already gone, so a repeated completion still
            // reaches the handler.
            _pushMessageCache.TryRemove(message.IdempotentId, out _);
            // The handler is Lazy, so it is created on the first completion rather than when this
            // class is built.
            _cardReaderInitializationHandler.Value.HandleInitializedCardReader(message.IdempotentId,
                message.CardReaderEvent.CustomerId, message.CardReaderEvent.AssetId);
        }
    }
}
