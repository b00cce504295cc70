using Mps.Client.Mfp.MessageQueue.Implementation;

namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    /// <summary>
    /// Holds push messages by their idempotent id until they are handled.
    /// </summary>
    public interface IPushMessageCache
    {
        void AddOrUpdate(PushMessage pushMessage);

        bool TryRemove(string idempotentId, out PushMessage pushMessage);
    }
}
