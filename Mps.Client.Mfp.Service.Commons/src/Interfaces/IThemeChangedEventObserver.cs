using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Told by the cloud notification channels that a customer's theme has changed.
    /// </summary>
    public interface IThemeChangedEventObserver
    {
        Task OnThemeChangedEvent(Guid customerId);
    }
}
