using System.Threading.Tasks;
using Mps.Client.Mfp.MessageQueue.Implementation;

namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    /// <summary>
    /// The on-premise receiver of the events that the event publisher broadcasts.
    /// </summary>
    public interface ILocalPushEventListener
    {
        Task OnPushMessageAsync(PushMessage pushMessage);
    }
}
