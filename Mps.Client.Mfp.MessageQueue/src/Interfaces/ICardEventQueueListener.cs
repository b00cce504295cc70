/*
 * Listens on the card event queue that the CardEventQueue setting selects.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    public interface ICardEventQueueListener
    {
        Task Listen(CancellationToken token);
    }
}
