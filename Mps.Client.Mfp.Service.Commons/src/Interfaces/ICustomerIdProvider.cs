using System;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The customer of the current customer context.
    /// </summary>
    public interface ICustomerIdProvider
    {
        Guid CustomerId { get; }
    }
}
