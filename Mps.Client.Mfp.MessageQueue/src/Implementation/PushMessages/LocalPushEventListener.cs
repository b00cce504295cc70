using System;
using System.Threading.Tasks;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Mps.Client.Mfp.SignalRHost.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    /// <summary>
    /// Acts on the messages published on this site: a card event goes to the card event processor,
    /// as one read from the card event queue does, and stays in the cache while the processor is not
    /// finished with it (an attached reader until it is initialized); a QR sign-in approval or a
    /// message for the screen goes to the device through the SignalR transmitter.
    /// </summary>
    public class LocalPushEventListener : ILocalPushEventListener
    {
        private readonly IPushMessageCache _cache;
        private readonly Lazy<ICardEventProcessor> _cardEventProcessor;
        private readonly IQrSignInTransmitter _qrSignInTransmitter;
        private readonly IQrSignInErrorTransmitter _qrSignInErrorTransmitter;

        public LocalPushEventListener(IPushMessageCache cache, Lazy<ICardEventProcessor> cardEventProcessor,
            IQrSignInTransmitter qrSignInTransmitter, IQrSignInErrorTransmitter qrSignInErrorTransmitter)
        {
            _cache = cache;
            _cardEventProcessor = cardEventProcessor;
            _qrSignInTransmitter = qrSignInTransmitter;
            _qrSignInErrorTransmitter = qrSignInErrorTransmitter;
        }

        public Task OnPushMessageAsync(PushMessage pushMessage)
        {
            var handled = true;
            switch (pushMessage)
            {
                case CardEventPushMessage cardEvent:
                    handled = _cardEventProcessor.Value.ProcessCardEvent(cardEvent.CardReaderEvent, cardEvent.IdempotentId);
                    break;
                case QrApprovalPushMessage approval:
                    _qrSignInTransmitter.TransmitQrSignIn(approval.AssetId, approval.CustomerId, approval.DeviceCode);
                    break;
                case DisplayPushMessage display:
                    _qrSignInErrorTransmitter.TransmitQrSignInError(display.AssetId, display.Payload);
                    break;
            }

            if (handled)
            {
                _cache.TryRemove(pushMessage.IdempotentId, out _);
            }

            return Task.CompletedTask;
        }
    }
}
