/*
 * Declares calls that take a message ID with a card reader event, or with customer and asset
 * GUIDs, and one that registers a callback of that second shape.
 */
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using System;

namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    public interface ICardReaderInitializationHandler
    {
        void InitializeCardReader(string messageId, CardReaderEvent cardReaderEvent);
        void HandleInitializedCardReader(string messageId, Guid customerId, Guid assetId);
        void RegisterCardReaderInitializedHandlerCallback(Action<string, Guid, Guid> callback);
    }
}
