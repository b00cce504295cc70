/*
 * Exposes the HP authentication endpoints under api/auth: login, PIN login, card registration with
 * and without a PIN, and logout. Actions read the asset and customer identifiers from the
 * X-Evritro-AssetId and X-Evritro-CustomerId headers. They delegate the real work to the HP
 * authentication helper and return its HTTP response unchanged. The PIN variants first look up
 * whether guest print is enabled for that customer and asset and pass the result along. Login
 * saves user metadata through the HP metadata handler; logout saves it and then removes expired
 * user info before the helper logs out.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpHpClientAuth.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Hp.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using System.Collections.Generic;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Controllers
{
    [RoutePrefix("api/auth")]
    public class HpAuthController : ApiController
    {
        private const string AccessToken = "AccessToken";
        private const string EmailAddress = "EmailAddress";
        private const string SessionExpirationTime = "SessionExpirationTime";
        private const int SessionRemovalDelayInMinutes = 15;

        private readonly IHpAuthenticationHelper _hpAuthenticationHelper;
        private readonly ISessionService _sessionService;
        private readonly ISppSettingsService _sppSettingsService;
        private readonly ILogProvider _logger;
        /// <summary>
        /// Every registered metadata provider is injected; only the first one that supports HP is
        /// ever used.
        /// </summary>
        private readonly IEnumerable<IVendorSpecificUserMetadataProvider> _vendorSpecificUserMetadataProvider;

        public HpAuthController(IHpAuthenticationHelper hpAuthenticationHelper,
            ISessionService sessionService,
            ILogProvider logger,
            IEnumerable<IVendorSpecificUserMetadataProvider> vendorSpecificUserMetadataProvider,
            ISppSettingsService sppSettingsService)
        {
            _hpAuthenticationHelper = hpAuthenticationHelper;
            _sessionService = sessionService;
            _logger = logger;
            _vendorSpecificUserMetadataProvider = vendorSpecificUserMetadataProvider;
            _sppSettingsService = sppSettingsService;
        }

        [HttpPost]
        [Route("")]
        public async Task<HttpResponseMessage> AuthenticateUserAsync([FromBody] SppCredentials credentials)
        {
            // The second argument false marks the non-PIN path. The fourth is false here, where
            // the PIN path passes the guest print setting instead.
            var authenticationResponse = await _hpAuthenticationHelper.AuthenticateUserAsync(credentials, false, Request.Headers, false);
            // When the header carries several values, only the first one is used.
            var assetId = Request.Headers.GetValues("X-Evritro-AssetId")?.FirstOrDefault();
            // Skipped if no HP metadata provider is registered, because
            // GetUserMetadataHandler returns null.
            var userMetadataHandler = GetUserMetadataHandler(assetId);
            if (userMetadataHandler != null)
            {
                await userMetadataHandler.SaveUserMetadataInfo(Guid.Parse(assetId));
            }
            return authenticationResponse;
        }

        [HttpPost]
        [Route("auth-using-pin")]
        public async Task<HttpResponseMessage> AuthenticateUserUsingPinAsync([FromBody] SppCredentials credentials)
        {
            // Both headers are parsed as GUIDs before authenticating, so the guest print lookup
            // uses the calling device's customer and asset.
            var assetId = Request.Headers.GetValues("X-Evritro-AssetId")?.FirstOrDefault();
            var customerId = Request.Headers.GetValues("X-Evritro-CustomerId")?.FirstOrDefault();
            var guestPrintEnabled =
                await _sppSettingsService.GetGuestPrintEnabledAsync(Guid.Parse(customerId), Guid.Parse(assetId));

            var authenticationResponse =
                await _hpAuthenticationHelper.AuthenticateUserAsync(credentials, true, Request.Headers,
                    guestPrintEnabled);
            // Metadata is saved after authentication whatever the outcome, and the saved response
            // is returned unchanged; skipped if no HP metadata provider is registered.
            var userMetadataHandler = GetUserMetadataHandler(assetId);
            if (userMetadataHandler != null)
            {
                await userMetadataHandler.SaveUserMetadataInfo(Guid.Parse(assetId));
            }
            return authenticationResponse;
        }

        [HttpPost]
        [Route("register")]
        public async Task<HttpResponseMessage> Register([FromBody] SppCredentials credentials)
        {
            // Plain registration passes false for both the PIN flag and guest print, with no
            // settings lookup.
            return await _hpAuthenticationHelper.RegisterCardAsync(credentials, false, Request.Headers, false);
        }

        [HttpPost]
        [Route("register-using-pin")]
        public async Task<HttpResponseMessage> RegisterUsingPin([FromBody] SppCredentials credentials)
        {
            // Uses the same header reads and guest print lookup as the PIN login, then registers
            // with the PIN flag set.
            var assetId = Request.Headers.GetValues("X-Evritro-AssetId")?.FirstOrDefault();
            var customerId = Request.Headers.GetValues("X-Evritro-CustomerId")?.FirstOrDefault();
            var guestPrintEnabled =
                await _sppSettingsService.GetGuestPrintEnabledAsync(Guid.Parse(customerId), Guid.Parse(assetId));
            return await _hpAuthenticationHelper.RegisterCardAsync(credentials, true, Request.Headers,
                guestPrintEnabled);
        }

        [HttpPost]
        [Route("logout")]
        public async Task<HttpResponseMessage> ClearSession()
        {
            // Logout still proceeds when no asset id value is found: the metadata steps are
            // skipped and logged, but the helper's logout runs.
            var assetId = Request.Headers.GetValues("X-Evritro-AssetId")?.FirstOrDefault();

            var userMetadataHandler = GetUserMetadataHandler(assetId);
            // Both a non-null asset id and an HP handler are required. Metadata is saved before
            // expired user info is removed, and both steps use the same asset id.
            if (assetId != null && userMetadataHandler != null)
            {
                await userMetadataHandler.SaveUserMetadataInfo(Guid.Parse(assetId));
                await userMetadataHandler.RemoveExpiredUserInfo(Guid.Parse(assetId));
            }
            else
            {
                _logger.Runtime.LogError(Vendor.Hp, $"[HpAuthController.ClearSession]  Couldn't remove UserMetaDataInformation as assetId is null.");
            }
            
            // Runs whether or not the metadata steps ran, and its response is returned as is.
            return await _hpAuthenticationHelper.Logout(Request.Headers);
        }
        
        /// <summary>
        /// Uses the first provider that supports HP; returns null when none does, which every
        /// caller checks.
        /// </summary>
        private IVendorSpecificUserMetadataHandler GetUserMetadataHandler(string assetId)
        {
            // Providers are matched against the string form of Vendor.Hp.
            var vendorSpecificProvider =
                _vendorSpecificUserMetadataProvider.FirstOrDefault(p => p.SupportsVendor(Vendor.Hp.ToString()));
            if (vendorSpecificProvider == null)
            {
                _logger.Runtime.LogError(Vendor.Hp,  $"[HpAuthController.GetUserMetadataHandler] No UserMetadata Provider Found.");
                return null;
            }
            return vendorSpecificProvider.GetVendorSpecificHandler();
        }
    }
}
