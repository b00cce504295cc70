using System.Threading.Tasks;
using Evritro.IdentityModel.Events;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Ends the device's user session on a QR sign-in result and tells the device the outcome.
    /// </summary>
    public interface IDeviceCodeAuthorizationEventProcessor
    {
        Task NotifyDeviceCodeAuthorizationEventReceived(DeviceCodeAuthorizationEvent deviceCodeAuthEvent);
    }
}
