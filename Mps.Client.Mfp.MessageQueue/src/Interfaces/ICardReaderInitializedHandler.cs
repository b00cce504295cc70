using System;

namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    /// <summary>
    /// Told when a card reader has finished initializing, so the attach message can be removed.
    /// </summary>
    public interface ICardReaderInitializedHandler
    {
        void CardReaderInitialized(string messageId, Guid customerId, Guid assetId);
    }
}
