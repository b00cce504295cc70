using System;
using System.Threading.Tasks;
using Flurl.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Logging;

namespace Evritro.Bases.Client
{
    /// <summary>
    /// Base of the Flurl service clients. A client without a BaseUrl gets "{ConfigKey}:BaseUrl"
    /// from the configuration, else the service's default address.
    /// </summary>
    public abstract class ClientBase
    {
        protected ClientBase(ServiceDetails serviceDetails, IFlurlClient client, IConfiguration configuration = null, ILogger logger = null)
        {
            ServiceDetails = serviceDetails;
            Client = client;
            Logger = logger;

            if (string.IsNullOrEmpty(Client.BaseUrl))
            {
                Client.BaseUrl = configuration?[$"{serviceDetails.ConfigKey}:BaseUrl"] ?? serviceDetails.BaseUrl;
            }
        }

        public ServiceDetails ServiceDetails { get; }

        protected IFlurlClient Client { get; }

        protected ILogger Logger { get; }

        public Task<HealthStatus> GetHealthLiveAsync() => GetHealthAsync("health/live");

        public Task<HealthStatus> GetHealthReadyAsync() => GetHealthAsync("health/ready");

        /// <summary>
        /// The service answers with the status name; without one the HTTP status decides.
        /// An unreachable service is Unhealthy.
        /// </summary>
        private async Task<HealthStatus> GetHealthAsync(string path)
        {
            try
            {
                var response = await Client.Request(path).AllowAnyHttpStatus().GetAsync().ConfigureAwait(false);
                var body = (await response.GetStringAsync().ConfigureAwait(false))?.Trim().Trim('"');

                if (Enum.TryParse(body, true, out HealthStatus status) && Enum.IsDefined(typeof(HealthStatus), status))
                {
                    return status;
                }

                return response.ResponseMessage.IsSuccessStatusCode ? HealthStatus.Healthy : HealthStatus.Unhealthy;
            }
            catch (FlurlHttpException ex)
            {
                Logger?.LogWarning(ex, "Health check {Path} of {Service} failed.", path, ServiceDetails.ServiceName);
                return HealthStatus.Unhealthy;
            }
        }
    }
}
