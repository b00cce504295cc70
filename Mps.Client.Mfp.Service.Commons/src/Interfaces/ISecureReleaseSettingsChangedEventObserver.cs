using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Told by the cloud notification channels that a customer's secure-release settings have changed.
    /// </summary>
    public interface ISecureReleaseSettingsChangedEventObserver
    {
        Task OnSettingsChangedEvent(Guid customerId);
    }
}
