/*
 * Exposes five POST endpoints under api/auth that hand card or PIN credentials, or a logout, to
 * the injected auth service, passing along the current request. Card and PIN variants of login and
 * registration call the same service methods and differ only in the boolean flag. The controller
 * adds no logic and returns the response message the service builds.
 */
using System.Threading.Tasks;
using System.Web.Http;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Controllers
{
    [RoutePrefix("api/auth")]
    public class HpWorkpathAuthController : ApiController
    {
        private readonly IHpWorkpathAuthService _hpWorkpathAuthService;

        public HpWorkpathAuthController(IHpWorkpathAuthService hpWorkpathAuthService)
        {
            _hpWorkpathAuthService = hpWorkpathAuthService;
        }

        [HttpPost]
        [Route("")]
        public async Task<System.Net.Http.HttpResponseMessage> AuthenticateUser([FromBody] SppCredentials hpWorkpathCredentials)
        {
            // The false flag selects card-based login. The auth-using-pin route calls this same
            // method with true.
            return await _hpWorkpathAuthService.AuthenticateUserAsync(hpWorkpathCredentials, false, Request);
        }

        [HttpPost]
        [Route("register")]
        public async Task<System.Net.Http.HttpResponseMessage> Register([FromBody] SppCredentials credentials)
        {
            // Registration reuses the same flag convention: false here, true on the
            // register-using-pin route.
            return await _hpWorkpathAuthService.RegisterCardAsync(credentials, false, Request);
        }

        [HttpPost]
        [Route("auth-using-pin")]
        public async Task<System.Net.Http.HttpResponseMessage> AuthenticateUserUsingPin([FromBody] SppCredentials hpWorkpathCredentials)
        {
            return await _hpWorkpathAuthService.AuthenticateUserAsync(hpWorkpathCredentials, true, Request);
        }

        [HttpPost]
        [Route("register-using-pin")]
        public async Task<System.Net.Http.HttpResponseMessage> RegisterUsingPin([FromBody] SppCredentials credentials)
        {
            return await _hpWorkpathAuthService.RegisterCardAsync(credentials, true, Request);
        }

        [HttpPost]
        [Route("logout")]
        public async Task<System.Net.Http.HttpResponseMessage> Logout()
        {
            // Logout has no request body, so the service works only from the incoming request.
            return await _hpWorkpathAuthService.LogoutAsync(Request);
        }
    }
}
