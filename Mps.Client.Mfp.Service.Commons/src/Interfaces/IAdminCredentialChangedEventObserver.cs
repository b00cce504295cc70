using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Told by the cloud notification channels that the admin credentials of a customer's printers have changed.
    /// </summary>
    public interface IAdminCredentialChangedEventObserver
    {
        Task OnAdminCredentialChangedEvent(Guid customerId);
    }
}
