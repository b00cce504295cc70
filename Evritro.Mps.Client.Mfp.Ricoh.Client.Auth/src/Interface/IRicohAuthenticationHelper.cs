using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Evritro.Mps.Client.Mfp.Ricoh.Client.Auth.Interface
{
    /// <summary>
    /// Sign-in and card registration for the Ricoh device app, which sends the credentials as a
    /// Base64-encoded JSON object; each answers with the reply for the device.
    /// </summary>
    public interface IRicohAuthenticationHelper
    {
        Task<HttpResponseMessage> AuthenticateUserWithCredentials(string base64SppCredentials, HttpRequestHeaders requestHeaders);

        Task<HttpResponseMessage> RegisterWithCredentials(string base64SppCredentials, HttpRequestHeaders requestHeaders);

        Task<HttpResponseMessage> AuthenticateUserUsingPasscode(string base64SppCredentials, HttpRequestHeaders requestHeaders, bool guestPrintEnabled);

        Task<HttpResponseMessage> RegisterUsingPasscode(string base64SppCredentials, HttpRequestHeaders requestHeaders, bool guestPrintEnabled);
    }
}
