using System.Threading.Tasks;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using Mps.Client.Mfp.MessageQueue.Implementation;

namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    /// <summary>
    /// Sends card events and push messages to the devices.
    /// </summary>
    public interface IEventPublisher
    {
        Task BroadcastCardEventAsync(CardReaderEvent cardReaderEvent);

        Task DeliverPushMessageAsync(PushMessage pushMessage);
    }
}
