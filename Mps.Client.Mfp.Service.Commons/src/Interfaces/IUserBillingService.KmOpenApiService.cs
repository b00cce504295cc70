using System.Threading.Tasks;
using Evritro.Rest;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    public partial interface IUserBillingService
    {
        /// <summary>What the user's selected payment still allows.</summary>
        Task<SelectedPayment> GetSelectedPayment(AccessToken accessToken);
    }
}
