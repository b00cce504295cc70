/*
 * Routes device authentication requests under api/auth to the Ricoh authentication helper. Each
 * action takes the Base64 credentials string from the request body and passes it on with the
 * request headers. The two PIN-based actions first read the asset and customer ids from headers
 * and look up whether guest print is enabled for that pair. That flag is then passed to the
 * helper, which builds the HTTP response.
 */
using Evritro.Mps.Client.Mfp.Ricoh.Client.Auth.Interface;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Controllers
{
    [RoutePrefix("api/auth")]
    public class RicohAuthController : ApiController
    {
        private readonly IRicohAuthenticationHelper _ricohAuthenticationHelper;
        private readonly ISppSettingsService _sppSettingsService;

        public RicohAuthController(IRicohAuthenticationHelper ricohAuthenticationHelper, ISppSettingsService sppSettingsService) 
        {
            _ricohAuthenticationHelper = ricohAuthenticationHelper;
            _sppSettingsService = sppSettingsService;
        }

        [HttpPost, Route("")]
        public async Task<HttpResponseMessage> AuthenticateUserWithCredentials([FromBody] String base64SppCredentials)
        {
            // Plain pass-through; the helper reads whatever it needs from the headers.
            return await _ricohAuthenticationHelper.AuthenticateUserWithCredentials(base64SppCredentials, Request.Headers);
        }

        [HttpPost, Route("register")]
        public async Task<HttpResponseMessage> RegisterWithCredentials([FromBody] String base64SppCredentials)
        {
            return await _ricohAuthenticationHelper.RegisterWithCredentials(base64SppCredentials, Request.Headers);
        }


        [HttpPost, Route("auth-using-pin")]
        public async Task<HttpResponseMessage> AuthenticateUserUsingPasscode([FromBody] String base64SppCredentials)
        {
            // Both X-Evritro headers must be present and hold Guids. A missing header makes
            // GetValues throw, and a null or malformed value makes Guid.Parse throw, so the
            // request fails before the helper runs.
            string assetId = Request.Headers.GetValues("X-Evritro-AssetId")?.FirstOrDefault();
            string customerId = Request.Headers.GetValues("X-Evritro-CustomerId")?.FirstOrDefault();
            // Guest print is looked up per customer and asset on every call, so a settings change
            // applies to the next PIN request.
            var guestPrintEnabled = await _sppSettingsService.GetGuestPrintEnabledAsync(Guid.Parse(customerId), Guid.Parse(assetId));
            return await _ricohAuthenticationHelper.AuthenticateUserUsingPasscode(base64SppCredentials, Request.Headers, guestPrintEnabled);
        }

        [HttpPost, Route("register-using-pin")]
        public async Task<HttpResponseMessage> RegisterUsingPasscode([FromBody] String base64SppCredentials)
        {
            // Same header rules and guest print lookup as auth-using-pin, but ends in registration
            // instead of authentication.
            string assetId = Request.Headers.GetValues("X-Evritro-AssetId")?.FirstOrDefault();
            string customerId = Request.Headers.GetValues("X-Evritro-CustomerId")?.FirstOrDefault();
            var guestPrintEnabled = await _sppSettingsService.GetGuestPrintEnabledAsync(Guid.Parse(customerId), Guid.Parse(assetId));
            return await _ricohAuthenticationHelper.RegisterUsingPasscode(base64SppCredentials, Request.Headers, guestPrintEnabled);
        }
    }
}
