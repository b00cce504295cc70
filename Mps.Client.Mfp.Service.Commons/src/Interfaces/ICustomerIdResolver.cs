using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Finds the customer a printer belongs to, or the customer of the current request.
    /// </summary>
    public interface ICustomerIdResolver
    {
        Task<Guid> CustomerIdFromAssetIdAsync(Guid assetId);

        Task<Guid> ResolveAsync();
    }
}
