using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Told by the cloud notification channels that a customer's secure printers have changed.
    /// </summary>
    public interface ISecurePrinterChangedEventObserver
    {
        Task OnSecurePrinterChangedEvent(Guid customerId);
    }
}
