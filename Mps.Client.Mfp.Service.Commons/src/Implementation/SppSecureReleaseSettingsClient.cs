/*
 * Reads a customer's secure-release settings from the cloud through the base service's HTTP client
 * and turns the JSON into an SppCustomerSettings. The settings can be customer-wide or for a
 * single printer.
 */
using System;
using System.Threading.Tasks;
using Flurl;
using Flurl.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Evritro.Mps.SecureReleaseSettingsService;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// The secure-release-settings client, reading the customer settings into <see cref="SppCustomerSettings"/>.
    /// </summary>
    public class SppSecureReleaseSettingsClient : SecureReleaseSettingsService
    {
        /// <summary>
        /// Hands the Flurl client, configuration and logger to the base service unchanged.
        /// GetSppSettings sends its request through the client that the base class exposes.
        /// </summary>
        public SppSecureReleaseSettingsClient(IFlurlClient client, IConfiguration configuration = null, ILogger<SecureReleaseSettingsService> logger = null)
            : base(client, configuration, logger)
        {
        }

        /// <summary>
        /// A null assetId asks for the customer-wide settings. A value asks for the settings as
        /// they apply to that one printer.
        /// </summary>
        public Task<SppCustomerSettings> GetSppSettings(Guid customerId, Guid? assetId = null)
        {
            // NullValueHandling.Remove leaves the assetId parameter out when it is null, so the
            // request goes to the bare Customers/{customerId}/CustomerSettings path. A failed
            // request or unreadable JSON faults the returned task.
            return Client.Request($"Customers/{customerId}/CustomerSettings")
                .SetQueryParam("assetId", assetId, NullValueHandling.Remove)
                .GetJsonAsync<SppCustomerSettings>();
        }
    }
}
