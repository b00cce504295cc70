using System.Collections.Generic;
using System.Threading.Tasks;
using Evritro.Mps.SecurePullPrint.iMFP;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Implementations
{
    /// <summary>
    /// Reads what the user's balance buys from the data service, with the user's own token.
    /// </summary>
    public class UserBillingService : IUserBillingService
    {
        private readonly IiMFPDataServiceClient _dataServiceClient;

        public UserBillingService(IiMFPDataServiceClient dataServiceClient)
        {
            _dataServiceClient = dataServiceClient;
        }

        public Task<Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, int>>>>> GetCopyCountAsync(string accessToken)
        {
            return _dataServiceClient.GetCopyCountAsync(accessToken);
        }
    }
}
