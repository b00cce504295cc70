/*
 * Contract for HP session handling. One member builds or refreshes a device session from request
 * data and answers with a redirect. The others find or create the session from request headers and
 * store user credentials and an access token on it.
 */
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpHpClientAuth.Implementation;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Types;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Evritro.MpsClientMfpHpClientAuth.Interface
{
    public interface IHpAuthSessionHelper
    {
        Task<HttpResponseMessage> GetAuthSession(HpAuthSessionData ipqfsData, HttpRequestMessage requestMessage);

        Task UpdateSessionUserDetailsAsync(
            HttpRequestHeaders headers,
            SppCredentials credentials,
            AccessToken accessToken);

        Task<ISession> GetAuthSessionAsync(
            HttpRequestHeaders requestHeaders);
    }
}
