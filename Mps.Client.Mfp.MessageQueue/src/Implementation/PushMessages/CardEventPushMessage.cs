/*
 * Wraps a card reader event as a push message for that event's asset; EventPublisher creates one
 * with a null id and hands it to the local listener.
 */
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    public class CardEventPushMessage : PushMessage
    {
        /// <summary>
        /// A null id gets a new one.
        /// </summary>
        public CardEventPushMessage(CardReaderEvent cardReaderEvent, string idempotentId)
            : base(cardReaderEvent.AssetId, idempotentId)
        {
            CardReaderEvent = cardReaderEvent;
        }

        public CardReaderEvent CardReaderEvent { get; }
    }
}
