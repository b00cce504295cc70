using System.Collections.Concurrent;
using Mps.Client.Mfp.MessageQueue.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    /// <summary>
    /// The push messages of this process by idempotent id; a message sent again under the same id
    /// replaces the one held.
    /// </summary>
    public class PushMessageCache : IPushMessageCache
    {
        private readonly ConcurrentDictionary<string, PushMessage> _messages = new ConcurrentDictionary<string, PushMessage>();

        public void AddOrUpdate(PushMessage pushMessage)
        {
            _messages[pushMessage.IdempotentId] = pushMessage;
        }

        public bool TryRemove(string idempotentId, out PushMessage pushMessage)
        {
            return _messages.TryRemove(idempotentId, out pushMessage);
        }
    }
}
