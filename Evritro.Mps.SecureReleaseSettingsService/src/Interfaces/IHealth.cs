/*
 * Declares liveness and readiness checks, each returning a HealthStatus from the .NET
 * health-checks library asynchronously.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Diagnostics.HealthChecks;

namespace Evritro.Mps.SecureReleaseSettingsService.Interfaces;

public interface IHealth
{
    Task<HealthStatus> GetHealthLiveAsync();

    Task<HealthStatus> GetHealthReadyAsync();
}
