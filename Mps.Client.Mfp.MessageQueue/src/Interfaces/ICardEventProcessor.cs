/*
 * Processes card events; LocalPushEventListener removes the cached push message only when
 * ProcessCardEvent returns true.
 */
using System;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    public interface ICardEventProcessor
    {
        void RegisterCardReaderInitializedHandlerCallback(Action<string, Guid, Guid> callback);

        bool ProcessCardEvent(CardReaderEvent cardReaderEvent, string messageId);
    }
}
