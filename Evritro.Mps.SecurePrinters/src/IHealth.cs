/*
 * Liveness and readiness probes, each resolving to a health-check HealthStatus.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Diagnostics.HealthChecks;

namespace Evritro.Mps.SecurePrinters
{
    public interface IHealth
    {
        Task<HealthStatus> GetHealthLiveAsync();

        Task<HealthStatus> GetHealthReadyAsync();
    }
}
