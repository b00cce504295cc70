using System.Threading.Tasks;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using Mps.Client.Mfp.MessageQueue.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    /// <summary>
    /// Publishes on this site: each message is held in the push message cache and handed to the
    /// local listener, which acts on it and drops it from the cache once it is handled.
    /// </summary>
    public class EventPublisher : IEventPublisher
    {
        private readonly IPushMessageCache _cache;
        private readonly ILocalPushEventListener _listener;

        public EventPublisher(IPushMessageCache cache, ILocalPushEventListener listener)
        {
            _cache = cache;
            _listener = listener;
        }

        public Task BroadcastCardEventAsync(CardReaderEvent cardReaderEvent)
        {
            return DeliverPushMessageAsync(new CardEventPushMessage(cardReaderEvent, null));
        }

        public Task DeliverPushMessageAsync(PushMessage pushMessage)
        {
            _cache.AddOrUpdate(pushMessage);
            return _listener.OnPushMessageAsync(pushMessage);
        }
    }
}
