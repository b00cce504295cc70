/*
 * Both methods ask the data service for the same nested copy-count dictionary. One returns it
 * unchanged; the other reduces it to whether any count anywhere is non-zero.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Evritro.Mps.SecurePullPrint.iMFP;
using Evritro.Rest;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Model;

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

        public async Task<SelectedPayment> GetSelectedPayment(AccessToken accessToken)
        {
            // Passes on only the token's string.
            var counts = await _dataServiceClient.GetCopyCountAsync(accessToken.AccessToken);
            // Flattens the three inner dictionary levels down to the counts. Null counts, or
            // counts that are all zero, give false. For example, a single inner count of 0 gives
            // false, and one count of 5 among zeros gives true.
            return new SelectedPayment
            {
                CopyAvailable = counts != null && counts.Values.SelectMany(size => size.Values).SelectMany(sides => sides.Values).SelectMany(attribute => attribute.Values).Any(count => count != 0)
            };
        }
    }
}
