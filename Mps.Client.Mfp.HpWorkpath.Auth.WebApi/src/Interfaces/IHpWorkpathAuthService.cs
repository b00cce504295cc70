/*
 * Declares the authentication service the auth controller depends on. Login and card registration
 * take credentials, a PIN flag and the incoming request, while logout needs only the request. A
 * separate method updates a session from an asset id, credentials and an access token.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces
{
    public interface IHpWorkpathAuthService
    {
        Task<HttpResponseMessage> AuthenticateUserAsync(SppCredentials credentials, bool authenticateUsingPin, HttpRequestMessage request);
        Task<HttpResponseMessage> RegisterCardAsync(SppCredentials credentials, bool authenticateUsingPin, HttpRequestMessage request);
        Task GetAndUpdateSessionAsync(Guid assetId, SppCredentials credentials, AccessToken accessToken, HttpRequestMessage Request);
        Task<HttpResponseMessage> LogoutAsync(HttpRequestMessage request);
    }
}
