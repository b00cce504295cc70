/*
 * Contract for HP user actions, each taking the request headers and answering with an HTTP
 * response. It covers logging out, registering a card (optionally using a PIN) and authenticating
 * a user (optionally by PIN). Guest printing is off unless requested.
 */
using ElteLix.Mps.Client.Mfp.Types;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Evritro.MpsClientMfpHpClientAuth.Interface
{
    public interface IHpAuthenticationHelper
    {
        Task<HttpResponseMessage> Logout(HttpRequestHeaders requestHeaders);

        Task<HttpResponseMessage> RegisterCardAsync(
                SppCredentials credentials,
                bool shouldRegisterUsingPin,
                HttpRequestHeaders requestHeaders,
                bool guestPrintEnabled = false);

        Task<HttpResponseMessage> AuthenticateUserAsync(
            SppCredentials credentials,
            bool shouldUsePin,
            HttpRequestHeaders requestHeaders,
            bool guestPrintEnabled = false);
    }
}
