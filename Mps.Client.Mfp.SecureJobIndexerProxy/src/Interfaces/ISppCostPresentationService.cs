using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces
{
    /// <summary>
    /// The text a customer shows users for the cost of a job.
    /// </summary>
    public interface ISppCostPresentationService
    {
        Task<string> GetCostPresentationAsync(Guid customerId, double cost);
    }
}
