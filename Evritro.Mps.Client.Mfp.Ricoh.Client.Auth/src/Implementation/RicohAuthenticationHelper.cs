using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mps.Client.Mfp.Ricoh.Client.Auth.Interface;
using Evritro.MpsClientMfpClientAuthCommon;
using Newtonsoft.Json;

namespace Evritro.Mps.Client.Mfp.Ricoh.Client.Auth.Implementation
{
    /// <summary>
    /// Decodes the credentials (Base64, plain or URL-safe) and hands them to the shared sign-in;
    /// credentials that cannot be decoded get a 400.
    /// </summary>
    public class RicohAuthenticationHelper : IRicohAuthenticationHelper
    {
        private readonly IAuthenticationHelper _authenticationHelper;

        public RicohAuthenticationHelper(IAuthenticationHelper authenticationHelper)
        {
            _authenticationHelper = authenticationHelper;
        }

        public Task<HttpResponseMessage> AuthenticateUserWithCredentials(string base64SppCredentials, HttpRequestHeaders requestHeaders)
        {
            // The passcode variants differ from these only in the flags they pass on.
            return WithCredentials(base64SppCredentials, c => _authenticationHelper.AuthenticateUserAsync(c, false, requestHeaders, false));
        }

        public Task<HttpResponseMessage> RegisterWithCredentials(string base64SppCredentials, HttpRequestHeaders requestHeaders)
        {
            return WithCredentials(base64SppCredentials, c => _authenticationHelper.RegisterCardAsync(c, false, requestHeaders, false));
        }

        public Task<HttpResponseMessage> AuthenticateUserUsingPasscode(string base64SppCredentials, HttpRequestHeaders requestHeaders, bool guestPrintEnabled)
        {
            return WithCredentials(base64SppCredentials, c => _authenticationHelper.AuthenticateUserAsync(c, true, requestHeaders, guestPrintEnabled));
        }

        public Task<HttpResponseMessage> RegisterUsingPasscode(string base64SppCredentials, HttpRequestHeaders requestHeaders, bool guestPrintEnabled)
        {
            return WithCredentials(base64SppCredentials, c => _authenticationHelper.RegisterCardAsync(c, true, requestHeaders, guestPrintEnabled));
        }

        private static Task<HttpResponseMessage> WithCredentials(string base64SppCredentials, Func<SppCredentials, Task<HttpResponseMessage>> action)
        {
            SppCredentials credentials;
            try
            {
                // Maps the URL-safe alphabet back to standard Base64: '-' becomes '+' and '_'
                // becomes '/'.
                var base64 = base64SppCredentials.Trim().Replace('-', '+').Replace('_', '/');
                // Restores stripped padding to a multiple of 4: length 10 gets two '=' to make 12,
                // and length 8 gets none. Length 9 cannot be valid and still fails in
                // FromBase64String.
                base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
                credentials = JsonConvert.DeserializeObject<SppCredentials>(Encoding.UTF8.GetString(Convert.FromBase64String(base64)));
            }
            catch (Exception e) when (e is FormatException || e is JsonException || e is NullReferenceException)
            {
                // The NullReferenceException comes from null input at Trim. All three cases end in
                // a 400 below.
                credentials = null;
            }

            // The JSON text null also gives null here, and so does empty input, which decodes to
            // empty JSON; both get a 400.
            return credentials == null
                ? Task.FromResult(new HttpResponseMessage(HttpStatusCode.BadRequest))
                : action(credentials);
        }
    }
}
