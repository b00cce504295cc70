using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Told by the cloud notification channels that a customer's device profiles have changed.
    /// </summary>
    public interface IDeviceProfileChangedEventObserver
    {
        Task OnDeviceProfileChangedEvent(Guid customerId);
    }
}
