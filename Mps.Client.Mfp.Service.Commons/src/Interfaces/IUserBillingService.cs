using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// What a user's balance buys. Partial, so that members with model types of their own can be
    /// declared in files of their own.
    /// </summary>
    public partial interface IUserBillingService
    {
        /// <summary>
        /// The pages the user can afford, by "copyCount", then paper size (lower case, or "default paper
        /// size"), then "simplex"/"duplex", then the job attribute (sorted finishing names and Color or Mono,
        /// joined by '_'). A negative count means no limit.
        /// </summary>
        Task<Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, int>>>>> GetCopyCountAsync(string accessToken);
    }
}
