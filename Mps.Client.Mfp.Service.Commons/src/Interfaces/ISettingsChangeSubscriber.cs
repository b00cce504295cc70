using System;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Told when the settings of one customer, or of all customers, have changed.
    /// </summary>
    public interface ISettingsChangeSubscriber
    {
        void Notify(Guid customerId);

        void NotifyAll();
    }
}
