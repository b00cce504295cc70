using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The keys of customers.
    /// </summary>
    public interface ICustomerKeyProvider
    {
        /// <summary>
        /// The customer's secret key, which the customer's temporary scan files are encrypted with.
        /// </summary>
        Task<string> GetCustomerKeyAsync(Guid customerId);
    }
}
