using System.Threading.Tasks;
using Evritro.IdentityModel.Events;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Told by the cloud notification channels that a QR (device-code) sign-in was approved or declined.
    /// </summary>
    public interface IDeviceCodeAuthorizationEventObserver
    {
        Task OnDeviceCodeAuthorizationEvent(DeviceCodeAuthorizationEvent deviceCodeAuthorizationEvent);
    }
}
