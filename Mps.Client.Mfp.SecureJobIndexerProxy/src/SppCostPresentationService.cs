/*
 * Fetches a display string for a job cost from the data service for a given customer. A service
 * token is requested for that customer and passed with the cost to the data client. The JSON reply
 * is then unwrapped into a plain string, and any failure is logged and rethrown to the caller.
 */
using System;
using System.Threading.Tasks;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Implementations
{
    public class SppCostPresentationService : ISppCostPresentationService
    {
        private readonly IServiceClientTokenProvider _serviceClientTokenProvider;
        private readonly IiMFPDataServiceClient _dataServiceClient;
        private readonly ILogProvider _logger;

        public SppCostPresentationService(IServiceClientTokenProvider serviceClientTokenProvider, IiMFPDataServiceClient dataClientService, ILogProvider logger)
        {
            _serviceClientTokenProvider = serviceClientTokenProvider ?? throw new ArgumentNullException(nameof(serviceClientTokenProvider));
            _dataServiceClient = dataClientService ?? throw new ArgumentNullException(nameof(dataClientService));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public async Task<string> GetCostPresentationAsync(Guid customerId, double cost)
        {
            try
            {
                // A new token request is made on every call; any caching is left to the token
                // provider.
                var serviceToken = await _serviceClientTokenProvider.GetTokenAsync(customerId);

                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppCostPresentationService.GetCostPresentationAsync] API Call: -> GET");
                var result = await _dataServiceClient.GetJobCostPresentationAsync(serviceToken, cost);
                // Json.NET's DeserializeObject rejects a null input, so a null reply is replaced
                // with the JSON literal for an empty string and the method returns "" instead.
                if(result == null)
                {
                    result = "\"\"";
                }
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppCostPresentationService.GetCostPresentationAsync] API Call: <- GET");

                // The reply is JSON-encoded, so a body holding "12.50 EUR" with its quotes comes
                // back as 12.50 EUR without them; a malformed body throws here and goes to the
                // catch.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<string>(result);
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in SppCostPresentationService while calling GetJobCostPresentationAsync");
                // A bare throw rethrows the original exception with its stack trace after it has
                // been logged.
                throw;
            }
        }
    }
}
