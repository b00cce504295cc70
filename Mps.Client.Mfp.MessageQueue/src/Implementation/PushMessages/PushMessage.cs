using System;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    /// <summary>
    /// A message for one device; the idempotent id identifies it across retries.
    /// </summary>
    public abstract class PushMessage
    {
        protected PushMessage(Guid assetId, string idempotentId)
        {
            AssetId = assetId;
            IdempotentId = idempotentId ?? Guid.NewGuid().ToString();
        }

        public Guid AssetId { get; }

        public string IdempotentId { get; }
    }
}
