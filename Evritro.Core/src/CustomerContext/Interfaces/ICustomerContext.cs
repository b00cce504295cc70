using System;

namespace Evritro.Core.CustomerContext.Interfaces
{
    /// <summary>
    /// The customer (and device and user) the current call flow works for; disposing it restores
    /// the context that was current before.
    /// </summary>
    public interface ICustomerContext : IDisposable
    {
        ICustomer Customer { get; }

        string AssetId { get; }

        string UserId { get; }
    }
}
