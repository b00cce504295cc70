/*
 * Writes a card reader event to the queue the CardEventQueue setting selects.
 */
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    public interface ICardEventQueueWriter
    {
        void Write(CardReaderEvent cardReaderEvent);
    }
}
