using System;
using System.Threading.Tasks;

namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// Gives the access token this service calls cloud services with on behalf of a customer.
    /// </summary>
    public interface IServiceClientTokenProvider
    {
        Task<string> GetTokenAsync(Guid customerId);
    }
}
