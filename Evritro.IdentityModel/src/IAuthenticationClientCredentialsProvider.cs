/*
 * Asynchronously supplies client credentials that can be attached to token requests.
 */
namespace Evritro.IdentityModel
{
    using System.Threading.Tasks;

    public interface IAuthenticationClientCredentialsProvider
    {
        Task<AuthenticationClientCredentials> GetAuthenticationClientCredentialsAsync();
    }
}
